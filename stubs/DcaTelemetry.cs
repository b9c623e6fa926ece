// Stand-in for the maker's telemetry collector: it writes each telemetry event to Global.Logging
// instead of sending it anywhere.
using Intel.DSA.CommonCore.Interfaces;

namespace Intel.DSA.CommonCore.Controllers.Telemetry {
    public class DcaTelemetry : ITelemetrySink {
        public void Send(TelemetryEvent telemetryEvent) {
            Global.Logging?.TraceInformation($"Telemetry: {telemetryEvent}", typeof(DcaTelemetry));
        }
    }
}
