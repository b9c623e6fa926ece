// Stand-in for System.ServiceModel.NetNamedPipeBinding (client side), which no registry here
// serves. Each request connects to the pipe its endpoint address names (a named pipe on
// Windows, a local socket elsewhere), writes the message and reads the reply. A call fails with
// EndpointNotFoundException when nothing listens there, as it does while the DSA service is not
// running.
using System.IO;
using System.IO.Pipes;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace System.ServiceModel {
    public class NetNamedPipeBinding : Binding {
        public override string Scheme => "net.pipe";

        public override BindingElementCollection CreateBindingElements() {
            return new BindingElementCollection { new BinaryMessageEncodingBindingElement(), new NamedPipeTransportBindingElement() };
        }

        private sealed class NamedPipeTransportBindingElement : TransportBindingElement {
            public override string Scheme => "net.pipe";

            public override BindingElement Clone() => new NamedPipeTransportBindingElement();

            public override bool CanBuildChannelFactory<TChannel>(BindingContext context) => typeof(TChannel) == typeof(IRequestChannel);

            public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context) => new NamedPipeChannelFactory<TChannel>(context.Binding);
        }

        private sealed class NamedPipeChannelFactory<TChannel> : ChannelFactoryBase<TChannel> {
            public NamedPipeChannelFactory(IDefaultCommunicationTimeouts timeouts) : base(timeouts) {
            }

            protected override TChannel OnCreateChannel(EndpointAddress address, Uri via) => (TChannel)(object)new NamedPipeRequestChannel(this, address, via);

            protected override void OnOpen(TimeSpan timeout) {
            }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) => Completed(callback);

            protected override void OnEndOpen(IAsyncResult result) {
            }
        }

        /// <summary>
        /// Sends each request on a connection of its own.
        /// </summary>
        private sealed class NamedPipeRequestChannel : ChannelBase, IRequestChannel {
            /// <summary>
            /// How long a request waits for the pipe before the endpoint counts as not listening.
            /// </summary>
            private static readonly TimeSpan ConnectTimeout = TimeSpan.FromSeconds(1);

            public NamedPipeRequestChannel(ChannelManagerBase manager, EndpointAddress address, Uri via) : base(manager) {
                RemoteAddress = address;
                Via = via;
            }

            public EndpointAddress RemoteAddress { get; }

            public Uri Via { get; }

            public Message Request(Message message) => Request(message, DefaultSendTimeout);

            public Message Request(Message message, TimeSpan timeout) {
                using var pipe = new NamedPipeClientStream(".", NamedPipeFraming.PipeName(Via), PipeDirection.InOut);

                try {
                    pipe.Connect(timeout < ConnectTimeout ? timeout : ConnectTimeout);
                }
                catch (TimeoutException) {
                    throw new EndpointNotFoundException($"There was no endpoint listening at {Via}.");
                }

                try {
                    NamedPipeFraming.Write(pipe, message);
                    return NamedPipeFraming.Read(pipe) ?? throw new CommunicationException($"{Via} closed the pipe without a reply.");
                }
                catch (IOException ex) {
                    throw new CommunicationException($"The pipe to {Via} failed.", ex);
                }
            }

            public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state) => BeginRequest(message, DefaultSendTimeout, callback, state);

            public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state) {
                var task = Task.Factory.StartNew(_ => Request(message, timeout), state);
                task.ContinueWith(t => callback?.Invoke(t));
                return task;
            }

            public Message EndRequest(IAsyncResult result) => ((Task<Message>)result).GetAwaiter().GetResult();

            protected override void OnAbort() {
            }

            protected override void OnOpen(TimeSpan timeout) {
            }

            protected override void OnClose(TimeSpan timeout) {
            }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) => Completed(callback);

            protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state) => Completed(callback);

            protected override void OnEndOpen(IAsyncResult result) {
            }

            protected override void OnEndClose(IAsyncResult result) {
            }
        }

        /// <summary>
        /// Opening and closing have nothing to wait for: they complete at once.
        /// </summary>
        private static IAsyncResult Completed(AsyncCallback callback) {
            callback?.Invoke(Task.CompletedTask);
            return Task.CompletedTask;
        }
    }
}
