using Intel.DSA.CommonCore.Controllers.Telemetry;

namespace Intel.DSA.CommonCore.Interfaces {
    /// <summary>
    /// Receives the events that <see cref="TelemetryController"/> builds.
    /// </summary>
    public interface ITelemetrySink {
        void Send(TelemetryEvent telemetryEvent);
    }
}
