/*
 * Lazily creates and caches one event source per managed wrapper for the notifier's
 * scheduled-toast showing event, using the same lock-free table setup as the toast notification
 * events.
 */
#pragma warning disable
namespace ABI.Windows.UI.Notifications
{
    internal static unsafe class IToastNotifier3Methods
    {
        /// <summary>
        /// Null until first use; volatile so the table published through CompareExchange is visible
        /// to other threads.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotifier, global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>>> _ScheduledToastNotificationShowing_;
        /// <summary>
        /// If two threads race, only the first table is stored: the loser receives the winner's
        /// table, and the winner receives null and falls back to the field.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotifier, global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>>> MakeScheduledToastNotificationShowingTable() =>
            global::System.Threading.Interlocked.CompareExchange(ref _ScheduledToastNotificationShowing_, new(), null) ?? _ScheduledToastNotificationShowing_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotifier, global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>>> _ScheduledToastNotificationShowing => _ScheduledToastNotificationShowing_ ?? MakeScheduledToastNotificationShowingTable();
        /// <summary>
        /// Builds the source only when _thisObj has no entry yet, binding it to the _obj of that
        /// first call; slots 6 and 7 of the native vtable serve as add and remove, with trailing
        /// value 0.
        /// </summary>
        internal static global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotifier, global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>> Get_ScheduledToastNotificationShowing2(global::WinRT.IObjectReference _obj, object _thisObj) =>
            _ScheduledToastNotificationShowing.GetValue(_thisObj, (key) =>
            {
                nint thisPtr = _obj.ThisPtr;
                return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotifier__global__Windows_UI_Notifications_ScheduledToastNotificationShowingEventArgs_(_obj,
                    (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[6],
                    (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[7],
                    0);
            });
    }
}
