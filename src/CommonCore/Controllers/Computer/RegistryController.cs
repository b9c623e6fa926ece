/*
 * Reads and writes string values in one registry hive. Each call opens the hive's base key in the
 * default view, then opens or creates the subkey, and disposes both keys before it returns.
 */
using Intel.DSA.CommonCore.Interfaces;
using Microsoft.Win32;

namespace Intel.DSA.CommonCore.Controllers.Computer {
    /// <summary>
    /// String values in this computer's registry, in its default view.
    /// </summary>
    public class RegistryController : IRegistryController {
        /// <summary>
        /// Null when the subkey or the value is missing; a value of another kind comes back through
        /// its ToString.
        /// </summary>
        public string GetStringValue(RegistryHive hive, string key, string name) {
            using var baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default);
            using var subKey = baseKey.OpenSubKey(key);
            return subKey?.GetValue(name)?.ToString();
        }

        public void CreateKeyIfNotExist(RegistryHive hive, string key) {
            using var baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default);
            // CreateSubKey opens the key or creates it; the handle is only disposed.
            using var subKey = baseKey.CreateSubKey(key);
        }

        public void SetStringValue(RegistryHive hive, string key, string name, string value) {
            using var baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default);
            // Opened writable, and created when missing, so the value can be set.
            using var subKey = baseKey.CreateSubKey(key, true);
            subKey.SetValue(name, value, RegistryValueKind.String);
        }
    }
}
