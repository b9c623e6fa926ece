/*
 * Hands out one event source per managed wrapper object for each of the seven events on the user
 * watcher's native interface. Each event has its own lazily created static ConditionalWeakTable
 * keyed by the wrapper object, so a given wrapper always gets back the same event source. On the
 * first lookup for a wrapper, a factory reads that event's add and remove function pointers from
 * the native vtable behind the object reference and wraps them in an event source. The tables are
 * static, so all wrappers and threads share them; callers pass both the object reference and the
 * wrapper that owns it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Foundation;
using WinRT;

#pragma warning disable
namespace ABI.Windows.System
{
    /// <summary>
    /// Static only, with no state apart from the tables below, so every wrapper object in the
    /// process shares the same tables.
    /// </summary>
    internal static class IUserWatcherMethods
    {
        /// <summary>
        /// Backing field for the Added table, null until first use. It is volatile so that a thread
        /// reading it sees a fully built table published by another thread's CompareExchange.
        /// </summary>
        private static volatile ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> _Added_;
        /// <summary>
        /// Slow path for the first access: it builds a candidate table and installs it only if the
        /// field is still null.
        /// </summary>
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> MakeAddedTable()
        {
            // If two threads race, both allocate, but only the first CompareExchange stores its
            // table and the other allocation is dropped. The return value is ignored because the
            // field is read again below.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _Added_, new ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>>(), null);
            // Reading the field again hands the winning table to every racing caller, so they all
            // share one instance and no registrations are split across two tables.
            return _Added_;
        }

        /// <summary>
        /// Fast path: once the field is non-null, no allocation or interlocked operation happens.
        /// </summary>
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> _Added => _Added_ ?? MakeAddedTable();

        /// <summary>
        /// Returns the Added event source for the wrapper _thisObj and creates it on the first
        /// request. _obj supplies the native interface pointer, while _thisObj is only the table
        /// key, so two different wrappers each get a source of their own.
        /// </summary>
        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>> Get_Added2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue keeps one value per key and holds _thisObj weakly, so the stored source
            // does not keep the wrapper alive and is dropped along with it. The factory runs only
            // when no entry exists for the key yet.
            return _Added.GetValue(_thisObj, (key) =>
            {
                unsafe
                {
                    // ThisPtr is the native interface pointer, and the first pointer-sized word it
                    // points at is the address of the vtable.
                    var thisPtr = _obj.ThisPtr;
                    // The [0] index loads the vtable, and [9] and [10] load the function pointers
                    // in those slots. Going by the cast signatures, slot 9 takes the interface
                    // pointer, a handler pointer and an out token, and adds a handler. Slot 10
                    // takes the interface pointer and a token, and removes one. Both return an int
                    // status. The final 0 sets this event apart from the other six, which pass 1
                    // through 6.
                    return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserChangedEventArgs_(_obj, ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[0][9], ((delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)thisPtr)[0][10], 0);
                }
            });
        }

        /// <summary>
        /// Same lazy publish pattern as the Added table, here for AuthenticationStatusChanged.
        /// </summary>
        private static volatile ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> _AuthenticationStatusChanged_;
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> MakeAuthenticationStatusChangedTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _AuthenticationStatusChanged_, new ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>>(), null);
            return _AuthenticationStatusChanged_;
        }

        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> _AuthenticationStatusChanged => _AuthenticationStatusChanged_ ?? MakeAuthenticationStatusChangedTable();

        /// <summary>
        /// Same lookup as Get_Added2 but against a separate table, so its sources never mix with
        /// the Added ones even though the handler type is the same.
        /// </summary>
        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>> Get_AuthenticationStatusChanged2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _AuthenticationStatusChanged.GetValue(_thisObj, (key) =>
            {
                unsafe
                {
                    var thisPtr = _obj.ThisPtr;
                    // Uses vtable slots 15 and 16 for add and remove, and passes 1 as the event
                    // index.
                    return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserChangedEventArgs_(_obj, ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[0][15], ((delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)thisPtr)[0][16], 1);
                }
            });
        }

        /// <summary>
        /// The values in this table use UserAuthenticationStatusChangingEventArgs as the handler
        /// argument type, unlike the Changed event above.
        /// </summary>
        private static volatile ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserAuthenticationStatusChangingEventArgs>>> _AuthenticationStatusChanging_;
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserAuthenticationStatusChangingEventArgs>>> MakeAuthenticationStatusChangingTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _AuthenticationStatusChanging_, new ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserAuthenticationStatusChangingEventArgs>>>(), null);
            return _AuthenticationStatusChanging_;
        }

        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserAuthenticationStatusChangingEventArgs>>> _AuthenticationStatusChanging => _AuthenticationStatusChanging_ ?? MakeAuthenticationStatusChangingTable();

        /// <summary>
        /// Same lookup pattern as the others; the factory runs once per wrapper and later calls
        /// return the stored source.
        /// </summary>
        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserAuthenticationStatusChangingEventArgs>> Get_AuthenticationStatusChanging2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _AuthenticationStatusChanging.GetValue(_thisObj, (key) =>
            {
                unsafe
                {
                    var thisPtr = _obj.ThisPtr;
                    // Slots 17 and 18 with index 2; the event source class here is the one built
                    // for the Changing argument type.
                    return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserAuthenticationStatusChangingEventArgs_(_obj, ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[0][17], ((delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)thisPtr)[0][18], 2);
                }
            });
        }

        /// <summary>
        /// EnumerationCompleted and Stopped handlers receive a plain object as their argument, so
        /// these two tables share a value type different from the other five.
        /// </summary>
        private static volatile ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>>> _EnumerationCompleted_;
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>>> MakeEnumerationCompletedTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _EnumerationCompleted_, new ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>>>(), null);
            return _EnumerationCompleted_;
        }

        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>>> _EnumerationCompleted => _EnumerationCompleted_ ?? MakeEnumerationCompletedTable();

        /// <summary>
        /// Same lookup pattern; only the table, the slots and the index differ from the other
        /// getters.
        /// </summary>
        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>> Get_EnumerationCompleted2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _EnumerationCompleted.GetValue(_thisObj, (key) =>
            {
                unsafe
                {
                    var thisPtr = _obj.ThisPtr;
                    // Slots 19 and 20 with index 3.
                    return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__object_(_obj, ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[0][19], ((delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)thisPtr)[0][20], 3);
                }
            });
        }

        /// <summary>
        /// Table for Removed. Its slots come right after the Added pair in the vtable, even though
        /// its getter appears later here.
        /// </summary>
        private static volatile ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> _Removed_;
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> MakeRemovedTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _Removed_, new ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>>(), null);
            return _Removed_;
        }

        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> _Removed => _Removed_ ?? MakeRemovedTable();

        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>> Get_Removed2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _Removed.GetValue(_thisObj, (key) =>
            {
                unsafe
                {
                    var thisPtr = _obj.ThisPtr;
                    // Slots 11 and 12 with index 4. Each event uses a consecutive add and remove
                    // pair, and the seven pairs cover slots 9 to 22 without overlapping, so
                    // changing one index can silently bind another event's functions.
                    return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserChangedEventArgs_(_obj, ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[0][11], ((delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)thisPtr)[0][12], 4);
                }
            });
        }

        /// <summary>
        /// Table for Stopped, using the same object argument type as EnumerationCompleted.
        /// </summary>
        private static volatile ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>>> _Stopped_;
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>>> MakeStoppedTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _Stopped_, new ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>>>(), null);
            return _Stopped_;
        }

        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>>> _Stopped => _Stopped_ ?? MakeStoppedTable();

        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object>> Get_Stopped2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _Stopped.GetValue(_thisObj, (key) =>
            {
                unsafe
                {
                    var thisPtr = _obj.ThisPtr;
                    // Slots 21 and 22 with index 5, the highest pair used here.
                    return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__object_(_obj, ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[0][21], ((delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)thisPtr)[0][22], 5);
                }
            });
        }

        /// <summary>
        /// Table for Updated, with the same UserChangedEventArgs handler type as Added and Removed.
        /// </summary>
        private static volatile ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> _Updated_;
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> MakeUpdatedTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _Updated_, new ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>>(), null);
            return _Updated_;
        }

        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>>> _Updated => _Updated_ ?? MakeUpdatedTable();

        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs>> Get_Updated2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _Updated.GetValue(_thisObj, (key) =>
            {
                unsafe
                {
                    var thisPtr = _obj.ThisPtr;
                    // Slots 13 and 14 with index 6, which sit between the Removed pair and the
                    // AuthenticationStatusChanged pair.
                    return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserChangedEventArgs_(_obj, ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[0][13], ((delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>**)thisPtr)[0][14], 6);
                }
            });
        }
    }
}
