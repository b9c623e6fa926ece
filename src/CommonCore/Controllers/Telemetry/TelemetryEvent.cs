/*
 * Holds the fields TelemetryController fills from an exception before passing them to its sink;
 * ToString joins them into one line.
 */
namespace Intel.DSA.CommonCore.Controllers.Telemetry {
    /// <summary>
    /// One recorded exception, as handed to the telemetry sink.
    /// </summary>
    public class TelemetryEvent {
        /// <summary>
        /// Full type name; null when no exception was recorded.
        /// </summary>
        public string ExceptionType { get; set; }

        public string Message { get; set; }

        public string Source { get; set; }

        public bool Handled { get; set; }

        public string Place { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Null fields print as empty text.
        /// </summary>
        public override string ToString() => $"{ExceptionType}: {Message} (source {Source}, place {Place}, handled {Handled}, version {Version})";
    }
}
