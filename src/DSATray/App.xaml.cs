/*
 * Runs the tray side of the assistant. Startup exits a second copy of the process, sets up logging
 * and shows the notify icon, checks for .NET 8, then starts telemetry, localization, toast
 * registration and a self-hosted CoreWCF service on named pipes. After startup, CheckForNewScan
 * polls the assistant service over a named pipe every fifteen minutes, updating the tray icon and
 * tooltip and deciding whether to show notifications. Each poll schedules the next one on the
 * thread pool. _lastNotifiedFallback and _updateIdsFallback keep in-memory copies of registry
 * values, so notification throttling still works when registry reads or writes fail. OnExit stops
 * the service host, disposes the icon and then disposes logging.
 */
using CoreWCF.Configuration;
using DSACommunicationServiceProxy;
using DSATray.Notifications;
using DSATray.ViewModels;
using Intel.DSA.Common.Rules.Enums;
using Intel.DSA.CommonCore;
using Intel.DSA.CommonCore.Controllers;
using Intel.DSA.CommonCore.Controllers.Computer;
using Intel.DSA.CommonCore.Controllers.Telemetry;
using Intel.DSA.CommonCore.Enums;
using Intel.DSA.CommonCore.Helpers;
using Intel.DSA.CommonCore.Interfaces;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Hosting;
using Microsoft.Toolkit.Uwp.Notifications;
using Microsoft.Win32;
using NotifyIcon.Wpf;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Threading;
using WPFLocalizeExtension.Engine;
using CommonCore = Intel.DSA.CommonCore;
using ITray = DSATray.TrayCommunicationService.ITray;
using Tray = DSATray.TrayCommunicationService.Tray;

namespace DSATray {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
        public string CultureSetting { get; set; }
        /// <summary>
        /// Set once in SetCulture from the UI culture read before the thread's UI culture is
        /// replaced with the chosen language.
        /// </summary>
        public string SystemCulture { get; private set; }
        /// <summary>
        /// When true, the next successful poll in CheckForNewScan re-reads the language setting,
        /// applies it to the polling thread and sets this back to false.
        /// </summary>
        public bool LanguageChanged { get; set; }
        /// <summary>
        /// App user model id used to register the toast COM activator on Windows 10.
        /// </summary>
        private const string APP_ID = "Intel.Dsa.Tray";
        /// <summary>
        /// Resolved from application resources in OnStartup and null before that, which is why
        /// OnExit and the Windows 7/8 tooltip methods check for null.
        /// </summary>
        private NotifyIconComponent _notifyIconComponent;
        private const int SCAN_CHECK_START_DELAY_MS = 100;
        /// <summary>
        /// 15 × 60 × 1000 = 900,000 ms between polls.
        /// </summary>
        private const int DEFAULT_SCAN_CHECK_INTERVAL_MS = 15 * 60 * 1000; // 15 min
        /// <summary>
        /// Used both after a successful poll and after a failed one, so a service that is down is
        /// retried at the same pace.
        /// </summary>
        private int _scanCheckInterval;
        /// <summary>
        /// Ticks (UTC) of the last update notification. DateTime.MinValue.Ticks means never. It
        /// only moves forward from the registry, because a registry value replaces it only when
        /// larger.
        /// </summary>
        private long _lastNotifiedFallback;
        /// <summary>
        /// Last known update id list, used by the OnceADay check when the registry value is empty
        /// or unreadable.
        /// </summary>
        private string _updateIdsFallback;
        private string _cultureSetting;
        /// <summary>
        /// Keeps the endpoint-missing warning to one log entry per outage. It is cleared after the
        /// next successful poll.
        /// </summary>
        private bool _pollingFailedEndpointMissing;
        // Self-hosted WCF ASP.NET Core web application for ITray service.
        private Microsoft.AspNetCore.Builder.WebApplication _wcfHost;

