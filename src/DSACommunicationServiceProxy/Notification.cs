using System.Runtime.Serialization;

namespace DSACommunicationServiceProxy {
    /// <summary>
    /// A notification the DSA service asks the tray to show.
    /// </summary>
    [DataContract]
    public class Notification {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public string PrimaryButtonText { get; set; }

        [DataMember]
        public string PrimaryButtonLink { get; set; }

        [DataMember]
        public string SecondaryButtonText { get; set; }

        [DataMember]
        public string SecondaryButtonLink { get; set; }

        /// <summary>
        /// Raised by an event rather than by available updates; not held back by the
        /// notification frequency.
        /// </summary>
        [DataMember]
        public bool TriggeredByEvent { get; set; }

        /// <summary>
        /// Shown even when the user chose never to be notified.
        /// </summary>
        [DataMember]
        public bool ForceShow { get; set; }
    }
}
