using System.ServiceModel;

namespace DSATray.TrayCommunicationService {
    /// <summary>
    /// The tray's service, called by the DSA service.
    /// </summary>
    [ServiceContract]
    public interface ITray {
        /// <summary>
        /// Tells the tray that the user changed the language setting.
        /// </summary>
        [OperationContract]
        void LanguageChanged();
    }
}
