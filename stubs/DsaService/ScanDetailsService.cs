using System;
using System.IO;
using System.Text.Json;
using DSACommunicationServiceProxy;
using Intel.DSA.CommonCore.Controllers;

namespace DsaService {
    /// <summary>
    /// The DSA service's side of <see cref="IDsaService"/>, as the stand-in serves it.
    /// </summary>
    public class ScanDetailsService : IDsaService {
        private readonly string _scanDetailsFile;

        public ScanDetailsService(string scanDetailsFile) {
            _scanDetailsFile = scanDetailsFile;
        }

        /// <summary>
        /// Read from the file on each call, so an edit shows at the tray's next poll.
        /// </summary>
        public AutoDetectDetails GetLastScanDetails() => JsonSerializer.Deserialize<AutoDetectDetails>(File.ReadAllText(_scanDetailsFile));

        public void SetSystemDefaultLanguage(string culture) {
            Console.WriteLine($"SetSystemDefaultLanguage: {culture}");
            Program.StoreSetting(SettingsReadController.SYSTEM_DEFAULT_LANGUAGE_VALUE, culture);
        }
    }
}