        /// <summary>
        /// Hooked in the constructor so exceptions thrown before OnStartup installs the dispatcher
        /// handler are still logged.
        /// </summary>
        public App() {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        protected override void OnStartup(StartupEventArgs e) {
            try {
                base.OnStartup(e);

                // If restricting DLL search directories fails, startup stops here. No icon,
                // logging or polling is set up, and the process is not shut down.
                var win32Exception = InstallationHelpers.SetDefaultDllDirectoriesToNonPathSearch();
                if (win32Exception != null) {
                    try {
                        CrossSolutionCommon.SafeLogError("Win32 exception", win32Exception, GetType());
                    }
                    catch { /* Exception logging is not critical. Prevent logging issues. */ }
                    return;
                }

                Dispatcher.UnhandledException += Dispatcher_UnhandledException;

                // Exit if another instance of the application is already running
                var dsaTrayProcess = Process.GetCurrentProcess();

                try {
                    // The result includes the current process, so a length above 1 means another
                    // process with the same name is already running.
                    Process[] processes = Process.GetProcessesByName(dsaTrayProcess.ProcessName);

                    if (processes.Length > 1) {
                        Current.Shutdown(); // Exit the newly launched instance of the process.
                        return;
                    }
                }
                catch { /* Multiple app instance handling is not critical. Prevent issues in handling. */ }

                // Must come before StartShowIconTask and every later step, because they write to
                // Global.Logging without null checks.
                InitLogging();
                // FindResource throws if the key is missing. The outer catch then ends startup.
                _notifyIconComponent = (NotifyIconComponent)FindResource("NotifyIconComponent");

                // Runs in the background, so startup goes on while the icon keeps retrying.
                StartShowIconTask();

                // Without .NET 8 the tray only shows a reboot tooltip. Telemetry, the WCF host and
                // polling are never started.
                if (!CommonCore.Helpers.Common.IsDotNet8Installed()) {
                    NotifyUserRebootWin7or8();
                    return;
                }

                // Initialize telemetry before the application is initialized.
                CommonCore.Helpers.Common.DsaVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                CommonCore.Helpers.Common.DsaVersionString = CommonCore.Helpers.Common.DsaVersion.ToString();
                // Global.Telemetry stays unset if anything above this line throws. The catch below
                // then fails on RecordException, which its inner catch absorbs.
                Global.Telemetry = new TelemetryController(new DcaTelemetry(), CommonCore.Helpers.Common.DsaVersionString);

                // InitApplication sets the culture and starts polling before the WCF host starts,
                // so the first poll may run while the host is still coming up.
                InitApplication();
                InitTrayWcfHost();
                ProcessCommandLineArgs(e.Args);

                // Copy installer logs 30 seconds after startup.
                _ = Task.Run(async () => {
                    // 30,000 ms = 30 seconds after startup. The task is not awaited, so any
                    // exception in it is not observed here.
                    await Task.Delay(30000);
                    CommonCore.Helpers.Common.CopyInstallerLogs();
                });
            }
            catch (Exception ex) {
                try {
                    CrossSolutionCommon.SafeLogError("Unhandled exception", ex, GetType());
                    Global.Telemetry.RecordException(ex, GetType(), false, "OnStartup");
                }
                catch { /* Exception logging is not critical. Prevent logging issues. */ }
            }
        }

        protected override void OnExit(ExitEventArgs e) {
            try {
                try {
                    // Stop the WCF service.
                    Task.Run(async () => {
                        if (_wcfHost is not null) {
                            try {
                                await _wcfHost.StopAsync();
                                await _wcfHost.DisposeAsync();
                            }
                            catch { /* WCF shutdown is best-effort. */ }
                        }
                    }).GetAwaiter().GetResult();

                    // Important to Dispose to reset the notify icon.
                    try {
                        if (_notifyIconComponent is not null) {
                            _notifyIconComponent.Dispose();
                        }
                        else if (Global.Logging is not null && Global.Logging.IsActive) {
                            Global.Logging.TraceWarning("Taskbar icon object not set", GetType());
                        }
                    }
                    catch (Exception ex) {
                        if (Global.Logging is not null && Global.Logging.IsActive) {
                            Global.Logging.TraceError("Failed to dispose taskbar icon", ex, GetType());
                        }
                    }

                    if (Global.Logging is not null && Global.Logging.IsActive) {
                        Global.Logging.TraceInformation($"Exiting with exit code {e.ApplicationExitCode}", GetType());
                    }

                    // Logging is disposed last so the exit messages above are still written. It is
                    // then set to null so the null checks in this method skip it afterwards.
                    Global.Logging?.Dispose();
                    Global.Logging = null;
                }
                catch { /* Exception logging or LogDispose rule run failure is not critical. Prevent logging issues. */ }
            }
            finally {
                // Runs in finally, so base shutdown happens even if host or icon cleanup throws.
                base.OnExit(e);
            }
        }

        private void InitApplication() {
            SetCulture();

            // Initialize toast notifications
            if (CommonConstants.IsWin10) {
                // Registers the app id and COM server so that clicks on toasts are routed to
                // DsaNotificationActivator. This is skipped before Windows 10, where notifications
                // become tooltips.
                DesktopNotificationManagerCompat.RegisterAumidAndComServer<DsaNotificationActivator>(APP_ID);
                DesktopNotificationManagerCompat.RegisterActivator<DsaNotificationActivator>();
                Global.Logging.TraceInformation("Registered notification handlers", GetType());
            }

            // Set up a continuous check for the status of DSA and update the UI.
            _scanCheckInterval = DEFAULT_SCAN_CHECK_INTERVAL_MS;
            // Zero ticks means no notification yet, so any parsable registry timestamp will
            // replace it on the first poll.
            _lastNotifiedFallback = DateTime.MinValue.Ticks;
            LanguageChanged = false;
            // A synchronous pipe call to the service. A failure is only logged and startup
            // continues.
            UpdateSystemDefaultLanguage();
            // The first poll runs 100 ms later on the thread pool. From then on each
            // CheckForNewScan call schedules the next one when it finishes.
            _ = Task.Run(async () => {
                await Task.Delay(SCAN_CHECK_START_DELAY_MS);
                CheckForNewScan();
            });
        }

        /// <summary>
        /// Retries ShowIcon once per second until it succeeds. Only the first failure is logged, so
        /// an icon that stays unavailable does not fill the log.
        /// </summary>
        private void StartShowIconTask() {
            _ = Task.Run(async () => {
                var firstError = true;

                while (!ShowIcon()) {
                    if (firstError) {
                        Global.Logging.TraceError("Failed to show taskbar icon", _notifyIconComponent.GetLastException(), GetType());
                        firstError = false;
                    }
                    await Task.Delay(1000);
                }
            });
        }

        /// <summary>
        /// Dispatcher.Invoke is synchronous, so result already holds the UI thread's answer when
        /// this method returns it.
        /// </summary>
        private bool ShowIcon() {
            var result = false;

            Current.Dispatcher.Invoke(() => {
                result = _notifyIconComponent.ShowIcon();
            });

            return result;
        }

        /// <summary>
        /// Global.Logging always ends up non-null: a LoggingController if Initialize leaves it
        /// active, otherwise a NoLogging instance. Network logging is always NoLogging.
        /// </summary>
        private void InitLogging() {
            Global.Logging = new LoggingController(false);
            Global.NetworkLogging = new NoLogging();

            try {
                var settingsReadController = new SettingsReadController();
                var logPath = settingsReadController.GetDsaLocalLogDirectory();
                // Writes Tray.log into the local log directory read from the assistant's settings.
                Global.Logging.Initialize(logPath, "Tray.log", false, true);

                if (!Global.Logging.IsActive) {
                    Global.Logging = new NoLogging();
                }
            }
            catch {
                Global.Logging = new NoLogging();
            }

            CommonCore.Helpers.Common.DsaVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            CommonCore.Helpers.Common.DsaVersionString = CommonCore.Helpers.Common.DsaVersion.ToString();

            Global.Logging.TraceInformation("Started version " + CommonCore.Helpers.Common.DsaVersionString, GetType());
        }

        private void SetCulture() {

            SystemCulture = CultureInfo.CurrentUICulture.Name;

            // Log registry based culture setting if present.
            try {
                var settingsReadController = new SettingsReadController();
                LanguageSetting settings = settingsReadController.GetLanguageSetting();
                UserLanguage language = settingsReadController.GetSystemDefaultLanguage();
                // The culture comes from the stored language setting combined with the system
                // default language. Any failure falls back to en-US.
                _cultureSetting = Global.Localization.GetCultureFromLanguageSetting(settings, language);
            }
            catch (Exception ex) {
                _cultureSetting = "en-US";
                Global.Logging.TraceError("Failed to get user's language setting. Falling back to English", ex, GetType());
            }

            // Set WPF localization from registry:
            try {
                LocalizeDictionary.Instance.Culture = CultureInfo.GetCultureInfo(_cultureSetting);
                // WPF allows FrameworkElement.LanguageProperty to be overridden only once per
                // type, and a second call throws. SetCulture therefore runs once, from
                // InitApplication.
                FrameworkElement.LanguageProperty.OverrideMetadata(
                    typeof(FrameworkElement),
                    new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(LocalizeDictionary.Instance.Culture.IetfLanguageTag)));
                // Sets only the UI thread's culture. Pool threads used by polling get it later
                // through Global.Localization.SetThreadCulture when LanguageChanged is set.
                Thread.CurrentThread.CurrentUICulture = LocalizeDictionary.Instance.Culture;
            }
            catch (Exception ex) {
                Global.Logging.TraceError($"Setting language failed for {_cultureSetting}", ex, GetType());
            }
        }

