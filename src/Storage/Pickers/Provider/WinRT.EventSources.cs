/*
 * Pins the shared TypedEventHandler event source to the two FileSavePickerUI event shapes. Each
 * sealed class only fixes the type arguments and passes its constructor arguments to the base
 * unchanged. The base then marshals each subscribed handler and forwards every native call to the
 * handlers present at that time.
 */
#pragma warning disable
// WinRT interop: the event sources that this folder's event tables create, one for each
// TypedEventHandler instantiation.

namespace WinRT
{
    internal sealed unsafe class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Pickers_Provider_FileSavePickerUI__global__Windows_Storage_Pickers_Provider_TargetFileRequestedEventArgs_ : global::WinRT.TypedEventHandlerEventSource<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>
    {
        /// <summary>
        /// addHandler takes the native object, the marshaled handler and a slot that receives the
        /// registration token. removeHandler later takes that token back to unsubscribe.
        /// </summary>
        internal _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Pickers_Provider_FileSavePickerUI__global__Windows_Storage_Pickers_Provider_TargetFileRequestedEventArgs_(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }
    }

    /// <summary>
    /// The arguments type is object, so handlers get the event's payload untyped.
    /// </summary>
    internal sealed unsafe class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Pickers_Provider_FileSavePickerUI__object_ : global::WinRT.TypedEventHandlerEventSource<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, object>
    {
        internal _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Pickers_Provider_FileSavePickerUI__object_(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }
    }
}
