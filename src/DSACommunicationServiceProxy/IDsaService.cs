using System.ServiceModel;

namespace DSACommunicationServiceProxy {
    /// <summary>
    /// The DSA service's contract, as the tray calls it.
    /// </summary>
    [ServiceContract]
    public interface IDsaService {
        /// <summary>
        /// The details of the service's last scan for updates.
        /// </summary>
        [OperationContract]
        AutoDetectDetails GetLastScanDetails();

        /// <summary>
        /// Tells the service the system's default culture name, such as "de-DE".
        /// </summary>
        [OperationContract]
        void SetSystemDefaultLanguage(string culture);
    }
}
