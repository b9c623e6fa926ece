using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using CoreWCF.Configuration;
using DSACommunicationServiceProxy;
using DsaService;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace DSACommunicationServiceProxy.Tests {
    /// <summary>
    /// The tray's calls over the pipe transport, to the DSA service stand-in and back. They share
    /// the pipe names, so they run one after another in this class.
    /// </summary>
    public class DsaClientTests {
        private static readonly string ExampleFile = Path.Combine(AppContext.BaseDirectory, "scan-details.json");

        /// <summary>
        /// The tray polls this way; with no DSA service listening the call must fail with the
        /// exception the tray treats as "service not running".
        /// </summary>
        [Fact]
        public void CallWithNoServiceListeningFailsWithEndpointNotFound() {
            using var client = new DsaClient(new NetNamedPipeBinding(), new EndpointAddress("net.pipe://localhost/dsa/dsa"));

            Assert.Throws<EndpointNotFoundException>(() => client.GetLastScanDetails());
        }

        /// <summary>
        /// Each poll reads the scan details file anew; a file the service can't read comes back as
        /// a fault, not as "service not running".
        /// </summary>
        [Fact]
        public void PollGetsTheScanDetailsFileAsItStandsNow() {
            var file = Path.GetTempFileName();
            File.Copy(ExampleFile, file, true);
            using var service = new StandIn(file);

            var details = Poll();
            Assert.Equal(2, details.AvailableUpdates);
            Assert.True(details.IsWin11);
            Assert.Equal("graphics-31.0.101;wifi-23.80.0;", details.AllUpdateIds);
            Assert.Equal("graphics-31.0.101;wifi-23.80.0;", details.NotHiddenUpdateIds);
            Assert.Collection(details.Notifications,
                update => {
                    Assert.False(update.TriggeredByEvent);
                    Assert.Equal("Show updates", update.PrimaryButtonText);
                    Assert.Equal("http://localhost/dsa/remind", update.SecondaryButtonLink);
                },
                restart => {
                    Assert.True(restart.TriggeredByEvent);
                    Assert.True(restart.ForceShow);
                    Assert.Null(restart.PrimaryButtonLink);
                });

            File.WriteAllText(file, "{ \"AvailableUpdates\": 0 }");
            details = Poll();
            Assert.Equal(0, details.AvailableUpdates);
            Assert.Empty(details.Notifications);

            File.WriteAllText(file, "no scan yet");
            Assert.Throws<FaultException>(() => Poll());
        }

        /// <summary>
        /// The system default language the tray reports reaches the service.
        /// </summary>
        [Fact]
        public void SystemDefaultLanguageReachesTheService() {
            using var service = new StandIn(ExampleFile);
            using var client = new DsaClient(new NetNamedPipeBinding(), new EndpointAddress("net.pipe://localhost/dsa/dsa"));

            client.SetSystemDefaultLanguage("de-DE");

            service.WaitFor("SetSystemDefaultLanguage: de-DE");
        }

        /// <summary>
        /// The service's language command reaches the tray's ITray service, hosted as the tray
        /// hosts it, while the host runs, and not after it stopped.
        /// </summary>
        [Fact]
        public async Task LanguageCommandCallsTheTrayWhileItsHostRuns() {
            var builder = WebApplication.CreateBuilder();
            // Kestrel can't listen on a named pipe here; a loopback port stands in for it.
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            builder.WebHost.UseNetNamedPipe(options => options.Listen(new Uri("net.pipe://localhost/dsatray")));
            builder.Services.AddServiceModelServices();
            await using var host = builder.Build();
            host.UseServiceModel(serviceBuilder => {
                serviceBuilder.AddService<TestTray>();
                serviceBuilder.AddServiceEndpoint<TestTray, ITray>(new CoreWCF.NetNamedPipeBinding(), "/tray");
            });
            host.Start();
            using var service = new StandIn(ExampleFile);

            service.Send("language German");
            service.WaitFor("Told the tray the language changed");
            Assert.Equal(1, TestTray.Calls);

            await host.StopAsync();
            service.Send("language English");
            service.WaitFor("Telling the tray failed: EndpointNotFoundException");
            Assert.Equal(1, TestTray.Calls);
        }

        private static AutoDetectDetails Poll() {
            using var client = new DsaClient(new NetNamedPipeBinding(), new EndpointAddress("net.pipe://localhost/dsa/dsa"));
            return client.GetLastScanDetails();
        }

        public class TestTray : ITray {
            private static int _calls;

            public static int Calls => _calls;

            public void LanguageChanged() => Interlocked.Increment(ref _calls);
        }

        /// <summary>
        /// The DSA service stand-in, started as a program of its own from the test's output folder.
        /// </summary>
        private sealed class StandIn : IDisposable {
            private readonly Process _process;
            private readonly BlockingCollection<string> _output = new BlockingCollection<string>();

            public StandIn(string scanDetailsFile) {
                _process = Process.Start(new ProcessStartInfo("dotnet") {
                    ArgumentList = { Path.Combine(AppContext.BaseDirectory, "DsaService.dll"), scanDetailsFile },
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                });
                _process.OutputDataReceived += (_, e) => {
                    if (e.Data is not null) {
                        _output.Add(e.Data);
                    }
                };
                _process.BeginOutputReadLine();
                WaitFor("Serving");
            }

            public void Send(string line) => _process.StandardInput.WriteLine(line);

            public void WaitFor(string text) {
                while (_output.TryTake(out var line, TimeSpan.FromSeconds(30))) {
                    if (line.Contains(text)) {
                        return;
                    }
                }

                throw new TimeoutException($"The DSA service stand-in never printed \"{text}\".");
            }

            public void Dispose() {
                Send("exit");
                if (!_process.WaitForExit(10000)) {
                    _process.Kill();
                }
                _process.Dispose();
            }
        }
    }
}
