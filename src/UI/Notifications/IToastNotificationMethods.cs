/*
 * Lazily builds and caches one event source per managed wrapper for each of the three toast
 * notification events (activated, dismissed, failed), each bound to a pair of native add and
 * remove functions read from the object's vtable. Each event has its own static
 * ConditionalWeakTable keyed on the wrapper object, so an event source lives as long as its
 * wrapper and is dropped with it. A Get_*2 method looks the wrapper up in its table and builds the
 * source only on a miss.
 */
#pragma warning disable
namespace ABI.Windows.UI.Notifications
{
    internal static unsafe class IToastNotificationMethods
    {
        /// <summary>
        /// Null until first use; volatile so a table published by another thread is read fresh
        /// rather than from a stale cached value.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, object>>> _Activated_;
        /// <summary>
        /// Stores a new table only if the field is still null; CompareExchange returns the earlier
        /// value, so a thread that loses the race gets the winner's table and its own is discarded,
        /// while the winner gets null back and reads the field it just set.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, object>>> MakeActivatedTable() =>
            global::System.Threading.Interlocked.CompareExchange(ref _Activated_, new(), null) ?? _Activated_;
        /// <summary>
        /// The fast path returns the published table with no interlocked call; only first or racing
        /// accesses go through MakeActivatedTable.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, object>>> _Activated => _Activated_ ?? MakeActivatedTable();
        /// <summary>
        /// The factory ignores its key and captures _obj, so the source is tied to the object
        /// reference given on the first call for that wrapper; later calls for the same wrapper
        /// with another reference still get that first source.
        /// </summary>
        internal static global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, object>> Get_Activated2(global::WinRT.IObjectReference _obj, object _thisObj) =>
            _Activated.GetValue(_thisObj, (key) =>
            {
                // The native object's first field is its vtable pointer; dereferencing thisPtr
                // yields the function table indexed below.
                nint thisPtr = _obj.ThisPtr;
                // Slots 11 and 12 are taken as the add function (this, handler, out token) and the
                // remove function (this, token), each returning an int status; the trailing 0 goes
                // as given to the constructor and differs for each event in this class.
                return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__object_(_obj,
                    (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[11],
                    (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[12],
                    0);
            });
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastDismissedEventArgs>>> _Dismissed_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastDismissedEventArgs>>> MakeDismissedTable() =>
            global::System.Threading.Interlocked.CompareExchange(ref _Dismissed_, new(), null) ?? _Dismissed_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastDismissedEventArgs>>> _Dismissed => _Dismissed_ ?? MakeDismissedTable();
        internal static global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastDismissedEventArgs>> Get_Dismissed2(global::WinRT.IObjectReference _obj, object _thisObj) =>
            _Dismissed.GetValue(_thisObj, (key) =>
            {
                nint thisPtr = _obj.ThisPtr;
                // Same pattern, using slots 9 and 10 and trailing value 1.
                return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__global__Windows_UI_Notifications_ToastDismissedEventArgs_(_obj,
                    (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[9],
                    (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[10],
                    1);
            });
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastFailedEventArgs>>> _Failed_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastFailedEventArgs>>> MakeFailedTable() =>
            global::System.Threading.Interlocked.CompareExchange(ref _Failed_, new(), null) ?? _Failed_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastFailedEventArgs>>> _Failed => _Failed_ ?? MakeFailedTable();
        internal static global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastFailedEventArgs>> Get_Failed2(global::WinRT.IObjectReference _obj, object _thisObj) =>
            _Failed.GetValue(_thisObj, (key) =>
            {
                nint thisPtr = _obj.ThisPtr;
                // Same pattern, using slots 13 and 14 and trailing value 2; changing an index
                // would bind the event to whatever function sits in that slot.
                return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__global__Windows_UI_Notifications_ToastFailedEventArgs_(_obj,
                    (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[13],
                    (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[14],
                    2);
            });
    }
}