        /// <summary>
        /// Starts a self-hosted CoreWCF ASP.NET Core web application that exposes the tray
        /// communication service (ITray) over a named pipe.
        /// </summary>
        private void InitTrayWcfHost() {

            // Any failure is logged and the app keeps running without the service. If Start
            // throws, _wcfHost may hold a host that never started, and OnExit tries to stop it in
            // a catch-all block.
            try {

                // 1) Create WebApplicationBuilder:
                var builder = WebApplication.CreateBuilder();

                // 1a) Listen on the DSA Tray application's named pipe.
                builder.WebHost.ConfigureKestrel(options => {
                    // A Kestrel named pipe listener, separate from the CoreWCF net.pipe base
                    // address configured next.
                    options.ListenNamedPipe("/localhost/dsatrayservice");
                });

                // 1b) Listen on DSA Tray WCF communication service, via named pipe: net.pipe://localhost/dsatray
                builder.WebHost.UseNetNamedPipe(options => options.Listen(new Uri("net.pipe://localhost/dsatray")));

                // 1c) Add the WCF services/service model to ASP.NET Core service container:
                builder.Services.AddServiceModelServices();

                // 2) Build the WCF host:
                _wcfHost = builder.Build();

                // 3) Add the WCF endpoints and start listening:
                _wcfHost.UseServiceModel(serviceBuilder => {
                    serviceBuilder.AddService<Tray>();
                    serviceBuilder.AddServiceEndpoint<Tray, ITray>(new CoreWCF.NetNamedPipeBinding(), "/tray");
                });

                // Start does not block; the host serves requests on its own threads.
                _wcfHost.Start();
                Global.Logging.TraceInformation("Tray communication WCF service started", GetType());
            }
            catch (Exception e) {
                Global.Logging.TraceError("Failed to start tray communication WCF service", e, GetType());
            }
        }

