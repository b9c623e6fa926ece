using System;
using System.Diagnostics;

namespace Intel.DSA.CommonCore {
    public static class CrossSolutionCommon {
        /// <summary>
        /// Logs an error through <see cref="Global.Logging"/> when it is active, else to
        /// <see cref="Trace"/>. It never throws.
        /// </summary>
        public static void SafeLogError(string message, Exception exception, Type source) {
            try {
                if (Global.Logging is not null && Global.Logging.IsActive) {
                    Global.Logging.TraceError(message, exception, source);
                }
                else {
                    Trace.TraceError($"{source?.FullName}: {message}: {exception}");
                }
            }
            catch { /* Logging an error must not raise another. */ }
        }
    }
}
