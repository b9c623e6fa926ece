/*
 * Writes time-stamped lines to one file through a shared StreamWriter. Initialize must run first
 * and can run again to switch files. Until it succeeds, and after Dispose, every write is dropped
 * without an error. One lock guards opening, writing and closing, so lines from several threads
 * don't interleave and never reach a disposed writer.
 */
using System;
using System.IO;
using Intel.DSA.CommonCore.Interfaces;

namespace Intel.DSA.CommonCore.Controllers {
    /// <summary>
    /// Writes one line an entry to a log file: time stamp, level, source type and message, and the
    /// exception where one is given.
    /// </summary>
    public class LoggingController : ILogging {
        private readonly bool _useUtcTime;
        private readonly object _lock = new object();
        private StreamWriter _writer;

        /// <param name="useUtcTime">Time stamps in UTC instead of local time.</param>
        public LoggingController(bool useUtcTime) {
            _useUtcTime = useUtcTime;
        }

        public bool IsActive => _writer is not null;

        public void Initialize(string directory, string fileName, bool overwrite, bool autoFlush) {
            lock (_lock) {
                // Closes any file already open, so a second Initialize replaces it instead of
                // leaving it open.
                _writer?.Dispose();
                _writer = null;

                try {
                    Directory.CreateDirectory(directory);
                    // Append keeps earlier entries; ReadWrite sharing lets other handles read or
                    // write the file while it is held.
                    var stream = new FileStream(Path.Combine(directory, fileName), overwrite ? FileMode.Create : FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                    _writer = new StreamWriter(stream) { AutoFlush = autoFlush };
                }
                catch (Exception ex) {
                    System.Diagnostics.Trace.TraceError($"Failed to open log {fileName} in {directory}: {ex.Message}");
                }
            }
        }

        public void TraceInformation(string message, Type source) => Write("INFO", message, null, source);

        public void TraceWarning(string message, Type source) => Write("WARNING", message, null, source);

        public void TraceWarning(string message, Exception exception, Type source) => Write("WARNING", message, exception, source);

        public void TraceError(string message, Exception exception, Type source) => Write("ERROR", message, exception, source);

        public void TraceError(Exception exception, Type source) => Write("ERROR", exception?.Message, exception, source);

        public void Dispose() {
            lock (_lock) {
                _writer?.Dispose();
                _writer = null;
            }
        }

        private void Write(string level, string message, Exception exception, Type source) {
            var time = _useUtcTime ? DateTime.UtcNow : DateTime.Now;
            // The line is formatted outside the lock so other writers wait less; a null source
            // leaves the type name empty.
            var line = $"{time:yyyy-MM-dd HH:mm:ss.fff} [{level}] {source?.FullName}: {message}";

            if (exception is not null) {
                line += Environment.NewLine + exception;
            }

            lock (_lock) {
                _writer?.WriteLine(line);
            }
        }
    }
}