        /// <summary>
        /// Only the first case-insensitive "openbrowser" argument has an effect: explorer opens the
        /// assistant URL, then the loop stops.
        /// </summary>
        private void ProcessCommandLineArgs(string[] args) {
            foreach (string arg in args) {
                if (arg.Equals("openbrowser", StringComparison.OrdinalIgnoreCase)) {
                    Process.Start(new ProcessStartInfo {
                        FileName = "explorer",
                        Arguments = UrlController.GetDsaUrl(),
                        UseShellExecute = true,
                    });

                    break;
                }
            }
        }

        /// <summary>
        /// Example: 3 updates gives the title line and then ToolTipTextUpdates formatted with 3. A
        /// count of 0 or 1 uses the fixed strings. Any other value, including a negative one, takes
        /// the formatted branch.
        /// </summary>
        private string GetToolTipText(int updatesAvailable, bool isWin11) {
            var sb = new StringBuilder();
            string toolTipTextTitle = DSATray.Resources.Resources.ToolTipTextTitle + Environment.NewLine;

            if (! isWin11) {
                // Only on systems other than Windows 11, every ampersand in the title becomes
                // three ampersands.
                toolTipTextTitle = toolTipTextTitle.Replace("&", "&&&");
            }

            sb.Append(toolTipTextTitle);

            if (updatesAvailable == 0) {
                sb.Append(DSATray.Resources.Resources.ToolTipTextUpToDate);
            }
            else if (updatesAvailable == 1) {
                sb.Append(DSATray.Resources.Resources.ToolTipText1Update);
            }
            else {
                sb.Append(string.Format(DSATray.Resources.Resources.ToolTipTextUpdates, updatesAvailable));
            }

            return sb.ToString();
        }

