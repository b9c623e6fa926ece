/*
 * Gives UserWatcher events typed event sources on top of the shared TypedEventHandler base: three
 * sealed classes, two with a dedicated event-arguments type and one with object. Each only fixes
 * the type arguments and forwards its constructor arguments unchanged. Subscribing, marshaling
 * handlers and routing native invocations all happen in the base, using the object reference and
 * index given here.
 */
#pragma warning disable
// WinRT interop: the event sources that this folder's event tables create, one for each
// TypedEventHandler instantiation.

namespace WinRT
{
    /// <summary>
    /// Handlers receive the watcher and a UserAuthenticationStatusChangingEventArgs wrapper for
    /// each native call.
    /// </summary>
    internal sealed unsafe class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserAuthenticationStatusChangingEventArgs_ : global::WinRT.TypedEventHandlerEventSource<global::Windows.System.UserWatcher, global::Windows.System.UserAuthenticationStatusChangingEventArgs>
    {
        /// <summary>
        /// The two unmanaged Stdcall pointers are the native subscribe and unsubscribe entry
        /// points, and each returns an int status. The token written by the first is what the
        /// second needs.
        /// </summary>
        internal _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserAuthenticationStatusChangingEventArgs_(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }
    }

    /// <summary>
    /// Same shape as the class above, with UserChangedEventArgs as the arguments type.
    /// </summary>
    internal sealed unsafe class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserChangedEventArgs_ : global::WinRT.TypedEventHandlerEventSource<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>
    {
        internal _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserChangedEventArgs_(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }
    }

    /// <summary>
    /// Object as the arguments type means handlers get the payload with no typed wrapper.
    /// </summary>
    internal sealed unsafe class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__object_ : global::WinRT.TypedEventHandlerEventSource<global::Windows.System.UserWatcher, object>
    {
        internal _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__object_(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }
    }
}
