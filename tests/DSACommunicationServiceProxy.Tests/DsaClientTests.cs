using System.ServiceModel;
using DSACommunicationServiceProxy;
using Xunit;

namespace DSACommunicationServiceProxy.Tests {
    public class DsaClientTests {
        /// <summary>
        /// The tray polls this way; with no DSA service listening the call must fail with the
        /// exception the tray treats as "service not running".
        /// </summary>
        [Fact]
        public void CallWithNoServiceListeningFailsWithEndpointNotFound() {
            using var client = new DsaClient(new NetNamedPipeBinding(), new EndpointAddress("net.pipe://localhost/dsa/dsa"));

            Assert.Throws<EndpointNotFoundException>(() => client.GetLastScanDetails());
        }
    }
}
