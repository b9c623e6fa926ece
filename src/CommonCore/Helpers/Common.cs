using System;
using System.IO;
using System.Linq;
using Intel.DSA.CommonCore.Controllers;

namespace Intel.DSA.CommonCore.Helpers {
    public static class Common {
        public const string INSTALLER_LOG_PATTERN = "DSA*Install*.log";

        public static Version DsaVersion { get; set; }

        public static string DsaVersionString { get; set; }

        /// <summary>
        /// Whether a .NET 8 desktop runtime is installed beside the running runtime.
        /// </summary>
        public static bool IsDotNet8Installed() {
            try {
                // The running runtime sits in <root>/shared/Microsoft.NETCore.App/<version>.
                var shared = Directory.GetParent(Path.GetDirectoryName(typeof(object).Assembly.Location)).Parent.FullName;
                var desktop = Path.Combine(shared, "Microsoft.WindowsDesktop.App");
                return Directory.Exists(desktop) && Directory.GetDirectories(desktop, "8.*").Any();
            }
            catch (Exception ex) {
                CrossSolutionCommon.SafeLogError("Failed to look for the .NET 8 desktop runtime", ex, typeof(Common));
                return false;
            }
        }

        /// <summary>
        /// Copies the installer's log files from the temporary folder into the DSA log folder.
        /// </summary>
        public static void CopyInstallerLogs() {
            try {
                var logDirectory = new SettingsReadController().GetDsaLocalLogDirectory();
                Directory.CreateDirectory(logDirectory);

                foreach (var file in Directory.GetFiles(Path.GetTempPath(), INSTALLER_LOG_PATTERN)) {
                    File.Copy(file, Path.Combine(logDirectory, Path.GetFileName(file)), true);
                }
            }
            catch (Exception ex) {
                CrossSolutionCommon.SafeLogError("Failed to copy installer logs", ex, typeof(Common));
            }
        }
    }
}
