/*
 * Converts between managed User objects and native interface pointers for interop calls, and lets
 * the runtime build a User wrapper around a native object. Single values, arrays and cleanup all
 * go through shared marshaling helpers, and marshalers are created against IUserMethods.IID.
 */
using System;
using System.ComponentModel;
using WinRT;

#pragma warning disable
namespace ABI.Windows.System
{
    /// <summary>
    /// Holds only static helpers, and the attribute hides it from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct User
    {
        /// <summary>
        /// A null User returns null without calling the helper.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Windows.System.User value) => value is null ? null : global::WinRT.MarshalInspectable<global::Windows.System.User>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(value, global::ABI.Windows.System.IUserMethods.IID, true);

        /// <summary>
        /// Unlike CreateMarshaler, this method has no null check of its own.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.User value) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(value, global::ABI.Windows.System.IUserMethods.IID);

        /// <summary>
        /// A null reference yields IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::Windows.System.User FromAbi(IntPtr thisPtr) => global::Windows.System.User.FromAbi(thisPtr);

        /// <summary>
        /// Null gives IntPtr.Zero; otherwise the pointer is taken out of a new marshaler with
        /// Detach, leaving no marshaler object to hold it.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.System.User value) => value is null ? IntPtr.Zero : CreateMarshaler2(value).Detach();

        /// <summary>
        /// The array forms reuse the single-element converters: each element goes through
        /// CreateMarshaler2 here, FromManaged in FromManagedArray, and FromAbi when arrays are read
        /// back.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.System.User>.MarshalerArray CreateMarshalerArray(global::Windows.System.User[] array) => MarshalInterfaceHelper<global::Windows.System.User>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.User>.GetAbiArray(box);

        public static global::Windows.System.User[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.User>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Windows.System.User[] array, object box) => MarshalInterfaceHelper<global::Windows.System.User>.CopyAbiArray(array, box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::Windows.System.User[] array) => MarshalInterfaceHelper<global::Windows.System.User>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.System.User>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.User>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class UserRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// The runtime calls this with a native inspectable object, and it wraps that object's
        /// reference in a new managed User.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.System.User(inspectable.ObjRef);
    }
}
