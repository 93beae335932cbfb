/*
 * Starts the WPF application. A process launched as a browser subprocess exits at once with that
 * subprocess's code. Otherwise Main sets process-wide options, lets only the first instance
 * continue, builds the dependency registry, starts background services and runs App until it
 * closes. The version stored in settings is compared with the running version and kept for the
 * registry before the stored value is overwritten. Handlers, the single-instance state, the PDF
 * library and the update service are torn down in a finally block, whether the run ends normally
 * or by exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using CefSharp.BrowserSubprocess;
using Microsoft.Maps.MapControl.WPF;
using Microsoft.Win32;
using Patagames.Pdf.Net;
using DordeTor.Feature.Admin.Login;
using DordeTor.Feature.Frameworks.Crash;
using DordeTor.Library;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Loggers;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Test;
using DordeTor.Utils;
using Logger = Swan.Logging.Logger;
using DebugLogger = Swan.Logging.DebugLogger;
using LogLevel = DordeTor.Library.Loggers.LogLevel;

namespace DordeTor
{
    public class Program
    {
        /// <summary>
        /// Read once when the type is initialized, then compared with the version stored in
        /// settings to detect an upgrade.
        /// </summary>
        private static readonly Version CurrentApplicationVersion = Configuration.GetAppVersionName();
        /// <summary>
        /// Collects the names of non-CefSharp assemblies that Resolver was asked for, each name
        /// stored once.
        /// </summary>
        private static HashSet<string> ResolvedAssemblies = new HashSet<string>();

        /// <summary>
        /// Shell call that gives the process an explicit application ID, which Windows uses to
        /// group the process's taskbar windows.
        /// </summary>
        [DllImport("shell32.dll", SetLastError = true)]
        static extern void SetCurrentProcessExplicitAppUserModelID([MarshalAs(UnmanagedType.LPWStr)] string AppID);

        [STAThread]
        public static int Main(string[] commandLineArgs)
        {
            // A result of zero or more means this process was launched as a browser subprocess, so
            // that exit code is returned and no application startup runs.
            var cefResult = SelfHost.Main(commandLineArgs);
            if (cefResult >= 0)
            {
                return cefResult;
            }

            // Set before any window is shown, because Windows applies the ID to UI the process
            // presents afterwards.
            SetCurrentProcessExplicitAppUserModelID(Configuration.AppId);

            // Hooked before any other startup code, so CefSharp assemblies the runtime cannot find
            // by normal probing are loaded from the application folder.
            AppDomain.CurrentDomain.AssemblyResolve += Resolver;

            // Multicore JIT profiling: the "startup" profile under the data directory records
            // methods compiled during this launch and replays them on later launches.
            ProfileOptimization.SetProfileRoot(Configuration.RootDataDirectory);
            ProfileOptimization.StartProfile("startup");

            // Takes the first GuidAttribute of the executing assembly, and that GUID names the
            // application for the single-instance check below.
            var assemblyGuid = ((GuidAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(GuidAttribute), false).GetValue(0)).Value;

            DownloadManager.MaxConcurrentDownloads = DordeTorSettings.Default.MaxDownloadCount;

            // Chosen before any window exists; OnDispatcherUnhandledException turns this setting
            // on after a render failure, so it takes effect on the next launch.
            if (DordeTorSettings.Default.IsHardwareRenderingDisabled)
            {
                RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
            }

            // Applied before logging, the user agent string and any UI, so they all see the
            // culture requested by a locale argument.
            SetLocale(commandLineArgs);


            // A later instance skips the whole block and returns 0.
            if (SingleInstance<App>.InitializeAsFirstInstance(assemblyGuid, commandLineArgs))
            {
                var credentialManager = CredentialManager.Instance;

                // Load previous version of the app before instantiating a DordeTorRegistry,
                // since the code below will need to use the previousApplicationVersion to build the registry.
                Version previousApplicationVersion = CurrentApplicationVersion;
                
                var registry = new DordeTorRegistry();
                // Stop broadcasting logs, since it breaks TeamCity tests in the case where a debugger is attached
                // and debugLogger subscribes to EventManager and calls GetLayoutSnapshotInfo, which throws an exception
                if ( DebugLogger.IsDebuggerAttached )
                {
                    Logger.UnregisterLogger<DebugLogger>();
                }

                Logger.RegisterLogger<PgSwanLogger>();

                var splashScreen = new SplashScreen("assets/splashscreen.png");
                // Passing true closes the splash screen automatically once the application has
                // loaded.
                splashScreen.Show(true);

                MainThreadServices.Instance = new DispatcherMainThreadService();

                if (DordeTorSettings.Default.EnableDiskLog)
                {
                    DordeTorLogger.EnableLogToDisk();
                }

                SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
                SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
                SystemEvents.SessionSwitch += SystemEvents_SessionSwitch;

                // An empty or whitespace stored version means none was ever saved and maps to
                // UnspecifiedVersion.
                if (string.IsNullOrWhiteSpace(DordeTorSettings.Default.ApplicationVersion))
                {
                    previousApplicationVersion = DordeTorVersion.UnspecifiedVersion;
                }
                else
                {
                    previousApplicationVersion = Version.Parse(DordeTorSettings.Default.ApplicationVersion);
                }

                if (previousApplicationVersion != CurrentApplicationVersion)
                {
                    // Upgrade happened
                    if (previousApplicationVersion == DordeTorVersion.UnspecifiedVersion)
                    {
                        Utils.Loggers.Logger.LogInfo("Upgrading to version " + CurrentApplicationVersion.ToString(4) +
                                                     " from an unknown version.");
                    }
                    else
                    {
                        Utils.Loggers.Logger.LogInfo(string.Format("Upgrading to version {0} from version {1}.",
                            CurrentApplicationVersion.ToString(4), previousApplicationVersion));
                    }

                    // Written with all four components, so the value parsed on the next launch
                    // compares equal to the running version.
                    DordeTorSettings.Default.ApplicationVersion = CurrentApplicationVersion.ToString(4);
                    DordeTorSettings.Default.Save();
                }

                // Bound after the check, so dependents get the version stored before this launch
                // replaced it.
                registry.Bind<PreviousVersion>(x => x.To(_ => new PreviousVersion(previousApplicationVersion)));

                // Clamps developer overrides and saves settings before the HTTP client settings
                // and user agent are put to use.
                ConfigureSettingOverrides(DordeTorSettings.Default);

                // The format is the four-part app version, then the OS version string and the
                // culture name, which reflects any locale argument because SetLocale ran first.
                GlobalApiClientSettings.Shared.UserAgent = string.Format("DordeTor-Windows/{0} ({1}/{2})",
                    Configuration.GetAppVersionName().ToString(4),
                    Environment.OSVersion,
                    Thread.CurrentThread.CurrentCulture.Name);

                Utils.Loggers.Logger.LogInfo("Application started " + Configuration.GetAppVersion()
                                                           + ",  CodeBase: " + AppContext.BaseDirectory
                                                           + ",  Location: " + Assembly.GetExecutingAssembly().Location);

                Utils.Loggers.Logger.LogInfo("Command Line Parameters: " + string.Join(", ", commandLineArgs));

                GlobalApiClientSettings.Shared.MachineInfo = new Utils.MachineInfo();
                GlobalApiClientSettings.Shared.CredentialManager = credentialManager;
                // The authenticator gets delegates rather than the App, so it reaches App.Current
                // to start or query a login only once the app is running.
                GlobalApiClientSettings.Shared.Authenticator = new WindowsAuthenticator(async () => await App.Current.Login(true),
                                                                                         () => App.Current.IsLoginInProgress(),
                                                                                         credentialManager);
                // The registry hands out the same authenticator instance held in the shared client
                // settings.
                registry.Bind<IAuthenticator>(x => x.To(GlobalApiClientSettings.Shared.Authenticator));

                // This variable names the extraction folder of a single-file bundle. A path
                // containing "DordeTor_Temp" marks a start through the launcher, and an unset
                // variable yields false.
                var startedFromLauncher = Environment.GetEnvironmentVariable("DOTNET_BUNDLE_EXTRACT_BASE_DIR");
                DebugState.Instance.StartedWithLauncher = startedFromLauncher?.Contains("DordeTor_Temp") ?? false;
                Utils.Loggers.Logger.LogInfo("Started with launcher: " + DebugState.Instance.StartedWithLauncher);

                var bugSnag = registry.Get<DordeTorBugSnag>();
                bugSnag.Start();

                var downloadManager = registry.Get<IDownloadManager>();
                downloadManager.Start();

                var driver = registry.Get<IPushOperationDriver>();
                // Static callback through which database changes pass removed orphaned plan IDs on
                // to the push operation driver.
                DatabaseChanger.OnOrphanedPlansRemoved = orphanedPlanIds => driver.OnOrphanedPlansRemoved(orphanedPlanIds);

                var app = registry.Get<App>();
                app.Registry = registry;

                // Exceptions escaping the UI thread go to OnDispatcherUnhandledException.
                app.DispatcherUnhandledException += OnDispatcherUnhandledException;

                // The recorder gets the arguments and registry here, and it is the first thing
                // stopped in the finally block.
                UiTestRecorder.TryHandleCommandLine(commandLineArgs, registry);
                Assembly dllVersionInfo = Assembly.GetAssembly(typeof(Map));
                if (dllVersionInfo.GetName().Version != new Version(1, 0, 0, 0) ||
                    dllVersionInfo.GetCustomAttribute<AssemblyFileVersionAttribute>().Version != "1.0.1.0")
                {
                    throw new FileLoadException($"You have changed the {typeof(Map).FullName} dll without verifying our" +
                                                $" memory leak fixes in {typeof(Ui.Map).FullName} MicrosoftMapHacks still work");
                }
                try
                {
                    // Blocks until the application shuts down.
                    app.Run();
                }
                finally
                {
                    // Stop recording as early as we can so its clear when the app is no longer running
                    UiTestRecorder.Shutdown();

                    // SystemEvents are static, so these handlers stay referenced until detached.
                    SystemEvents.PowerModeChanged -= SystemEvents_PowerModeChanged;
                    SystemEvents.DisplaySettingsChanged -= SystemEvents_DisplaySettingsChanged;
                    SystemEvents.SessionSwitch -= SystemEvents_SessionSwitch;

                    SingleInstance<App>.Cleanup();

                    // Released only when the PDF library was actually initialized.
                    if (PdfCommon.IsInitialize)
                    {
                        PdfCommon.Release();
                    }

                    // Runs after the other teardown, and the update service is then disposed only
                    // if it implements IDisposable.
                    app.DordeTorApplication.UpdateService.InstallUpdateDuringShutdown();

                    (app.DordeTorApplication.UpdateService as IDisposable)?.Dispose();
                }
            }

            return 0;
        }

        /// <summary>
        /// A SyncFlush failure on the render channel while hardware rendering is on saves software
        /// rendering to settings and rethrows as DisableHardwareRenderingException. Any other
        /// exception hides every window, skipping windows that throw, and shows CrashWindow
        /// modally. Errors while showing it are swallowed.
        /// </summary>
        private static void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Check stack trace for graphics card related info.
            if (!DordeTorSettings.Default.IsHardwareRenderingDisabled &&
                e.Exception.StackTrace.Contains("System.Windows.Media.Composition.DUCE.Channel.SyncFlush()"))
            {
                // Saved before throwing, so the flag persists even though the exception leaves the
                // handler.
                DordeTorSettings.Default.IsHardwareRenderingDisabled = true;
                DordeTorSettings.Default.Save();

                e.Handled = true;
                throw new DisableHardwareRenderingException(e.Exception);
            }
            try
            {
                var window = new CrashWindow();
                foreach (var w in App.Current.Windows.Cast<Window>())
                {
                    try
                    {
                        // Hides every other window so only the crash dialog stays visible.
                        w.Visibility = Visibility.Hidden;
                    }
                    catch
                    {
                        // Discard
                    }
                }
                window.ShowDialog();
            }
            catch
            {
                //Discard
            }
        }

        private static void SystemEvents_SessionSwitch(object sender, SessionSwitchEventArgs e)
        {
            Utils.Loggers.Logger.LogInfo($"User session state change reason: {e.Reason}");
        }

        /// <summary>
        /// There is also a DisplaySettingsChanging event that gets fired.
        /// When a docked laptop undocks, these events do not fire!
        /// </summary>
        private static void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            Utils.Loggers.Logger.LogInfo("Display settings changed");
        }

        /// <summary>
        /// Occurs when a user wakes or suspends.
        /// </summary>
        private static void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // Mode reports a resume, a suspend or a status change.
            Utils.Loggers.Logger.LogInfo($"System powerstate changed: {e.Mode}");
        }

        /// <summary>
        /// Sets the application locale to the <see cref="CultureInfo"/> if it can be created
        /// from a locale arg, using the first one encountered from the args. Otherwise the culture is left unchanged.
        /// </summary>
        private static void SetLocale(string[] args)
        {
            // Takes the first argument StartupArguments accepts as a locale argument and drops the
            // three-character "-l:" prefix, so "-l:de-DE" yields the de-DE culture. FirstOrDefault
            // stops at that match, so no culture is built from later arguments.
            CultureInfo cultureInfo = args
                .Where(StartupArguments.CheckIsLocaleArg)
                .Select(arg => arg.Substring("-l:".Length))
                .Select(arg => new CultureInfo(arg))
                .FirstOrDefault();

            // Without a locale argument, both cultures keep their defaults.
            if ( cultureInfo != null )
            {
                Thread.CurrentThread.CurrentUICulture = cultureInfo;
                Thread.CurrentThread.CurrentCulture = cultureInfo;
                Utils.Loggers.Logger.LogWarning( $"Set applications Culture / locale / language to: {cultureInfo}" );
            }
        }

        /// <summary>
        /// For CefSharp names, loads the DLL with that simple name from the application base
        /// folder, or returns null when the file is absent. Other names are recorded and null is
        /// returned, leaving the load failure to the runtime.
        /// </summary>
        private static Assembly Resolver(object sender, ResolveEventArgs args)
        {
            if (args.Name.StartsWith("CefSharp"))
            {
                // For example, "CefSharp.Core, Version=…, Culture=neutral" becomes
                // "CefSharp.Core.dll".
                string assemblyName = new AssemblyName(args.Name).Name + ".dll";
                string assemblyPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, assemblyName);
                return File.Exists(assemblyPath) ? Assembly.LoadFile(assemblyPath) : null;
            }
            else
            {
                if (!ResolvedAssemblies.Contains(args.Name))
                {
                    ResolvedAssemblies.Add(args.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Some settings should only be set if the application is used in a developer context.
        /// This method validates that these settings are safe to use in production.
        /// </summary>
        private static void ConfigureSettingOverrides(DordeTorSettings settings)
        {
            // Any EndPoint outside 0 to 5 falls back to 0.
            if (settings.EndPoint < 0 || settings.EndPoint > 5)
            {
                settings.EndPoint = 0;
            }

            // Only 1 to 6 are cast to LogLevel; 0 or any other value leaves the logger level
            // unchanged.
            if (settings.LogVerbosityOverride >= 1 && settings.LogVerbosityOverride <= 6)
            {
                DordeTorLogger.Level = (LogLevel) settings.LogVerbosityOverride;
            }

            // Zero or negative keeps the default timeout, while 30, for example, gives a 30-second
            // timeout.
            if (settings.HttpTimeoutOverride > 0)
            {
                GlobalApiClientSettings.Shared.HttpTimeout = TimeSpan.FromSeconds(settings.HttpTimeoutOverride);
            }

            // Saved so a reset EndPoint persists.
            settings.Save();
        }
    }
}