        /// <summary>
        /// One poll. It fetches the last scan details, refreshes language if needed, sets the icon
        /// state and tooltip, shows event notifications, applies the frequency rules to update
        /// notifications, and then schedules itself again.
        /// </summary>
        private void CheckForNewScan() {
            AutoDetectDetails lastCheckDetails;

            try {
                var dsaBinding = new NetNamedPipeBinding();
                var dsaEndpoint = new EndpointAddress("net.pipe://localhost/dsa/dsa");

                // A new client is created and disposed on every poll, so a service restart between
                // polls needs no reconnect handling.
                using (var client = new DsaClient(dsaBinding, dsaEndpoint)) {
                    lastCheckDetails = client.GetLastScanDetails();
                }
            }
            catch (Exception e) {
                // The endpoint-missing warning is logged once until a poll succeeds. Every other
                // error is logged on each attempt. Either way the next poll is scheduled before
                // returning.
                if (!_pollingFailedEndpointMissing && e is EndpointNotFoundException) {
                    _pollingFailedEndpointMissing = true;
                    Global.Logging.TraceWarning("Failed to get last scan details because service endpoint not available", GetType());
                }
                else if (e is not EndpointNotFoundException) {
                    Global.Logging.TraceError("Failed to get last scan details", e, GetType());
                }
                _ = Task.Run(async () => {
                    await Task.Delay(_scanCheckInterval);
                    CheckForNewScan();
                });
                return;
            }

            // Update the UI culture if user changed the language setting.
            try {
                if (LanguageChanged) {
                    var settings = new SettingsReadController();
                    UserLanguage language = Global.Localization.GetUserLanguageFromLanguageSetting(settings.GetLanguageSetting(), settings.GetSystemDefaultLanguage());
                    Global.Localization.SetThreadCulture(language);
                    LanguageChanged = false;
                }
            }
            catch (Exception ex) {
                Global.Logging.TraceWarning("Failed to get the newest set language", ex, GetType());
            }

            _pollingFailedEndpointMissing = false;
            // Scan-based notifications go through the frequency throttle below. Event-triggered
            // ones are shown on every poll that returns them.
            var updateNotifications = lastCheckDetails.Notifications.Where(n => !n.TriggeredByEvent).ToList();
            var eventNotifications = lastCheckDetails.Notifications.Where(n => n.TriggeredByEvent).ToList();

            var lastNotifiedTicks = _lastNotifiedFallback;

            try {
                // Only a parsable value larger than the in-memory time is used. An empty,
                // unparsable or older registry value leaves the fallback unchanged.
                string val = Global.Registry.GetStringValue(RegistryHive.CurrentUser, "Software\\Intel\\Driver and Support Assistant", "lastNotified");

                if (!string.IsNullOrEmpty(val)) {
                    if (long.TryParse(val, out long longVal)) {
                        if (longVal > _lastNotifiedFallback) {
                            lastNotifiedTicks = longVal;
                            _lastNotifiedFallback = longVal;
                        }
                    }
                }
            }
            catch { }

            var settingsReadController = new SettingsReadController();
            NotificationFrequencyEnum freqSetting = settingsReadController.GetNotificationFrequency();

            // Earliest time the next update notification may appear. Example: last notified at day
            // D 10:00 with OnceAWeek gives D+7 10:00. Any other frequency value leaves it equal to
            // the last time, so the next poll already passes.
            var periodToWaitTicks = lastNotifiedTicks;
            bool notifyNever = false;
            bool notifyOnceADay = false;

            switch (freqSetting) {
                case NotificationFrequencyEnum.Never:
                    notifyNever = true;
                    break;
                // OnceADay and Daily both wait one day. OnceADay also enables the new-update check
                // below, which can notify before the day has passed.
                case NotificationFrequencyEnum.OnceADay:
                    periodToWaitTicks += TimeSpan.TicksPerDay;
                    notifyOnceADay = true;
                    break;
                case NotificationFrequencyEnum.Daily:
                    periodToWaitTicks += TimeSpan.TicksPerDay;
                    break;
                case NotificationFrequencyEnum.OnceAWeek:
                    periodToWaitTicks += TimeSpan.TicksPerDay * 7;
                    break;
            }

            // Event notifications ignore the time window. Under Never, only those with ForceShow
            // are shown.
            ShowEventNotifications(notifyNever, eventNotifications);

            // A count of zero or more, or any pending update notification, means the scan state is
            // known. Otherwise the else branch clears the tooltip and sets the icon to no state.
            if (lastCheckDetails.AvailableUpdates >= 0 || updateNotifications.Count > 0) {
                // Polling runs on the thread pool, so the icon and its view model are changed on
                // the UI thread.
                Dispatcher.Invoke(() => {
                    _notifyIconComponent.ToolTip = GetToolTipText(lastCheckDetails.AvailableUpdates, lastCheckDetails.IsWin11);
                    if (lastCheckDetails.AvailableUpdates > 0) {
                        if (((NotifyIconViewModel)_notifyIconComponent.DataContext).TrayIconState != TrayState.UpdatesAvailable) {
                            Global.Logging.TraceInformation("Setting icon to updates available", GetType());
                        }
                        ((NotifyIconViewModel)_notifyIconComponent.DataContext).TrayIconState = TrayState.UpdatesAvailable;
                    }
                    else {
                        if (((NotifyIconViewModel)_notifyIconComponent.DataContext).TrayIconState != TrayState.UpToDate) {
                            Global.Logging.TraceInformation("Setting icon to up to date", GetType());
                        }
                        ((NotifyIconViewModel)_notifyIconComponent.DataContext).TrayIconState = TrayState.UpToDate;
                    }
                });

                if (!notifyNever && updateNotifications.Count > 0) {
                    if (DateTime.UtcNow.Ticks > periodToWaitTicks) {
                        Global.Logging.TraceInformation($"lastCheckDetails.AvailableUpdates: {lastCheckDetails.AvailableUpdates}", GetType());
                        Global.Logging.TraceInformation($"lastCheckDetails.Notifications (non-event triggered): {updateNotifications.Count}", GetType());
                        string dtString = lastNotifiedTicks == DateTime.MinValue.Ticks ? "never" : $"{new DateTime(lastNotifiedTicks, DateTimeKind.Utc)} (UTC)";
                        Global.Logging.TraceInformation($"lastNotifiedTicks: {lastNotifiedTicks} ({dtString})", GetType());
                        // The in-memory time is updated before the toast and the registry write.
                        // If writing the registry fails, throttling still works until the app
                        // restarts.
                        _lastNotifiedFallback = DateTime.UtcNow.Ticks;
                        NotifyUser(updateNotifications);
                        try {
                            SetLastNotified(_lastNotifiedFallback.ToString());
                            // The registry stores AllUpdateIds, which the OnceADay comparison
                            // later reads back as the previous list.
                            SetUpdateIds(lastCheckDetails.AllUpdateIds);
                        }
                        catch { }
                    }
                    else if (notifyOnceADay) {
                        // Reached only for OnceADay inside the one-day window. The user is
                        // notified early only if the current list has an id that is not in the
                        // previous list.
                        string previousUpdateIds = _updateIdsFallback;

                        try {
                            string val = Global.Registry.GetStringValue(RegistryHive.CurrentUser, "Software\\Intel\\Driver and Support Assistant", "updateIds");

                            if (!string.IsNullOrEmpty(val)) {
                                previousUpdateIds = val;
                                _updateIdsFallback = val;
                            }
                        }
                        catch { }

                        bool notifyUser = true;

                        if (!string.IsNullOrEmpty(previousUpdateIds)) {
                            // Ids are separated by semicolons, and a trailing one is removed
                            // first. Example: previous "a;b;" and current "a;c" give c unmatched,
                            // so the user is notified. Current "b;a" matches fully, so no
                            // notification. An empty previous list always notifies.
                            var newUpdateIds = lastCheckDetails.NotHiddenUpdateIds.TrimEnd(';').Split(';');
                            var previousUpdateIdsArr = previousUpdateIds.TrimEnd(';').Split(';');

                            foreach (var id in newUpdateIds) {
                                notifyUser = true;

                                foreach (var idInArr in previousUpdateIdsArr) {
                                    if (id == idInArr) {
                                        notifyUser = false;
                                    }
                                }

                                if (notifyUser) break;
                            }
                        }

                        if (notifyUser) {
                            Global.Logging.TraceInformation($"lastCheckDetails.AvailableUpdates: {lastCheckDetails.AvailableUpdates}", GetType());
                            string dtString = lastNotifiedTicks == DateTime.MinValue.Ticks ? "never" : $"{new DateTime(lastNotifiedTicks, DateTimeKind.Utc)} (UTC)";
                            Global.Logging.TraceInformation($"lastNotifiedTicks: {lastNotifiedTicks} ({dtString})", GetType());
                            _lastNotifiedFallback = DateTime.UtcNow.Ticks;
                            // The in-memory copy takes NotHiddenUpdateIds, while the registry
                            // write below takes AllUpdateIds.
                            _updateIdsFallback = lastCheckDetails.NotHiddenUpdateIds;
                            NotifyUser(updateNotifications);
                            try {
                                SetLastNotified(_lastNotifiedFallback.ToString());
                                SetUpdateIds(lastCheckDetails.AllUpdateIds);
                            }
                            catch { }
                        }
                    }
                }
            }
            else {
                Dispatcher.Invoke(() => {
                    _notifyIconComponent.ToolTip = null;
                    if (((NotifyIconViewModel)_notifyIconComponent.DataContext).TrayIconState != TrayState.NoState) {
                        Global.Logging.TraceInformation("Setting icon to no state", GetType());
                    }
                    ((NotifyIconViewModel)_notifyIconComponent.DataContext).TrayIconState = TrayState.NoState;
                });
            }

            // The next poll is scheduled only after this one finishes, so polls never overlap. An
            // exception before this point, outside the first catch, ends the chain.
            _ = Task.Run(async () => {
                await Task.Delay(_scanCheckInterval);
                CheckForNewScan();
            });
        }

