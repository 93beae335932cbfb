/*
 * Runs the desktop application's startup, login, navigation and shutdown. Startup checks the
 * install location, may offer a database reset after repeated crashes, prepares settings and the
 * browser engine, shows the main container window and then awaits login, quitting if it fails.
 * Login is shared through one cached task, so re-authentication requests made while a login runs
 * all await the same result. Command-line arguments from this launch or from a later launch
 * forwarded to this instance are turned into navigation and may open a .pug file viewer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows;
using Bugsnag.Clients;
using Microsoft.Win32;
using DordeTor.Dialogs;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Feature.Frameworks.Browser.Utils;
using DordeTor.Feature.Records.SheetView.Windows;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Admin;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Loggers;
using DordeTor.Library.Navigation;
using DordeTor.Library.Services;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Test;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using WindowState = System.Windows.WindowState;

namespace DordeTor
{
    public partial class App : Application, ISingleInstanceApp, INavigatableApp
    {
        private static readonly Version CurrentApplicationVersion = Configuration.GetAppVersionName();

        /// <summary>
        /// Not read or written anywhere in this class.
        /// </summary>
        private static HashSet<string> ResolvedAssemblies = new HashSet<string>();

        private readonly ILoginService loginService;
        private readonly ISupportService supportService;
        private readonly Constructor<ContainerWindow> containerWindowFactory;
        private readonly IAnalytics analytics;
        private readonly Func<SyncStateModel> syncStateModelFactory;
        private readonly ICredentialManager credentialManager;
        private readonly DataModel dataModel;
        private readonly INetworkStatus networkStatus;

        /// <summary>
        /// Holds the most recent login so that concurrent callers of Login share one run instead of
        /// each opening its own login UI.
        /// </summary>
        private Task<bool> loginTask = null;

        public static App Current { get { return (App) Application.Current; } }

        public IApplication DordeTorApplication { get; }

        public DordeTorRegistry Registry { get; internal set; }

        public bool IsAutomationEnabled { get; private set; }

        /// <summary>
        /// Picks a container window in order of preference: the active non-minimized one, then any
        /// non-minimized one, then the first one. It returns null when no container window is open.
        /// </summary>
        public static ContainerWindow ActiveContainerWindow {
            get {
                var windows = Current.Windows.OfType<ContainerWindow>().ToArray();
                var window = windows.FirstOrDefault(x => x.IsActive && x.WindowState != WindowState.Minimized);
                    if (window is null)
                    {
                        window = windows.FirstOrDefault(x => x.WindowState != WindowState.Minimized) ??
                                 windows.FirstOrDefault();
                    }

                    return window;
            }
        }

        private static void SystemEvents_SessionSwitch(object sender, SessionSwitchEventArgs e)
        {
            Logger.LogInfo($"User session state change reason: {e.Reason}");
        }

        private static void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            Logger.LogInfo("Display settings changed");
        }

        private static void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            Logger.LogInfo($"System powerstate changed: {e.Mode}");
        }

        private void SetIsAutomationEnabled(string[] commandLineArgs)
        {
            // Matches a whole argument, ignoring case. The flag is only ever raised here, never
            // cleared.
            if (commandLineArgs.Contains("/EnableAutomation", StringComparer.InvariantCultureIgnoreCase))
            {
                IsAutomationEnabled = true;
            }
        }

        /// <summary>
        /// Leaves every injected field null and does not call InitializeComponent.
        /// </summary>
        internal App()
        {
        }
        
        internal App(
            IApplication application,
            DataModel dataModel,
            Constructor<ContainerWindow> containerWindowFactory,
            IAnalytics analytics,
            ICredentialManager credentialManager,
            Func<SyncStateModel> syncStateModelFactory,
            ILoginService loginService,
            ISupportService supportService,
            INetworkStatus networkStatus
        )
        {
            this.containerWindowFactory = containerWindowFactory;
            this.analytics = analytics;
            this.syncStateModelFactory = syncStateModelFactory;
            this.loginService = loginService;
            this.supportService = supportService;
            this.dataModel = dataModel;
            this.credentialManager = credentialManager;
            this.networkStatus = networkStatus;

            DordeTorApplication = application;

            InitializeComponent();
        }

        /// <summary>
        /// The order matters: settings and the database must be prepared before credentials are
        /// checked against the logged-in user, and the main window must exist before Login, because
        /// LoginTask takes its window from ActiveContainerWindow.
        /// </summary>
        protected override async void OnStartup(StartupEventArgs e)
        {
            // Skipped when running as a packaged app. Otherwise a bad location is reported,
            // explained in a dialog, and startup ends.
            if (!ExecutionMode.IsRunningAsUwp && !InstallLocationChecker.CheckInstallLocation(out var actualLocation))
            {
                var expectedLocation = Configuration.RootAppDirectory;
                new InvalidInstallLocationException(
                        $"DordeTor running from an invalid location.\r\n" +
                        $"Expected Location: {expectedLocation}\r\n" +
                        $"Actual Location: {actualLocation}")
                    .ReportAsWarning();

                await DialogHelper.InvalidInstallLocation(supportService, expectedLocation, actualLocation);
                    
                Shutdown();
                return;
            }

            SetIsAutomationEnabled(e.Args);
            
            CredentialInformation credentials = credentialManager.GetCredentials();
            if (!string.IsNullOrEmpty(credentials.UserName))
            {
                // Attaches the stored user name to error reports before login, so that crashes
                // during startup can be tied to a user.
                Bugsnag.Clients.WPFClient.Config.SetUser(string.Empty, credentials.UserName, string.Empty);
            }

            var settings = Library.Properties.DordeTorSettings.Default;

            // The application now quits only through explicit Shutdown calls, so closing or hiding
            // windows during login does not end the process.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;

            base.OnStartup(e);
            
            var deleteDatabase = false;
            // After three or more recorded crashes the user is asked about a reset. Only an
            // explicit "yes" (true, not false or null) zeroes the count and requests that the
            // database be deleted.
            if (settings.CrashCount >= 3)
            {
                var result = await DialogHelper.ConfirmResetOnCrash();

                if (result == true)
                {
                    new ResetDatabaseException().ReportAsError("ResetOnCrash");
                    settings.CrashCount = 0;
                    settings.Save();
                    deleteDatabase = true;
                }
            }
            
            Setup.Run(deleteDatabase);

            // A new device id is issued when none exists or when the database was just reset, so a
            // reset device no longer reuses its old id.
            if (string.IsNullOrEmpty(settings.DeviceId) || deleteDatabase)
            {
                settings.DeviceId = Guid.NewGuid().ToString();
                settings.Save();
            }

            DordeTorEnvironment.UpdateEnvironmentFromSettings(DordeTorApplication, Library.Properties.DordeTorSettings.Default);

            // A .pug file passed as the first argument opens in a modal viewer here. ShowDialog
            // blocks until it closes, which happens before login.
            if (e.Args.Length > 0 && e.Args[0].EndsWith(".pug"))
            {
                OpenPug(e.Args[0]);
            }

            // Credentials are read again after setup. If their user name differs from the user the
            // database marks as logged in, the tokens are cleared, so the login below starts from
            // an empty access token.
            credentials = credentialManager.GetCredentials();
            if (!string.IsNullOrEmpty(credentials.UserName))
            {
                var user = dataModel.Users.GetLoggedInUser();
                if (user != null && user.Email != credentials.UserName)
                {
                    Logger.LogWarning($"Found credentials for {credentials.UserName} but the currently logged in user according to the db is {user.Email}.  Therefore, resetting credentials.");
                    credentialManager.ClearUserTokens();
                    credentials = credentialManager.GetCredentials();
                }
            }

            // Font lookup for document rendering is limited to the Windows Fonts folder.
            Docentric.Drawing.FontManager.SetFontsSources(
                new Docentric.Drawing.FontSourceBase[]
                    {
                        new Docentric.Drawing.FolderFontSource(
                            Path.Combine(
                                Environment.GetFolderPath(Environment.SpecialFolder.Windows),
                                "Fonts"))
                    });

            ChromiumExtensions.InitializeCefSharp(DordeTorApplication as DordeTorApplication);

            ContainerWindow containerWindow = containerWindowFactory(_ => new ContainerWindow(false));
            MainWindow = containerWindow;

            MainWindow.Show();
            WindowPositionModel.ArrangeWindows(containerWindow.WindowPosition);

            // Passing false requests the normal login UI rather than re-authentication. If this
            // fails, the application quits, because startup set ShutdownMode to explicit.
            var loginSuccess = await Login(false);

            if (!loginSuccess)
            {
                Shutdown();
                return;
            }

            syncStateModelFactory();

            // Started on the thread pool and not awaited, so the remaining startup steps continue.
            Task.Run(DordeTorApplication.UpdateService.PerformDeprecationCheck).RunAsync();

            // Replaces the name-only user set earlier with the full id, email and display name of
            // the logged-in user.
            Bugsnag.Clients.WPFClient.Config.SetUser(dataModel.LoggedInUser.Uid, dataModel.LoggedInUser.Email, $"{dataModel.LoggedInUser.FirstName} {dataModel.LoggedInUser.LastName}");
            StartSegment(settings);
            try
            {
                // The arguments are used again for navigation only after login. A malformed URI
                // among them is reported as a warning rather than stopping startup.
                if (e.Args.Length > 0)
                {
                    Logger.LogInfo($"Startup argument: {string.Join(", ", e.Args)}");

                    await containerWindow.Navigate(
                        new NavigationPath(e.Args, NavigationType.StartupArguments),
                        DordeTorApplication
                    );
                }
            }
            catch (UriFormatException ex)
            {
                ex.ReportAsWarning($"Failed to handle command line arguments: {string.Join(", ", e.Args)}. Error: {ex}");
            }
        }
        
        /// <summary>
        /// Reloads the settings so the endpoint value comes from storage. That endpoint decides
        /// whether analytics start in production mode. Identify is skipped for Oxygen tokens, and
        /// the started event fires in either case.
        /// </summary>
        private void StartSegment(Library.Properties.DordeTorSettings settings)
        {
            settings.Reload();
            var isProductionEnv = ((DordeTorEnvironmentType) settings.EndPoint).IsProd();
            analytics.Start(isProductionEnv);
            if (credentialManager.GetCredentials().Type != TokenType.Oxygen)
            {
                analytics.Identify();
            }

            DordeTorApplication.Events.AmplitudeAnalyticsStarted.Fire();
        }

        /// <summary>
        /// A new LoginTask starts only when there is no earlier one or it has ended. Otherwise the
        /// caller receives the task still running, so isReauth from a second caller is ignored
        /// until the first finishes.
        /// </summary>
        public Task<bool> Login(bool isReauth)
        {
            // Run at most only one login task
            if (loginTask == null ||
                loginTask.IsCanceled ||
                loginTask.IsCompleted ||
                loginTask.IsFaulted)
            {
                loginTask = LoginTask(isReauth);
            }

            return loginTask;
        }

        /// <summary>
        /// Uses the same condition as Login, so it is true exactly when Login would hand back the
        /// existing task.
        /// </summary>
        public bool IsLoginInProgress()
        {
            return loginTask != null && !loginTask.IsCanceled && !loginTask.IsCompleted && !loginTask.IsFaulted;
        }

        /// <summary>
        /// Returns true when a user ends up logged in. With no access token it shows the login or
        /// re-authentication UI. With a stored token it validates that token and, on most failures,
        /// clears it and calls itself with isReauth true.
        /// </summary>
        private async Task<bool> LoginTask(bool isReauth)
        {
            Logger.LogInfo($"LoginTask for {(isReauth ? "re-auth" : "login")}");

            var loggedIn = false;
            var newSignUp = false;
            var requestLogout = false;

            var credential = credentialManager.GetCredentials();
            var window = ActiveContainerWindow;
            var showHiddenWindows = new List<DordeTorWindow>();

            if (string.IsNullOrEmpty(credential.AccessToken))
            {
                Logger.LogInfo("No stored credentials, presenting login window.");

                // Visible container windows are hidden while the login UI is up, and are
                // remembered so they can be shown again afterward. The chosen window is then shown
                // again to host the login UI.
                foreach (var x in Current.Windows.OfType<ContainerWindow>().Where(x => x.Visibility == Visibility.Visible))
                {
                    x.Hide();
                    showHiddenWindows.Add(x);
                }

                window.Show();
                var email = isReauth ? credential.UserName : null;
                var getLoginResult =
                    isReauth
                        ? loginService.ShowReauthenticateUi(window, email)
                        : loginService.ShowLoginUi(window);

                // A separate subscription records on the UI thread whether this was a new sign-up.
                // The awaited call below takes only the first result.
                getLoginResult
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(result => DordeTorApplication.IsNewSignUp = result == LoginResult.NewSignup);

                var result = await getLoginResult.FirstAsync();

                newSignUp = result == LoginResult.NewSignup;

                // This must be done on the main thread because the client is a singleton that
                // controls authentication for the application - changing the credentials isn't something we
                // want happening at the same time as an unrelated http request.
                loggedIn = (result & LoginResult.Success) != 0;
                requestLogout = result == LoginResult.RequestLogout;

                if (loggedIn)
                {
                    // Entitlements are synced on the thread pool, and login waits for that sync to
                    // finish.
                    await Task.Run(() =>
                    {
                        Registry.Get<IEntitlementService>().SyncEntitlements(true);
                        return Task.CompletedTask;
                    });
                }
            }
            else
            {
                Logger.LogInfo($"Using stored credentials for {credential.UserName}");

                if (credential.Type == TokenType.Oxygen)
                {
                    await GlobalApiClientSettings.Shared.Authenticator.RefreshOxygenToken();
                }

                // Success requires both that the login was processed and that the data model now
                // has a logged-in user.
                var (processed, ex) = await DordeTorApplication.ProcessLoginAsync(credential.UserName);

                if (processed && dataModel.LoggedInUser is { })
                {
                    loggedIn = true;
                }
                else
                {
                    // The maintenance dialog does not end this branch. Unless the network check
                    // below applies, the token is still cleared and login is retried.
                    if (ex is MaintenanceModeFailureException)
                    {
                        await DialogHelper.MaintenanceModeIndefinite();
                    }

                    // With no network available, the stored token is kept and the method returns
                    // false after the dialog.
                    if (ex is NetworkFailureException && !networkStatus.IsAvailable)
                    {
                        Logger.LogInfo("Network fail during login, showing NoNetwork dialog");
                        await DialogHelper.NoNetwork();
                    }
                    else
                    {
                        Logger.LogInfo("Clearing token because something appears to be messed up.");

                        // The user name is stored again with an empty token. The recursive call
                        // then sees an empty AccessToken and shows the re-authentication UI with
                        // that email filled in. For example, an expired token for a user leads to
                        // the re-authentication prompt for that user.
                        credentialManager.ClearUserInformation();

                        switch (credential.Type)
                        {
                            case TokenType.DordeTor:
                                credentialManager.SetDordeTorCredentials(credential.UserName, "");
                                break;

                            case TokenType.Oxygen:
                                credentialManager.SetOxygenCredentials(credential.UserName, "", "");
                                break;
                        }

                        return await LoginTask(true);
                    }
                }
            }
                
            foreach (var w in showHiddenWindows)
            {
                // If the window is closed or closing (e.g., clicking the logout button)
                // trying to show it will throw an exception.
                if (!w.IsClosing && !w.IsClosed)
                {
                    w.Show();
                }
                else
                {
                    Logger.LogWarning("Window was not re-shown because it was closing or closed.");
                }
            }

            // A failed re-authentication that was not a logout request quits the application.
            if (isReauth && !loggedIn && !requestLogout)
            {
                Current.Shutdown();
            }

            if (requestLogout)
            {
                // Logout runs in the background without being awaited, so this method still
                // returns false to its caller.
                Task.Run(async () => await DordeTorApplication.Logout(true)).RunAsync();
            }

            if (loggedIn)
            {
                Logger.LogInfo("Successfully logged in");
                DebugState.Instance.LoggedInUser = (Library.DataModels.User)dataModel.LoggedInUser;
                
                // Identify runs here only when analytics are already running. At first startup,
                // StartSegment runs after login and handles it instead.
                var useSegmentFromLogin = credentialManager.GetCredentials().Type != TokenType.Oxygen && analytics.IsReady;
                if (useSegmentFromLogin)
                {
                    analytics.Identify();
                }

                if (newSignUp)
                {
                    DordeTorApplication.Events.Login.Committed.Fire(Library.Events.ApplicationArea.Login);
                }

                // the default 0-page NewProjectPage doesn't work right now and isn't
                // something we want the user to go to anyway
                if (window.ScreenStack.Views.Count == 0)
                {
                    await window.OpenExecuted(false);
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The logger is stopped last, so the quitting message is still written.
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            ChromiumExtensions.CefShutdown();
            analytics.Stop();
            Logger.LogInfo("Application quitting");
            DordeTorLogger.Instance.Stop();
            base.OnExit(e);
        }

        /// <summary>
        /// Restores and activates the main window before navigating. A malformed URI is logged
        /// instead of being thrown.
        /// </summary>
        public async Task NavigateTo(IList<string> args, NavigationContext context)
        {
            if (MainWindow != null)
            {
                if (MainWindow.WindowState == WindowState.Minimized)
                {
                    MainWindow.WindowState = WindowState.Normal;
                }

                MainWindow.Activate();

                if (MainWindow is ContainerWindow window && args.Count > 0)
                {

                    try
                    {
                        var path = new NavigationPath(args.ToArray(), context);
                        await window.Navigate(path, DordeTorApplication);
                    }
                    catch (UriFormatException e)
                    {
                        Logger.LogWarning($"Failed to handle command line arguments: {string.Join(", ", args)}. Error:{e}");
                    }
                }
            }

            // The .pug check runs even when MainWindow is null. The same argument is also the
            // first one passed to navigation above.
            if (args.Count > 0 && args[0].EndsWith(".pug"))
            {
                OpenPug(args[0]);
            }
        }

        // Called by Program to signal our instance to handle external command line args
        public async Task SignalExternalCommandLineArgs(IList<string> args)
        {
            Logger.LogInfo(
                $"Got command line args while an instance was running: {args.ToDelimitedString(", ")}");

            // The test recorder sees the arguments before navigation handles them.
            UiTestRecorder.TryHandleCommandLine(args, Registry);

            // Do whatever handling we need to do to our running instance, with the startup args.
            Logger.LogInfo("Attempting to navigate with startup arguments");
            await NavigateTo(args, new NavigationContext(NavigationType.StartupArguments));
            Logger.LogInfo("Navigation complete");
        }
        
        /// <summary>
        /// LocalPath turns the path or file URI into a local file path. The viewer is modal, so
        /// this call returns only when the viewer closes.
        /// </summary>
        private void OpenPug(string filename)
        {
            var local = new Uri(filename);
            var sheetViewer = new PugViewer(DordeTorApplication, local.LocalPath);
            sheetViewer.ShowDialog();
        }
    }
}
