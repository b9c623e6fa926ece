using System;
using Intel.DSA.CommonCore.Interfaces;

namespace Intel.DSA.CommonCore.Controllers.Telemetry {
    /// <summary>
    /// Builds telemetry events and hands them to a sink.
    /// </summary>
    public class TelemetryController {
        private readonly ITelemetrySink _sink;
        private readonly string _version;

        public TelemetryController(ITelemetrySink sink, string version) {
            _sink = sink;
            _version = version;
        }

        /// <param name="handled">Whether the program handled the exception.</param>
        /// <param name="place">Where the exception was caught.</param>
        public void RecordException(Exception exception, Type source, bool handled, string place) {
            _sink.Send(new TelemetryEvent {
                ExceptionType = exception?.GetType().FullName,
                Message = exception?.Message,
                Source = source?.FullName,
                Handled = handled,
                Place = place,
                Version = _version,
            });
        }
    }
}
