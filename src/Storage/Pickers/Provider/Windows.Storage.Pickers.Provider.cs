/*
 * Converts file picker provider objects between their managed form and native WinRT interface
 * pointers, and exposes the native events of the save picker UI as managed event sources.
 * IFileSavePickerUIMethods keeps one lazily created weak table per event, so each managed object
 * gets exactly one cached event source per event, built from a pair of function pointers read out
 * of the native object's vtable. Five marshaler structs translate one runtime class each, singly
 * or as arrays, by passing that class's interface IID to MarshalInspectable and
 * MarshalInterfaceHelper. Marshalers must be disposed after use, and detached pointers must be
 * released with DisposeAbi. Each RcwFactory attribute builds the managed wrapper for its class
 * from a native IInspectable.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.InteropServices.ObjectiveC;
using System.Threading;
using Windows.Storage.Pickers.Provider;
using WinRT;
using WinRT.Interop;

#pragma warning disable 169 // The field '...' is never used
#pragma warning disable 649 // Field '...' is never assigned to, and will always have its default value null
#pragma warning disable 8305 // Type 'IInspectable' is for evaluation purposes only and is subject to change or removal in future updates.

namespace ABI.Windows.Storage.Pickers.Provider
{
    /// <summary>
    /// Static helper that hands out event sources for the two save picker UI events, one per
    /// managed object and event, and reuses them on later calls.
    /// </summary>
    internal static class IFileSavePickerUIMethods
    {
        /// <summary>
        /// Starts out null and is filled once by MakeFileNameChangedTable. The volatile read lets a
        /// thread see a table that another thread has just installed. Because ConditionalWeakTable
        /// does not keep its keys alive, a cached event source is dropped when its managed object
        /// is collected.
        /// </summary>
        private static volatile ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, object>>> _FileNameChanged_;
        /// <summary>
        /// Same lazy, volatile, weakly keyed cache as _FileNameChanged_, but it holds event sources
        /// for the target file request event.
        /// </summary>
        private static volatile ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>>> _TargetFileRequested_;

        /// <summary>
        /// Slow path, reached only while the field is still null.
        /// </summary>
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, object>>> MakeFileNameChangedTable()
        {
            // CompareExchange stores the new table only if the field is still null. If two threads
            // race, the losing thread's table is thrown away.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _FileNameChanged_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, object>>>(), null);
            // Returns the field, not the table created above, so every racing thread ends up with
            // the single table that was installed.
            return _FileNameChanged_;
        }
        /// <summary>
        /// Returns the cached table once it exists. Only the first access, or accesses that race
        /// it, pay for creating the table.
        /// </summary>
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, object>>> _FileNameChanged
        {
            get =>
                _FileNameChanged_ ??
                MakeFileNameChangedTable();
        }
        /// <summary>
        /// Returns the same event source for a given _thisObj on every call, and builds it on the
        /// first request only. The pointers come from _obj while the cache is keyed by _thisObj, so
        /// callers must pass the object reference that belongs to _thisObj. Otherwise the cached
        /// source would be bound to the wrong native object.
        /// </summary>
        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, object>> Get_FileNameChanged2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The factory lambda ignores its key and closes over _obj. It runs only when the table
            // has no entry for _thisObj.
            return _FileNameChanged.GetValue(_thisObj, (key) => {
                unsafe
                {
                    // ThisPtr points at the native object, whose first word points at its vtable.
                    // [0] reaches the vtable and [12] takes slot 12. The signature takes the
                    // object pointer and a handler pointer, writes a registration token through
                    // the last argument, and returns an HRESULT.
                    var abiInvokeDelegate = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)_obj.ThisPtr)[0][12];
                    // Slot 13 has the matching removal signature: the object pointer plus the
                    // token by value, returning an HRESULT. The two slots must stay a pair,
                    // because tokens from slot 12 are handed back through this one.
                    var removeAbiInvokeDelegate = ((delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)_obj.ThisPtr)[0][13];
                    // The event source keeps _obj and both function pointers, so native
                    // registration happens only when handlers are added through it, not here.
                    return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Pickers_Provider_FileSavePickerUI__object_(_obj, abiInvokeDelegate, removeAbiInvokeDelegate, 0);
                }
            });
        }
        /// <summary>
        /// Creates the target file request table on first use, with the same race handling as
        /// MakeFileNameChangedTable.
        /// </summary>
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>>> MakeTargetFileRequestedTable()
        {
            // Only the first CompareExchange to see null installs its table. Tables built by other
            // threads in the same race are discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _TargetFileRequested_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>>>(), null);
            // Reads the field back so that racing callers share the one installed table.
            return _TargetFileRequested_;
        }
        /// <summary>
        /// Fast path returns the existing table without any interlocked operation.
        /// </summary>
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>>> _TargetFileRequested
        {
            get =>
                _TargetFileRequested_ ??
                MakeTargetFileRequestedTable();
        }
        /// <summary>
        /// Works like Get_FileNameChanged2 but for the target file request event. For each
        /// _thisObj, the first call builds the event source and stores it, and later calls return
        /// that stored source.
        /// </summary>
        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>> Get_TargetFileRequested2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The callback runs only when no entry exists for _thisObj, and it reads the vtable of
            // the captured _obj.
            return _TargetFileRequested.GetValue(_thisObj, (key) => {
                unsafe
                {
                    // Reads registration slot 14, using the same add signature as slot 12 but for
                    // the handler type whose argument is TargetFileRequestedEventArgs.
                    var abiInvokeDelegate = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)_obj.ThisPtr)[0][14];
                    // Slot 15 is the removal entry paired with slot 14. The tokens that slot 14
                    // writes out are passed back in here by value.
                    var removeAbiInvokeDelegate = ((delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)_obj.ThisPtr)[0][15];
                    // Binds this event's add and remove pointers to _obj. The source's typed
                    // handler matches the argument type of this event.
                    return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Pickers_Provider_FileSavePickerUI__global__Windows_Storage_Pickers_Provider_TargetFileRequestedEventArgs_(_obj, abiInvokeDelegate, removeAbiInvokeDelegate, 1);
                }
            });
        }
    }
}

namespace ABI.Windows.Storage.Pickers.Provider
{
    /// <summary>
    /// Holds only static marshaling helpers for PickerClosingDeferral. The struct is never
    /// instantiated for data.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct PickerClosingDeferral
    {
        /// <summary>
        /// Null maps to null. Otherwise it creates a disposable object reference for the class's
        /// interface IID, and the caller must release it with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.PickerClosingDeferral obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
            obj, IPickerClosingDeferralMethods.IID, true);
        /// <summary>
        /// Produces a value-type reference for the same IID. FromManaged and the array helpers
        /// build on it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.PickerClosingDeferral obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IPickerClosingDeferralMethods.IID, true);
        /// <summary>
        /// A null marshaler yields IntPtr.Zero. The pointer returned is borrowed from the
        /// marshaler, so it stays usable only until DisposeMarshaler runs.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Hands the native pointer to the projected class's own FromAbi to get the managed
        /// wrapper.
        /// </summary>
        public static global::Windows.Storage.Pickers.Provider.PickerClosingDeferral FromAbi(IntPtr thisPtr) => global::Windows.Storage.Pickers.Provider.PickerClosingDeferral.FromAbi(thisPtr);
        /// <summary>
        /// Null gives a zero pointer. Otherwise Detach passes the reference count to the caller,
        /// who then owns the pointer and must free it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Pickers.Provider.PickerClosingDeferral obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2. The result must be released
        /// with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.PickerClosingDeferral[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the element count and the pointer to the native elements out of the boxed array
        /// representation.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element through FromAbi to form a new managed array.
        /// </summary>
        public static global::Windows.Storage.Pickers.Provider.PickerClosingDeferral[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Fills the caller's existing array from the box instead of allocating a new one,
        /// converting each element with FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Windows.Storage.Pickers.Provider.PickerClosingDeferral[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Detaches one native reference per element through FromManaged, so the caller owns the
        /// data and must free it with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Pickers.Provider.PickerClosingDeferral[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler. After this, pointers obtained from it
        /// through GetAbi are no longer valid.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer that the caller owns, such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Attribute that lets the runtime build a managed PickerClosingDeferral when a native object
    /// of that class crosses into managed code.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class PickerClosingDeferralRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the object reference of the incoming IInspectable in a new instance, without
        /// further interface queries here.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) =>
            new global::Windows.Storage.Pickers.Provider.PickerClosingDeferral(inspectable.ObjRef);
    }

    /// <summary>
    /// Static marshaling helpers for PickerClosingEventArgs. They follow the same ownership rules
    /// as the PickerClosingDeferral struct but use that class's own interface IID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct PickerClosingEventArgs
    {
        /// <summary>
        /// Null maps to null. Otherwise it returns a disposable reference for the event args
        /// interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
            obj, IPickerClosingEventArgsMethods.IID, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IPickerClosingEventArgsMethods.IID, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs FromAbi(IntPtr thisPtr) => global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// On success the caller owns the detached pointer and releases it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Builds one marshaler per element. The result must later go through
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.GetAbiArray(box);
        public static global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Detaches a reference for each element, so the whole array must be freed with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Runtime hook that turns a native IInspectable into a managed PickerClosingEventArgs.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class PickerClosingEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) =>
            new global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs(inspectable.ObjRef);
    }

    /// <summary>
    /// Marshaling helpers for PickerClosingOperation, keyed on that class's interface IID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct PickerClosingOperation
    {
        /// <summary>
        /// Null maps to null. Otherwise the reference must be released with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.PickerClosingOperation obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
            obj, IPickerClosingOperationMethods.IID, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.PickerClosingOperation obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IPickerClosingOperationMethods.IID, true);
        /// <summary>
        /// The returned pointer is borrowed, so it stays valid only while the marshaler is alive.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.Storage.Pickers.Provider.PickerClosingOperation FromAbi(IntPtr thisPtr) => global::Windows.Storage.Pickers.Provider.PickerClosingOperation.FromAbi(thisPtr);
        /// <summary>
        /// Detach moves ownership to the caller, and a null object yields a zero pointer.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Pickers.Provider.PickerClosingOperation obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.PickerClosingOperation[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.GetAbiArray(box);
        public static global::Windows.Storage.Pickers.Provider.PickerClosingOperation[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.Storage.Pickers.Provider.PickerClosingOperation[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element's reference is detached, and the caller releases them all with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Pickers.Provider.PickerClosingOperation[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Runtime hook that wraps a native object in a managed PickerClosingOperation.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class PickerClosingOperationRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) =>
            new global::Windows.Storage.Pickers.Provider.PickerClosingOperation(inspectable.ObjRef);
    }

    /// <summary>
    /// Marshaling helpers for TargetFileRequest, keyed on its interface IID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct TargetFileRequest
    {
        /// <summary>
        /// Null maps to null. Otherwise it returns a reference that the caller disposes with
        /// DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.TargetFileRequest obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
            obj, ITargetFileRequestMethods.IID, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.TargetFileRequest obj) => MarshalInspectable<object>.CreateMarshaler2(obj, ITargetFileRequestMethods.IID, true);
        /// <summary>
        /// IntPtr.Zero for a null marshaler. Otherwise it is a borrowed pointer whose lifetime is
        /// tied to the marshaler.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.Storage.Pickers.Provider.TargetFileRequest FromAbi(IntPtr thisPtr) => global::Windows.Storage.Pickers.Provider.TargetFileRequest.FromAbi(thisPtr);
        /// <summary>
        /// A non-null object yields an owned pointer that must be passed to DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Pickers.Provider.TargetFileRequest obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.TargetFileRequest[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.GetAbiArray(box);
        public static global::Windows.Storage.Pickers.Provider.TargetFileRequest[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.Storage.Pickers.Provider.TargetFileRequest[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Owned pointers are produced per element and must be freed with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Pickers.Provider.TargetFileRequest[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Runtime hook that creates a managed TargetFileRequest around the native object reference.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class TargetFileRequestRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) =>
            new global::Windows.Storage.Pickers.Provider.TargetFileRequest(inspectable.ObjRef);
    }

    /// <summary>
    /// Marshaling helpers for TargetFileRequestDeferral, the same pattern keyed on that class's
    /// interface IID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct TargetFileRequestDeferral
    {
        /// <summary>
        /// Null maps to null. Otherwise the reference lives until DisposeMarshaler is called.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral obj) => obj is null ? null : MarshalInspectable<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
            obj, ITargetFileRequestDeferralMethods.IID, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral obj) => MarshalInspectable<object>.CreateMarshaler2(obj, ITargetFileRequestDeferralMethods.IID, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral FromAbi(IntPtr thisPtr) => global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral.FromAbi(thisPtr);
        /// <summary>
        /// Detached pointers belong to the caller, and null gives a zero pointer.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.GetAbiArray(box);
        public static global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral[] array, object box) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Every element is detached, so the caller frees the data with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral[] array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases the native array and the references it holds once the caller is done with it.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

    }
}
