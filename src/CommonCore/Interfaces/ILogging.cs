using System;

namespace Intel.DSA.CommonCore.Interfaces {
    /// <summary>
    /// The logging surface of <see cref="Global.Logging"/> and <see cref="Global.NetworkLogging"/>.
    /// </summary>
    public interface ILogging : IDisposable {
        /// <summary>
        /// True once the log file is open for writing.
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Opens <paramref name="fileName"/> in <paramref name="directory"/>, creating the folder.
        /// <paramref name="overwrite"/> starts a new file instead of appending;
        /// <paramref name="autoFlush"/> writes every line through to the file at once.
        /// </summary>
        void Initialize(string directory, string fileName, bool overwrite, bool autoFlush);

        void TraceInformation(string message, Type source);

        void TraceWarning(string message, Type source);

        void TraceWarning(string message, Exception exception, Type source);

        void TraceError(string message, Exception exception, Type source);

        void TraceError(Exception exception, Type source);
    }
}
