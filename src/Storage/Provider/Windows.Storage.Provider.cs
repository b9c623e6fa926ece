/*
 * Bridges four Windows.Storage.Provider runtime classes between their projected managed objects
 * and raw ABI interface pointers. Each internal struct is a set of static helpers that wrap an
 * object in a marshaler, read its pointer, hand out a detached pointer, turn pointers or pointer
 * arrays back into objects, and release what was made, with every marshaler keyed by the IID of
 * the type's matching Methods class. Each Create or FromManaged helper has a Dispose counterpart
 * that releases what it produced. Each paired attribute class turns an IInspectable met at runtime
 * into a new instance of the projected class.
 */
namespace ABI.Windows.Storage.Provider
{
    using global::Windows.Storage.AccessCache;
    using global::System;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    /// <summary>
    /// Static marshaling helpers for CachedFileUpdaterUI; the struct holds no instance state, so
    /// every member is reached through the type name and nothing is shared between calls.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct CachedFileUpdaterUI
    {
        /// <summary>
        /// Returns null for a null object, so GetAbi and DisposeMarshaler must cope with a null
        /// reference; otherwise the object is wrapped for the IID of ICachedFileUpdaterUIMethods.
        /// The usual order is CreateMarshaler, then GetAbi to pass the pointer, then
        /// DisposeMarshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Windows.Storage.Provider.CachedFileUpdaterUI obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Provider.CachedFileUpdaterUI>.CreateMarshaler<IUnknownVftbl>(obj, ICachedFileUpdaterUIMethods.IID, true);
        /// <summary>
        /// Unlike CreateMarshaler, no null check happens here: null is handed straight to
        /// MarshalInspectable, and the result is a value type rather than an IObjectReference.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Provider.CachedFileUpdaterUI obj) => MarshalInspectable<object>.CreateMarshaler2(obj, ICachedFileUpdaterUIMethods.IID, true);
        /// <summary>
        /// A null reference yields IntPtr.Zero, the ABI form of a null object, so the null result
        /// of CreateMarshaler can be passed in directly.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? global::System.IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Conversion is left entirely to the projected class's own static FromAbi, so any handling
        /// of a zero pointer lives there.
        /// </summary>
        public static global::Windows.Storage.Provider.CachedFileUpdaterUI FromAbi(IntPtr thisPtr) => global::Windows.Storage.Provider.CachedFileUpdaterUI.FromAbi(thisPtr);
        /// <summary>
        /// For a non-null object a CreateMarshaler2 value is built and its pointer detached, so the
        /// pointer is no longer tied to that value and is later released with DisposeAbi; a null
        /// object yields IntPtr.Zero without creating anything.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Provider.CachedFileUpdaterUI obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element is wrapped through CreateMarshaler2; the returned array is released with
        /// DisposeMarshalerArray, not with DisposeMarshaler per element.
        /// </summary>
        public static MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Provider.CachedFileUpdaterUI[] array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is passed as the per-element converter, so each pointer in the box becomes a
        /// projected object exactly as a single pointer would.
        /// </summary>
        public static global::Windows.Storage.Provider.CachedFileUpdaterUI[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Fills the caller's existing managed array from the pointers in the box, again through
        /// FromAbi, instead of allocating a new array.
        /// </summary>
        public static void CopyAbiArray(global::Windows.Storage.Provider.CachedFileUpdaterUI[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null element becomes a zero pointer and each
        /// non-null element carries its own detached pointer; the result is released with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Provider.CachedFileUpdaterUI[] array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Counterpart of CreateMarshaler, releasing the reference it returned.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged, releasing a pointer that FromManaged detached.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
        private static class DelegateCache
        {
            public static Func<IntPtr, global::Windows.Storage.Provider.CachedFileUpdaterUI> FromAbiFunc;
        }
    }

    // ------------------------------------

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class CachedFileUpdaterUIRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Called with an IInspectable for this runtime class; the new CachedFileUpdaterUI is built
        /// around that inspectable's existing object reference rather than from a raw pointer.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable)
        {
            return new global::Windows.Storage.Provider.CachedFileUpdaterUI(inspectable.ObjRef);
        }
    }

    // ------------------------------------

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct FileUpdateRequest
    {
        /// <summary>
        /// Same pattern as CachedFileUpdaterUI, keyed here by the IID of IFileUpdateRequestMethods;
        /// a null request still maps to a null reference and so to a zero pointer in GetAbi.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Windows.Storage.Provider.FileUpdateRequest obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Provider.FileUpdateRequest>.CreateMarshaler<IUnknownVftbl>(obj, IFileUpdateRequestMethods.IID, true);
        public static ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Provider.FileUpdateRequest obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IFileUpdateRequestMethods.IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? global::System.IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.Storage.Provider.FileUpdateRequest FromAbi(IntPtr thisPtr) => global::Windows.Storage.Provider.FileUpdateRequest.FromAbi(thisPtr);
        /// <summary>
        /// For example, FromManaged(null) returns IntPtr.Zero with no marshaler made, while a live
        /// request yields a detached pointer that DisposeAbi must later release.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Provider.FileUpdateRequest obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequest>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Provider.FileUpdateRequest[] array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequest>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequest>.GetAbiArray(box);
        public static global::Windows.Storage.Provider.FileUpdateRequest[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequest>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.Storage.Provider.FileUpdateRequest[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequest>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// A three-element array holding one null becomes three pointers with the null slot set to
        /// IntPtr.Zero, since every element passes through FromManaged.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Provider.FileUpdateRequest[] array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequest>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequest>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequest>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    // ------------------------------------

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class FileUpdateRequestRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new FileUpdateRequest projection.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable)
        {
            return new global::Windows.Storage.Provider.FileUpdateRequest(inspectable.ObjRef);
        }
    }

    // ------------------------------------

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct FileUpdateRequestDeferral
    {
        /// <summary>
        /// Keyed by the IID of IFileUpdateRequestDeferralMethods; apart from that IID and the
        /// element type, every helper matches the two structs above.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Windows.Storage.Provider.FileUpdateRequestDeferral obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Provider.FileUpdateRequestDeferral>.CreateMarshaler<IUnknownVftbl>(obj, IFileUpdateRequestDeferralMethods.IID, true);
        public static ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Provider.FileUpdateRequestDeferral obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IFileUpdateRequestDeferralMethods.IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? global::System.IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.Storage.Provider.FileUpdateRequestDeferral FromAbi(IntPtr thisPtr) => global::Windows.Storage.Provider.FileUpdateRequestDeferral.FromAbi(thisPtr);
        /// <summary>
        /// Detaching hands the pointer to the caller, so DisposeAbi, not DisposeMarshaler, is the
        /// matching release for this result.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Provider.FileUpdateRequestDeferral obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestDeferral>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Provider.FileUpdateRequestDeferral[] array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestDeferral>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestDeferral>.GetAbiArray(box);
        public static global::Windows.Storage.Provider.FileUpdateRequestDeferral[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestDeferral>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// The managed array is filled in place through FromAbi, so the caller supplies an array
        /// already sized for the box.
        /// </summary>
        public static void CopyAbiArray(global::Windows.Storage.Provider.FileUpdateRequestDeferral[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestDeferral>.CopyAbiArray(array, box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Provider.FileUpdateRequestDeferral[] array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestDeferral>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestDeferral>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestDeferral>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    // ------------------------------------

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class FileUpdateRequestDeferralRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new FileUpdateRequestDeferral projection.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable)
        {
            return new global::Windows.Storage.Provider.FileUpdateRequestDeferral(inspectable.ObjRef);
        }
    }

    // ------------------------------------

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct FileUpdateRequestedEventArgs
    {
        /// <summary>
        /// Keyed by the IID of IFileUpdateRequestedEventArgsMethods; null input gives a null
        /// reference, which GetAbi turns into IntPtr.Zero.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Windows.Storage.Provider.FileUpdateRequestedEventArgs obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Provider.FileUpdateRequestedEventArgs>.CreateMarshaler<IUnknownVftbl>(obj, IFileUpdateRequestedEventArgsMethods.IID, true);
        public static ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Provider.FileUpdateRequestedEventArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IFileUpdateRequestedEventArgsMethods.IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? global::System.IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.Storage.Provider.FileUpdateRequestedEventArgs FromAbi(IntPtr thisPtr) => global::Windows.Storage.Provider.FileUpdateRequestedEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero; otherwise the pointer detached from CreateMarshaler2 is returned
        /// and later released with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Provider.FileUpdateRequestedEventArgs obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestedEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Provider.FileUpdateRequestedEventArgs[] array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestedEventArgs>.GetAbiArray(box);
        public static global::Windows.Storage.Provider.FileUpdateRequestedEventArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestedEventArgs>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.Storage.Provider.FileUpdateRequestedEventArgs[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestedEventArgs>.CopyAbiArray(array, box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Provider.FileUpdateRequestedEventArgs[] array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases every element reference made by CreateMarshalerArray in one call.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestedEventArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Provider.FileUpdateRequestedEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    // ------------------------------------

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class FileUpdateRequestedEventArgsRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new FileUpdateRequestedEventArgs
        /// projection.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable)
        {
            return new global::Windows.Storage.Provider.FileUpdateRequestedEventArgs(inspectable.ObjRef);
        }
    }
}
