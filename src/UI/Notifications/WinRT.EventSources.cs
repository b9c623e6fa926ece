/*
 * Supplies typed event sources for ToastNotification and ToastNotifier events, built on the shared
 * TypedEventHandler base: four sealed classes, each only fixing the sender and arguments types and
 * handing its constructor arguments to the base unchanged. The base marshals every handler through
 * the ABI TypedEventHandler and forwards each native invocation to whatever handlers are
 * subscribed at that moment. An event source here therefore adds no logic of its own.
 */
#pragma warning disable
// WinRT interop: the event sources that this folder's event tables create, one for each
// TypedEventHandler instantiation.

namespace WinRT
{
    /// <summary>
    /// The sender is the toast itself, and the arguments wrap ToastDismissedEventArgs.
    /// </summary>
    internal sealed unsafe class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__global__Windows_UI_Notifications_ToastDismissedEventArgs_ : global::WinRT.TypedEventHandlerEventSource<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastDismissedEventArgs>
    {
        /// <summary>
        /// objectReference supplies the native object, and addHandler and removeHandler are its
        /// Stdcall subscribe and unsubscribe entry points, linked by the registration token the
        /// first writes. index is passed through to the base and its event state.
        /// </summary>
        internal _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__global__Windows_UI_Notifications_ToastDismissedEventArgs_(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }
    }

    /// <summary>
    /// Same constructor contract as above, with ToastFailedEventArgs as the arguments.
    /// </summary>
    internal sealed unsafe class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__global__Windows_UI_Notifications_ToastFailedEventArgs_ : global::WinRT.TypedEventHandlerEventSource<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastFailedEventArgs>
    {
        internal _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__global__Windows_UI_Notifications_ToastFailedEventArgs_(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }
    }

    /// <summary>
    /// The object arguments type leaves the payload untyped for handlers.
    /// </summary>
    internal sealed unsafe class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__object_ : global::WinRT.TypedEventHandlerEventSource<global::Windows.UI.Notifications.ToastNotification, object>
    {
        internal _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__object_(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }
    }

    /// <summary>
    /// The only source here whose sender is a ToastNotifier rather than a ToastNotification; its
    /// arguments are ScheduledToastNotificationShowingEventArgs.
    /// </summary>
    internal sealed unsafe class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotifier__global__Windows_UI_Notifications_ScheduledToastNotificationShowingEventArgs_ : global::WinRT.TypedEventHandlerEventSource<global::Windows.UI.Notifications.ToastNotifier, global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>
    {
        /// <summary>
        /// Takes the same four arguments as the toast sources above and forwards them unchanged.
        /// </summary>
        internal _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotifier__global__Windows_UI_Notifications_ScheduledToastNotificationShowingEventArgs_(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }
    }
}
