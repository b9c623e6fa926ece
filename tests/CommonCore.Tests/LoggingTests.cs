/*
 * Tests the file logger in a temporary folder that each test instance gets for itself. The tests
 * check the line format, appending versus overwriting when the logger is initialized again,
 * staying inactive when its folder can't be made, and that CrossSolutionCommon.SafeLogError
 * absorbs a logger's exception. Dispose puts a NoLogging back into Global.Logging and deletes the
 * folder, because one test leaves a throwing logger installed globally.
 */
using System;
using System.IO;
using Intel.DSA.CommonCore;
using Intel.DSA.CommonCore.Controllers;
using Intel.DSA.CommonCore.Interfaces;
using Xunit;

namespace CommonCore.Tests {
    public class LoggingTests : IDisposable {
        /// <summary>
        /// The "N" format writes the Guid as 32 hex digits without dashes, so tests running in
        /// parallel never share a folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dsa-log-tests-" + Guid.NewGuid().ToString("N"));

        public void Dispose() {
            Global.Logging = new NoLogging();
            if (Directory.Exists(_dir)) {
                Directory.Delete(_dir, true);
            }
        }

        [Fact]
        public void LineHoldsTimeLevelSourceMessageAndException() {
            var logDir = Path.Combine(_dir, "Logs");
            var logger = new LoggingController(true);
            // The Logs folder doesn't exist yet, so IsActive being true here shows that Initialize
            // created it.
            logger.Initialize(logDir, "Tray.log", false, true);
            Assert.True(logger.IsActive);

            logger.TraceInformation("Started version 1.2", typeof(LoggingTests));
            logger.TraceError("Failed to show icon", new InvalidOperationException("no shell"), typeof(string));
            logger.Dispose();
            Assert.False(logger.IsActive);

            var lines = File.ReadAllLines(Path.Combine(logDir, "Tray.log"));
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3} \[INFO\] CommonCore\.Tests\.LoggingTests: Started version 1\.2$", lines[0]);
            // Passing typeof(string) shows that the line names the source type it was given, not
            // the caller.
            Assert.Contains("[ERROR] System.String: Failed to show icon", lines[1]);
            // The exception goes on the line after the message, starting with its type name and
            // message.
            Assert.StartsWith("System.InvalidOperationException: no shell", lines[2]);
        }

        [Fact]
        public void InitializeAppendsUnlessOverwrite() {
            var logger = new LoggingController(false);
            logger.Initialize(_dir, "a.log", false, true);
            logger.TraceWarning("first", typeof(LoggingTests));
            // Initializing again without overwrite keeps "first", so the file ends with two lines.
            logger.Initialize(_dir, "a.log", false, true);
            logger.TraceWarning("second", typeof(LoggingTests));
            Assert.Equal(2, ReadLines("a.log").Length);

            // With overwrite set, the two earlier lines are dropped and only "third" remains.
            logger.Initialize(_dir, "a.log", true, true);
            logger.TraceWarning("third", typeof(LoggingTests));
            logger.Dispose();
            Assert.Single(ReadLines("a.log"));
        }

        [Fact]
        public void InactiveWhenFolderCannotBeMade() {
            // A plain file stands where the log folder's parent should be, so Logs can't be
            // created beneath it.
            Directory.CreateDirectory(_dir);
            var file = Path.Combine(_dir, "file");
            File.WriteAllText(file, "");

            var logger = new LoggingController(false);
            logger.Initialize(Path.Combine(file, "Logs"), "Tray.log", false, true);

            Assert.False(logger.IsActive);
            // Tracing on an inactive logger must return without throwing.
            logger.TraceError(new Exception("ignored"), typeof(LoggingTests));
        }

        [Fact]
        public void SafeLogErrorWritesToActiveLogAndNeverThrows() {
            var logger = new LoggingController(false);
            logger.Initialize(_dir, "Tray.log", false, true);
            Global.Logging = logger;
            CrossSolutionCommon.SafeLogError("Unhandled exception", new Exception("boom"), typeof(LoggingTests));
            logger.Dispose();
            Assert.Contains("[ERROR] CommonCore.Tests.LoggingTests: Unhandled exception", File.ReadAllText(Path.Combine(_dir, "Tray.log")));

            // ThrowingLogging reports itself active but throws from TraceError, and SafeLogError
            // must swallow that.
            Global.Logging = new ThrowingLogging();
            CrossSolutionCommon.SafeLogError("Unhandled exception", new Exception("boom"), typeof(LoggingTests));
        }

        private string[] ReadLines(string file) {
            // FileShare.ReadWrite lets the test read the log while the logger still holds it open,
            // as it does at the first count in InitializeAppendsUnlessOverwrite.
            using var stream = new FileStream(Path.Combine(_dir, file), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using var reader = new StreamReader(stream);
            return reader.ReadToEnd().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Implementing ILogging explicitly again replaces NoLogging's IsActive and TraceError for
        /// calls made through the interface.
        /// </summary>
        private class ThrowingLogging : NoLogging, ILogging {
            bool ILogging.IsActive => true;

            void ILogging.TraceError(string message, Exception exception, Type source) => throw new IOException("disk full");
        }
    }
}
