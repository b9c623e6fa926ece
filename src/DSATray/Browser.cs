using System.Diagnostics;

namespace DSATray {
    /// <summary>
    /// Opens links the way the openbrowser argument opens the DSA page.
    /// </summary>
    public static class Browser {
        public static void Open(string url) {
            Process.Start(new ProcessStartInfo {
                FileName = "explorer",
                Arguments = url,
                UseShellExecute = true,
            });
        }
    }
}
