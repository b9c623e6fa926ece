using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Intel.DSA.CommonCore.Helpers {
    public static class InstallationHelpers {
        private const uint LOAD_LIBRARY_SEARCH_DEFAULT_DIRS = 0x00001000;

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetDefaultDllDirectories(uint directoryFlags);

        /// <summary>
        /// Limits DLL loading to the default directories, leaving out the PATH.
        /// </summary>
        /// <returns>The error when the call failed, else null.</returns>
        public static Win32Exception SetDefaultDllDirectoriesToNonPathSearch() {
            if (!SetDefaultDllDirectories(LOAD_LIBRARY_SEARCH_DEFAULT_DIRS)) {
                return new Win32Exception(Marshal.GetLastWin32Error());
            }

            return null;
        }
    }
}
