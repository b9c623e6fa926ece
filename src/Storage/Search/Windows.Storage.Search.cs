/*
 * Bridges two Windows.Storage.Search runtime classes between projected managed objects and ABI
 * pointers, using the same static helper layout as the provider types. A caller wraps an object in
 * a marshaler or detaches a pointer from one, passes the pointer across, turns pointers back into
 * objects through each class's own FromAbi, and releases with the matching Dispose helper. Each
 * class also has an attribute that builds the projected object from a runtime IInspectable's
 * object reference.
 */
namespace ABI.Windows.Storage.Search
{
    using global::Windows.Storage.Search;
    using global::System;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    /// <summary>
    /// Static marshaling helpers for StorageLibraryContentChangedTriggerDetails, holding no
    /// instance state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct StorageLibraryContentChangedTriggerDetails
    {
        /// <summary>
        /// Returns null for a null object; otherwise wraps it for the IID of
        /// IStorageLibraryContentChangedTriggerDetailsMethods, to be read with GetAbi and released
        /// with DisposeMarshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.CreateMarshaler<IUnknownVftbl>(obj, IStorageLibraryContentChangedTriggerDetailsMethods.IID, true);
        /// <summary>
        /// No null check here, unlike CreateMarshaler; the value form is what FromManaged and
        /// CreateMarshalerArray build on.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IStorageLibraryContentChangedTriggerDetailsMethods.IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? global::System.IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails FromAbi(IntPtr thisPtr) => global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails.FromAbi(thisPtr);
        /// <summary>
        /// Null yields IntPtr.Zero; otherwise the detached pointer belongs to the caller until
        /// DisposeAbi releases it.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails[] array) => MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.GetAbiArray(box);
        /// <summary>
        /// Each pointer in the box is converted through FromAbi, the same path as a single pointer.
        /// </summary>
        public static global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so null entries become zero pointers; release the
        /// result with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails[] array) => MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged for a single detached pointer.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class StorageLibraryContentChangedTriggerDetailsRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new
        /// StorageLibraryContentChangedTriggerDetails projection.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable)
        {
            return new global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails(inspectable.ObjRef);
        }
    }

    // ------------------------------------

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct ValueAndLanguage
    {
        /// <summary>
        /// Same pattern, keyed by the IID of IValueAndLanguageMethods; a null object gives a null
        /// reference.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Windows.Storage.Search.ValueAndLanguage obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Search.ValueAndLanguage>.CreateMarshaler<IUnknownVftbl>(obj, IValueAndLanguageMethods.IID, true);
        public static ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Search.ValueAndLanguage obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IValueAndLanguageMethods.IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? global::System.IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.Storage.Search.ValueAndLanguage FromAbi(IntPtr thisPtr) => global::Windows.Storage.Search.ValueAndLanguage.FromAbi(thisPtr);
        /// <summary>
        /// For example, a null ValueAndLanguage gives IntPtr.Zero, while a live one gives a
        /// detached pointer that DisposeAbi must release once.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Search.ValueAndLanguage obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Search.ValueAndLanguage[] array) => MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is the per-element converter, so results match single-pointer conversion.
        /// </summary>
        public static global::Windows.Storage.Search.ValueAndLanguage[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.Storage.Search.ValueAndLanguage[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so the produced pointers are released together
        /// with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Search.ValueAndLanguage[] array) => MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray and GetAbiArray boxes.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    // ------------------------------------

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ValueAndLanguageRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new ValueAndLanguage projection.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable)
        {
            return new global::Windows.Storage.Search.ValueAndLanguage(inspectable.ObjRef);
        }
    }
}
