using System;
using System.Collections.Generic;
using Intel.DSA.CommonCore.Interfaces;
using Microsoft.Win32;
using Xunit;

// The tests share Global's static services, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CommonCore.Tests {
    /// <summary>
    /// A registry in memory; with <see cref="Broken"/> set, every call throws.
    /// </summary>
    internal class TestRegistry : IRegistryController {
        public Dictionary<string, string> Values { get; } = new Dictionary<string, string>();

        public bool Broken { get; set; }

        public string GetStringValue(RegistryHive hive, string key, string name) {
            Check();
            return Values.TryGetValue($"{hive}\\{key}\\{name}", out var value) ? value : null;
        }

        public void CreateKeyIfNotExist(RegistryHive hive, string key) => Check();

        public void SetStringValue(RegistryHive hive, string key, string name, string value) {
            Check();
            Values[$"{hive}\\{key}\\{name}"] = value;
        }

        private void Check() {
            if (Broken) {
                throw new UnauthorizedAccessException("test registry is broken");
            }
        }
    }
}
