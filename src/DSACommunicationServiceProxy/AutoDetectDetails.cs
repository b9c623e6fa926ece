using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DSACommunicationServiceProxy {
    /// <summary>
    /// The result of the DSA service's last scan.
    /// </summary>
    [DataContract]
    public class AutoDetectDetails {
        [DataMember]
        public List<Notification> Notifications { get; set; } = new List<Notification>();

        [DataMember]
        public int AvailableUpdates { get; set; }

        [DataMember]
        public bool IsWin11 { get; set; }

        /// <summary>
        /// The ids of all available updates, each followed by ';'.
        /// </summary>
        [DataMember]
        public string AllUpdateIds { get; set; }

        /// <summary>
        /// The ids of the updates the user has not hidden, each followed by ';'.
        /// </summary>
        [DataMember]
        public string NotHiddenUpdateIds { get; set; }
    }
}
