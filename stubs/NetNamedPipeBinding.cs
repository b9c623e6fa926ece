// Stand-in for System.ServiceModel.NetNamedPipeBinding (client side), which no registry here
// serves. This machine has no named-pipe transport: a call through this binding fails with
// EndpointNotFoundException, as a call does when the DSA service is not running.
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

        /// <summary>
        /// Opens like any factory; each channel it is asked for fails, as no endpoint listens.
        /// </summary>
        private sealed class NamedPipeChannelFactory<TChannel> : ChannelFactoryBase<TChannel> {
            public NamedPipeChannelFactory(IDefaultCommunicationTimeouts timeouts) : base(timeouts) {
            }

            protected override TChannel OnCreateChannel(EndpointAddress address, Uri via) {
                throw new EndpointNotFoundException($"There was no endpoint listening at {address.Uri}: this machine has no named-pipe transport.");
            }

            protected override void OnOpen(TimeSpan timeout) {
            }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) {
                callback?.Invoke(Task.CompletedTask);
                return Task.CompletedTask;
            }

            protected override void OnEndOpen(IAsyncResult result) {
            }
        }
    }
}
