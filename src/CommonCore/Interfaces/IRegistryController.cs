using Microsoft.Win32;

namespace Intel.DSA.CommonCore.Interfaces {
    /// <summary>
    /// String values under registry keys, as <see cref="Global.Registry"/> reads and writes them.
    /// </summary>
    public interface IRegistryController {
        /// <summary>
        /// The value, or null when the key or the value is missing.
        /// </summary>
        string GetStringValue(RegistryHive hive, string key, string name);

        void CreateKeyIfNotExist(RegistryHive hive, string key);

        void SetStringValue(RegistryHive hive, string key, string name, string value);
    }
}