        /// <summary>
        /// Under Never, only notifications flagged ForceShow get through. Otherwise all event
        /// notifications are shown.
        /// </summary>
        private void ShowEventNotifications(bool notifyNever, List<DSACommunicationServiceProxy.Notification> eventNotifications) {
            if (eventNotifications.Count > 0) {
                if (notifyNever) {
                    var forcedNotifications = eventNotifications.Where(n => n.ForceShow).ToList();

                    if (forcedNotifications.Count > 0) {
                        Global.Logging.TraceInformation($"lastCheckDetails.Notifications (event triggered and forced): {forcedNotifications.Count}", GetType());
                        NotifyUser(forcedNotifications);
                    }
                }
                else {
                    Global.Logging.TraceInformation($"lastCheckDetails.Notifications (event triggered): {eventNotifications.Count}", GetType());
                    NotifyUser(eventNotifications);
                }
            }
        }

        /// <summary>
        /// On Windows 10 each notification becomes its own toast. On older systems each one
        /// overwrites the tooltip, so only the last one stays visible.
        /// </summary>
        private void NotifyUser(List<DSACommunicationServiceProxy.Notification> notifications) {
            foreach (DSACommunicationServiceProxy.Notification notification in notifications) {
                if (CommonConstants.IsWin10) {
                    NotifyUserWin10(notification);
                }
                else {
                    NotifyUserWin7or8(notification);
                }
            }

            Global.Logging.TraceInformation($"Notified user: {notifications.Count} notifications", GetType());
        }

