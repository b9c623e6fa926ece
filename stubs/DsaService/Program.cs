// Plain stand-in for the DSA service, a host program this machine can't have. It serves
// IDsaService at net.pipe://localhost/dsa/dsa from a scan details file and, told on its input
// that the language changed, calls the tray's ITray at net.pipe://localhost/dsatray/tray.
// Started as: dotnet run --project stubs/DsaService -- <scan details file>
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using CoreWCF.Channels;
using DSACommunicationServiceProxy;
using Intel.DSA.CommonCore;
using Intel.DSA.CommonCore.Controllers;
using Intel.DSA.CommonCore.Enums;

namespace DsaService {
    public static class Program {
        public const string DSA_ADDRESS = "net.pipe://localhost/dsa/dsa";
        public const string TRAY_ADDRESS = "net.pipe://localhost/dsatray/tray";

        /// <summary>
        /// Serves until "exit" or the end of its input. Each line
        /// "language &lt;SystemDefault|English|German&gt;" stores that language setting and tells the tray.
        /// </summary>
        public static async Task<int> Main(string[] args) {
            if (args.Length != 1) {
                Console.Error.WriteLine("Usage: DsaService <scan details file>");
                return 2;
            }

            var listener = new NamedPipeServiceListener(new Uri(DSA_ADDRESS), typeof(IDsaService), () => new ScanDetailsService(args[0]));
            listener.Start();
            Console.WriteLine($"Serving {args[0]} at {DSA_ADDRESS}");

            string line;
            while ((line = Console.ReadLine()) is not null && line.Trim() != "exit") {
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);

                if (words.Length == 2 && words[0] == "language" && Enum.TryParse(words[1], true, out LanguageSetting setting) && Enum.IsDefined(setting)) {
                    StoreSetting(SettingsReadController.LANGUAGE_SETTING_VALUE, setting.ToString());
                    TellTrayLanguageChanged();
                }
                else if (words.Length > 0) {
                    Console.WriteLine("Commands: language <SystemDefault|English|German>, exit");
                }
            }

            await listener.StopAsync();
            return 0;
        }

        /// <summary>
        /// Stores a value under the settings key that <see cref="SettingsReadController"/> reads.
        /// </summary>
        public static void StoreSetting(string name, string value) {
            try {
                Global.Registry.SetStringValue(SettingsReadController.SETTINGS_HIVE, SettingsReadController.SETTINGS_KEY, name, value);
                Console.WriteLine($"Stored {name} = {value}");
            }
            catch (Exception ex) {
                Console.WriteLine($"Storing {name} failed: {ex.GetType().Name}: {ex.Message}");
            }
        }

        private static void TellTrayLanguageChanged() {
            var factory = new ChannelFactory<ITray>(new NetNamedPipeBinding(), new EndpointAddress(TRAY_ADDRESS));

            try {
                factory.CreateChannel().LanguageChanged();
                Console.WriteLine("Told the tray the language changed");
            }
            catch (Exception ex) {
                Console.WriteLine($"Telling the tray failed: {ex.GetType().Name}: {ex.Message}");
            }
            finally {
                factory.Abort();
            }
        }
    }
}
