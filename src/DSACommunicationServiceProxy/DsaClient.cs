/*
 * Calls the DSA service over WCF: each IDsaService method forwards to the channel that ClientBase
 * builds from the given binding and endpoint address.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace DSACommunicationServiceProxy {
    /// <summary>
    /// WCF client of the DSA service.
    /// </summary>
    public class DsaClient : ClientBase<IDsaService>, IDsaService {
        public DsaClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }

        public AutoDetectDetails GetLastScanDetails() => Channel.GetLastScanDetails();

        public void SetSystemDefaultLanguage(string culture) => Channel.SetSystemDefaultLanguage(culture);
    }
}