        /// <summary>
        /// A button is added only when it has both text and a link. The three branches build the
        /// same toast with two, one or no buttons. Launch opens the assistant URL when the toast
        /// body is clicked.
        /// </summary>
        private void NotifyUserWin10(DSACommunicationServiceProxy.Notification notification) {
            var buttons = new List<ToastButton>();

            if (!string.IsNullOrEmpty(notification.PrimaryButtonText) && !string.IsNullOrEmpty(notification.PrimaryButtonLink)) {
                buttons.Add(new ToastButton(notification.PrimaryButtonText, notification.PrimaryButtonLink));
            }

            if (!string.IsNullOrEmpty(notification.SecondaryButtonText) && !string.IsNullOrEmpty(notification.SecondaryButtonLink)) {
                buttons.Add(new ToastButton(notification.SecondaryButtonText, notification.SecondaryButtonLink));
            }

            ToastContent content;

            if (buttons.Count == 2) {
                content = new ToastContent() {
                    Launch = UrlController.GetDsaUrl(),

                    Visual = new ToastVisual() {
                        BindingGeneric = new ToastBindingGeneric() {
                            Children = {
                            new AdaptiveText() {
                                Text = notification.Title
                            },
                            new AdaptiveText() {
                                Text = notification.Body
                            }
                        }
                        }
                    },

                    Actions = new ToastActionsCustom() {
                        Buttons =
                    {
                        buttons[0],
                        buttons[1],
                    }
                    }
                };
            }
            else if (buttons.Count == 1) {
                content = new ToastContent() {
                    Launch = UrlController.GetDsaUrl(),

                    Visual = new ToastVisual() {
                        BindingGeneric = new ToastBindingGeneric() {
                            Children = {
                            new AdaptiveText() {
                                Text = notification.Title
                            },
                            new AdaptiveText() {
                                Text = notification.Body
                            }
                        }
                        }
                    },

                    Actions = new ToastActionsCustom() {
                        Buttons =
                    {
                        buttons[0],
                    }
                    }
                };
            }
            else {
                content = new ToastContent() {
                    Launch = UrlController.GetDsaUrl(),

                    Visual = new ToastVisual() {
                        BindingGeneric = new ToastBindingGeneric() {
                            Children = {
                            new AdaptiveText() {
                                Text = notification.Title
                            },
                            new AdaptiveText() {
                                Text = notification.Body
                            }
                        }
                        }
                    },

                    Actions = new ToastActionsCustom() {
                    }
                };
            }

            // The toolkit's XML is loaded into a Windows XmlDocument and shown through the compat
            // notifier, which depends on the registration done in InitApplication.
            var doc = new Windows.Data.Xml.Dom.XmlDocument();
            doc.LoadXml(content.GetContent());

            var toast = new Windows.UI.Notifications.ToastNotification(doc);
            DesktopNotificationManagerCompat.CreateToastNotifier().Show(toast);
        }

