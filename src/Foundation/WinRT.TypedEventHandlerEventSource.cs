#pragma warning disable
// WinRT interop: the shared base of the TypedEventHandler event sources.

namespace WinRT
{
    /// <summary>
    /// Subscribes handlers of a TypedEventHandler event with the native object: each handler is
    /// marshaled through the SDK's ABI TypedEventHandler, and every native invocation is forwarded
    /// to the handlers subscribed at that time.
    /// </summary>
    internal abstract unsafe class TypedEventHandlerEventSource<TSender, TResult> : global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<TSender, TResult>>
    {
        protected TypedEventHandlerEventSource(global::WinRT.IObjectReference objectReference, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int> removeHandler, int index)
            : base(objectReference, addHandler, removeHandler, index)
        {
        }

        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::Windows.Foundation.TypedEventHandler<TSender, TResult> handler) => global::ABI.Windows.Foundation.TypedEventHandler<TSender, TResult>.CreateMarshaler2(handler);

        protected override global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<TSender, TResult>> CreateEventSourceState() => new EventState(ObjectReference.ThisPtr, Index);

        private sealed class EventState : global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<TSender, TResult>>
        {
            public EventState(global::System.IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override global::Windows.Foundation.TypedEventHandler<TSender, TResult> GetEventInvoke() => (sender, args) => TargetDelegate?.Invoke(sender, args);
        }
    }
}
