/*
 * Converts Windows.ApplicationModel.Core.AppListEntry between its managed projection and ABI
 * interface pointers, and lets the runtime wrap a native AppListEntry in the projected class. The
 * marshaler struct forwards to MarshalInspectable for single objects and to MarshalInterfaceHelper
 * for arrays, keyed by IAppListEntryMethods.IID. The factory attribute builds the projected class
 * from an existing object reference. Each producing member has a matching release:
 * DisposeMarshaler, DisposeMarshalerArray, DisposeAbi or DisposeAbiArray.
 */
#pragma warning disable
// WinRT interop: ABI marshaler for Windows.ApplicationModel.Core.AppListEntry.

using System;
using System.ComponentModel;
using WinRT;

namespace ABI.Windows.ApplicationModel.Core
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct AppListEntry
    {
        /// <summary>
        /// A null object gives a null reference, which GetAbi maps to IntPtr.Zero.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.ApplicationModel.Core.AppListEntry obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.Core.AppListEntry>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IAppListEntryMethods.IID) : null;
        /// <summary>
        /// Has no null check of its own; FromManaged performs one before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.ApplicationModel.Core.AppListEntry obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IAppListEntryMethods.IID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.ApplicationModel.Core.AppListEntry FromAbi(nint thisPtr) => global::Windows.ApplicationModel.Core.AppListEntry.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the caller ownership of one reference, to be released with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Windows.ApplicationModel.Core.AppListEntry obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.Core.AppListEntry>.MarshalerArray CreateMarshalerArray(global::Windows.ApplicationModel.Core.AppListEntry[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.Core.AppListEntry>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.Core.AppListEntry>.GetAbiArray(box);
        /// <summary>
        /// Builds a new array, whereas CopyAbiArray fills an existing one; both use FromAbi for
        /// each element.
        /// </summary>
        public static global::Windows.ApplicationModel.Core.AppListEntry[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.Core.AppListEntry>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.ApplicationModel.Core.AppListEntry[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.Core.AppListEntry>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Because FromManaged converts each element, every pointer in the buffer stays
        /// caller-owned until DisposeAbiArray.
        /// </summary>
        public static unsafe (int, IntPtr) FromManagedArray(global::Windows.ApplicationModel.Core.AppListEntry[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.Core.AppListEntry>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.Core.AppListEntry>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.Core.AppListEntry>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class AppListEntryRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds the projected AppListEntry on the object reference the runtime already holds for
        /// the native object.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.ApplicationModel.Core.AppListEntry(inspectable.ObjRef);
    }
}
