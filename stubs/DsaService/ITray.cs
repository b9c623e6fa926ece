using System.ServiceModel;

namespace DsaService {
    /// <summary>
    /// The tray's service contract (the tray's ITray, same name and namespace), as the DSA
    /// service calls it.
    /// </summary>
    [ServiceContract]
    public interface ITray {
        [OperationContract]
        void LanguageChanged();
    }
}
