using Intel.DSA.CommonCore.Controllers;
using Intel.DSA.CommonCore.Controllers.Computer;
using Intel.DSA.CommonCore.Controllers.Telemetry;
using Intel.DSA.CommonCore.Interfaces;

namespace Intel.DSA.CommonCore {
    /// <summary>
    /// Process-wide services. Logging starts inactive until the program sets it up; localization
    /// and the registry work as created.
    /// </summary>
    public static class Global {
        public static ILogging Logging { get; set; } = new NoLogging();

        public static ILogging NetworkLogging { get; set; } = new NoLogging();

        public static TelemetryController Telemetry { get; set; }

        public static LocalizationController Localization { get; set; } = new LocalizationController();

        public static IRegistryController Registry { get; set; } = new RegistryController();
    }
}
