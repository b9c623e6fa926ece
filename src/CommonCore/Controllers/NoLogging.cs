/*
 * Implements ILogging with methods that do nothing, so callers can log before a real logger is set
 * up without checking for null. IsActive is always false, which makes
 * CrossSolutionCommon.SafeLogError write to Trace instead.
 */
using System;
using Intel.DSA.CommonCore.Interfaces;

namespace Intel.DSA.CommonCore.Controllers {
    /// <summary>
    /// A logger that writes nothing and is never active.
    /// </summary>
    public class NoLogging : ILogging {
        public bool IsActive => false;

        public void Initialize(string directory, string fileName, bool overwrite, bool autoFlush) { }

        public void TraceInformation(string message, Type source) { }

        public void TraceWarning(string message, Type source) { }

        public void TraceWarning(string message, Exception exception, Type source) { }

        public void TraceError(string message, Exception exception, Type source) { }

        public void TraceError(Exception exception, Type source) { }

        public void Dispose() { }
    }
}