        /// <summary>
        /// Pre-Windows 10 fallback. The title and body go into the tray tooltip, separated by a
        /// newline.
        /// </summary>
        private void NotifyUserWin7or8(DSACommunicationServiceProxy.Notification notification) {
            if (_notifyIconComponent is not null) {
                _notifyIconComponent.ToolTip = $"{notification.Title}\n{notification.Body}";
            }
        }

        /// <summary>
        /// Used at startup when .NET 8 is missing, before telemetry and polling are set up.
        /// </summary>
        private void NotifyUserRebootWin7or8() {
            if (_notifyIconComponent is not null) {
                _notifyIconComponent.ToolTip = DSATray.Resources.Resources.NotificationRebootTitle + "\n" + DSATray.Resources.Resources.NotificationRebootBody;
            }
        }

        /// <summary>
        /// Logs and records the exception but does not set e.Handled, so WPF still treats it as
        /// unhandled.
        /// </summary>
        private void Dispatcher_UnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e) {
            try {
                CrossSolutionCommon.SafeLogError("Unhandled exception", e.Exception, GetType());
                Global.Telemetry.RecordException(e.Exception, GetType(), false, "Dispatcher_UnhandledException");
            }
            catch { /* Exception logging is not critical. Prevent logging issues. */ }
        }

        /// <summary>
        /// Stores UTC ticks as a decimal string under HKCU. CheckForNewScan parses it back. Callers
        /// catch failures.
        /// </summary>
        private static void SetLastNotified(string ticks) {
            Global.Registry.CreateKeyIfNotExist(RegistryHive.CurrentUser, "Software\\Intel\\Driver and Support Assistant");
            Global.Registry.SetStringValue(RegistryHive.CurrentUser, "Software\\Intel\\Driver and Support Assistant", "lastNotified", ticks);
        }

        /// <summary>
        /// Stores the semicolon-separated id list that the OnceADay comparison reads back from the
        /// registry.
        /// </summary>
        private static void SetUpdateIds(string updateIds) {
            Global.Registry.CreateKeyIfNotExist(RegistryHive.CurrentUser, "Software\\Intel\\Driver and Support Assistant");
            Global.Registry.SetStringValue(RegistryHive.CurrentUser, "Software\\Intel\\Driver and Support Assistant", "updateIds", updateIds);
        }

        /// <summary>
        /// Inform the service about the current system default culture.
        /// </summary>
        private void UpdateSystemDefaultLanguage() {
            // Uses the same pipe endpoint as polling. It runs once during InitApplication, so a
            // later change in system culture is not sent.
            try {
                string systemCulture = Global.Localization.GetCurrentCulture().Name;
                var dsaBinding = new NetNamedPipeBinding();
                var dsaEndpoint = new EndpointAddress("net.pipe://localhost/dsa/dsa");

                using (var client = new DsaClient(dsaBinding, dsaEndpoint)) {
                    client.SetSystemDefaultLanguage(systemCulture);
                }
            }
            catch (Exception ex) {
                Global.Logging.TraceError(ex, GetType());
            }
        }

        /// <summary>
        /// Replaces the view model. The next poll sets TrayIconState on the new instance, because
        /// it always reads the current DataContext.
        /// </summary>
        public void UpdateContextMenu() {
            _notifyIconComponent.DataContext = new NotifyIconViewModel();
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs args) { 
            // The exception object may not be an Exception, for example when non-CLR code throws.
            // That case is ignored.
            Exception exception = args.ExceptionObject as Exception;

            if (exception == null)
                return;

            try {
                CrossSolutionCommon.SafeLogError("Unhandled exception", exception, GetType());
                Global.Telemetry.RecordException(exception, GetType(), false, "CurrentDomain_UnhandledException");
            }
            catch { /* Exception logging is not critical. Prevent logging issues. */ }
        }
    }
}
