using System;

namespace Intel.DSA.CommonCore {
    public static class CommonConstants {
        /// <summary>
        /// True on Windows 10 and later, where toast notifications are available.
        /// </summary>
        public static bool IsWin10 => OperatingSystem.IsWindowsVersionAtLeast(10);
    }
}
