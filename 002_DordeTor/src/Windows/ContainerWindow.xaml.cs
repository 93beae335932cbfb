/*
 * Hosts a stack of screens in a WPF window: the top screen is shown in the frame, and each stack
 * change swaps the key bindings, title subscription, dialog cleanup and activation calls tied to
 * it. Window size, place and state stay in step with a WindowPosition model. Commands and Escape
 * go to the current screen first. Closing runs a two-pass confirmation that lets the screen veto
 * and may warn about pending uploads. The Open overloads either navigate, or load a project off
 * the UI thread and replace the stack with its tabs, falling back to the project list when loading
 * fails.
 */
namespace DordeTor.Windows {
    using System.Reactive;
    using DordeTor.Components.Banners.Controls;
    using DordeTor.Dialogs;
    using DordeTor.Feature.Frameworks.ProjectTabs;
    using DordeTor.Feature.Records.ProjectList.Screens;
    using DordeTor.Library;
    using DordeTor.Library.Analytics;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Events;
    using DordeTor.Library.Exceptions;
    using DordeTor.Library.Feature.Frameworks.Browser;
    using DordeTor.Library.Navigation;
    using DordeTor.Library.Properties;
    using DordeTor.Library.Utils;
    using DordeTor.Library.WireProtocol;
    using DordeTor.Ui;
    using DordeTor.Ui.Dialogs;
    using DordeTor.Ui.Toasts;
    using DordeTor.Ui.Utils;
    using DordeTor.Utils;
    using DordeTor.Utils.Dialogs;
    using DordeTor.Utils.Extensions;
    using DordeTor.Utils.Loggers;
    using DordeTor.Utils.Toasts;
    using ReactiveUI;
    using SexyInject;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Reactive.Disposables;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Threading;
    using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
    using static DordeTor.Library.Exceptions.ExceptionExtensions;

    public partial class ContainerWindow : ContainerWindowBase, IContainerWindow, IToastContainer, IDialogContainer {
        /// <summary>
        /// Shows toasts in toastPanel; both ToastManager interface members return this same
        /// instance.
        /// </summary>
        private readonly DordeTor.Ui.Toasts.ToastManager toastManager;
        /// <summary>
        /// Set while a close confirmation is running, so repeated close requests are cancelled
        /// instead of asking twice; cleared again when the user declines.
        /// </summary>
        private bool processingClose = false;
        /// <summary>
        /// Set only after every check has passed, so the second Close call goes straight through
        /// OnClosing.
        /// </summary>
        private bool closeConfirmed = false;
        /// <summary>
        /// Subscriptions tied to the current screen; disposed and replaced on each stack change.
        /// </summary>
        private CompositeDisposable currentScreenDisposables;
        /// <summary>
        /// Subscriptions that live as long as the window, such as the banner manager and the
        /// window-state link; disposed in OnClosed.
        /// </summary>
        private CompositeDisposable disposables = new CompositeDisposable();
        private readonly IAnalytics analytics;
        private readonly IBrowserService browserService;
        private readonly Constructor<ProjectTabs> projectTabsFactory;
        private readonly Constructor<ProjectListScreen> projectListFactory;

        public IObservable<Unit> LocationChangedObservable { get; }
        public IObservable<MouseEventArgs> MouseLeaveObservable { get; }

        public ScreenStack ScreenStack { get; }

        public bool AutoClosing { get; set; }

        public BannerManager BannerManager { get; }

        /// <summary>
        /// The top of the stack is the last item; null when the stack is empty.
        /// </summary>
        public ScreenStackItem CurrentView => this.ScreenStack.Views.LastOrDefault();

        public WindowPositionModel WindowPosition { get; }

        /// <summary>
        /// Computed once per process and used by SetRelaunchCommand for every window.
        /// </summary>
        private static string launcherPath = System.IO.Path.Combine(Configuration.InstallDirectory, "DordeTor.exe");

        /// <summary>
        /// Registers the dialog hook once for the type, so all container windows share the same
        /// handler.
        /// </summary>
        static ContainerWindow() {
            DialogManager.EnsureCanViewDialog += EnsureCanViewDialog;
        }

        /// <summary>
        /// Lets a screen with Windows Forms content prepare before a dialog appears; disposing the
        /// result undoes the preparation. Hosts are matched first, so a screen implementing both
        /// interfaces uses its own handler.
        /// </summary>
        private static IDisposable EnsureCanViewDialog(Window window) {
            if (window is ContainerWindow container
                && container.CurrentView?.Screen is { } screen) {
                switch (screen) {
                    case IHostWindowsForms host:
                        return host.EnsureCanViewDialog(container);
                    case IContainsWindowsForms:
                        // The screen is detached from the frame while the dialog shows; the
                        // returned disposable puts the same screen back.
                        container.frame.Content = null;
                        return new ActionDisposable(() => container.frame.Content = screen);
                }
            }

            // Other windows and screens get a no-op disposable, so callers can always dispose the
            // result.
            return new ActionDisposable(() => { });
        }

        /// <summary>
        /// windowPosition and bannerManagerFactory are dereferenced directly below, so callers must
        /// pass both.
        /// </summary>
        public ContainerWindow(bool isCenterScreen, WindowPositionModel windowPosition = null, IApplication application = null, IAnalytics analytics = null, IBrowserService browserService = null, Constructor<ProjectListScreen> projectListFactory = null, Constructor<ProjectTabs> projectTabsFactory = null, Func<BannerManager> bannerManagerFactory = null) : base(application) {
            this.InitializeComponent();

            this.projectListFactory = projectListFactory;
            this.analytics = analytics;
            this.browserService = browserService;
            this.projectTabsFactory = projectTabsFactory;

            this.toastManager = new DordeTor.Ui.Toasts.ToastManager(this.toastPanel);
            this.WindowPosition = windowPosition;

            this.BannerManager = bannerManagerFactory();
            this.bannerContent.Content = this.BannerManager;
            // Tied to the window's lifetime and disposed with the rest in OnClosed.
            this.BannerManager.AddTo(this.disposables);

            this.Height = windowPosition.Height;
            this.Width = windowPosition.Width;

            if (isCenterScreen) {
                // The centered place is written into the model as well, so model and window agree.
                // Example: a 1920-wide screen and a 1200-wide window give Left = 960 - 600 = 360.
                this.Left = windowPosition.Left = (int)SystemParameters.FullPrimaryScreenWidth / 2 - windowPosition.Width / 2;
                this.Top = windowPosition.Top = (int)SystemParameters.FullPrimaryScreenHeight / 2 - windowPosition.Height / 2;
            }
            else {
                this.Top = windowPosition.Top;
                this.Left = windowPosition.Left;
            }

            // From here on the window follows its position model (which ArrangeWindows and OffsetFrom
            // set) and the model the window, so Listen stores the user's moves: Left, Top, Width and
            // Height through ContainerWindow.xaml's bindings, the state here (two enum types).
            windowPosition.WhenAnyValue(x => x.WindowState).Subscribe(state => this.WindowState = (System.Windows.WindowState)state).AddTo(this.disposables);
            this.StateChanged += (_, _) => windowPosition.WindowState = (DordeTor.Utils.WindowState)this.WindowState;

            // The view model only exposes the position model to the XAML bindings.
            this.DataContext = this.ViewModel = new ContainerWindowViewModel(windowPosition);

            this.ScreenStack = new ScreenStack(this);
            // Every stack change rebuilds the per-screen wiring in OnScreenStackChanged.
            this.ScreenStack.AddStateWatcher(this.OnScreenStackChanged);

            // Location changes carry no data, so they are reduced to Unit signals.
            this.LocationChangedObservable = this.Events().LocationChanged.ToUnit();
            this.MouseLeaveObservable = this.Events().MouseLeave;

            // SetRelaunchCommand reads the native window handle, so it runs from Loaded rather
            // than here.
            this.Loaded += this.OnLoaded;
            this.SetupCommandBindings();
        }

        private void SetupCommandBindings() {
            // Find and NavigationCommands.Search share this handler; with no current screen it
            // does nothing.
            void Search(object _, ExecutedRoutedEventArgs __) => this.ScreenStack.CurrentScreen?.OpenSearch();

            var reload = new RoutedCommand {
                InputGestures = {
                    new KeyGesture(Key.R, ModifierKeys.Control)
                }
            };

            var close = new RoutedCommand {
                InputGestures = {
                    new KeyGesture(Key.Escape)
                }
            };

            // Open, New and reload act only while the project tabs screen is on top; elsewhere
            // they are ignored.
            var commandBindingCollection = new CommandBindingCollection {
                new CommandBinding(ApplicationCommands.Open, async (_, __) => {
                    if (this.CurrentView?.Screen is ProjectTabs) {
                        await this.OpenExecuted(true);
                    }
                }),
                new CommandBinding(ApplicationCommands.Close, (_, __) => {
                    // Close requests through this command are dropped while the application is
                    // logging out.
                    if (!this.application.IsLoggingOut) {
                        this.Close();
                    }
                }),
                new CommandBinding(ApplicationCommands.Help, (_, _) => { this.browserService.OpenUrl("https://help.example"); }),
                new CommandBinding(ApplicationCommands.Find, Search),
                new CommandBinding(NavigationCommands.Search, Search),
                new CommandBinding(ApplicationCommands.New, (_, __) => {
                    if (this.CurrentView?.Screen is ProjectTabs screen) {
                        screen.NewWindow(null);
                    }
                }),
                new CommandBinding(reload, async (_, __) => {
                    if (this.CurrentView?.Screen is ProjectTabs screen) {
                        await screen.ReloadProjectExecuted();
                    }
                }),
                new CommandBinding(close, async (_, __) => {
                    // Escape is handled in order: the screen's own handler, then closing the
                    // screen, then leaving full screen.
                    var screen = this.CurrentView?.Screen;
                    // A true result means the screen consumed the key, so nothing else happens.
                    if (screen != null && await screen.HandleEscapeKey()) {
                        return;
                    }

                    // The bottom screen is never closed this way; a single-screen stack or the
                    // setting turned off falls through to the full-screen check.
                    if (screen != null
                        && this.ScreenStack.Views.Count > 1
                        && DordeTorSettings.Default.EscapeClosesPage) {
                        await screen.Close();
                    }
                    else if (this.IsFullScreen) {
                        this.ToggleFullScreen.SafeExecute();
                    }
                })
            };

            // Pushed onto the window's binding stack, where each screen's bindings can later
            // supersede them.
            this.CommandKeyBindings.Push(commandBindingCollection);
        }

        private async void OnLoaded(object _, RoutedEventArgs __) {
            // The application is told first; the relaunch properties are set only after that
            // completes.
            await this.application.WindowOpened(this);

            SetRelaunchCommand(this);
        }

        private void OnScreenStackChanged() {
            // Disposing the old set closes this window's dialogs, restores the bindings the old
            // screen superseded, ends its title subscription and calls OnWindowDeactivated on it.
            currentScreenDisposables?.Dispose();
            currentScreenDisposables = new CompositeDisposable();

            var screen = this.ScreenStack.CurrentScreen;

            // A view without a background, such as one using DefaultScreenBackground whose Get
            // returns null, gets the charcoal brush.
            this.root.Background = this.ScreenStack.Current?.View?.Background?.Get() ?? ResourceHelper.Charcoal200Brush;
            // Null when the stack is empty, leaving the frame blank.
            this.frame.Content = screen;

            if (screen != null) {
                currentScreenDisposables.Add(() => DialogManager.CloseAllDialogs(this));
                this.SupersedeKeybindings(screen.KeyBindings).AddTo(currentScreenDisposables);
                screen.WhenAnyValue(x => x.Title)
                    .Subscribe(this.SetTitle)
                    .AddTo(currentScreenDisposables);

                // The new screen is activated at once, matching the deactivation queued below for
                // when it is replaced.
                screen.OnWindowActivated(EventArgs.Empty);

                currentScreenDisposables.Add(() => screen.OnWindowDeactivated(EventArgs.Empty));
            }

            // Focus is deferred to ContextIdle priority, after pending layout and render work, so
            // the new content can take it; null or non-element content is skipped.
            this.Dispatcher.InvokeAsync(() => {
                if (this.frame.Content is not UIElement e) {
                    return;
                }

                e.FullFocus();
            }, DispatcherPriority.ContextIdle);
        }

        /// <summary>
        /// Two-pass close: the first call cancels and asks asynchronously; a confirmed path calls
        /// Close again, which passes through because closeConfirmed is set; other close requests
        /// while asking are cancelled. AutoClosing skips every prompt.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e) {
            // Second pass or automatic close: the base close runs and the application is notified.
            if (this.closeConfirmed || this.AutoClosing) {
                base.OnClosing(e);
                this.application.WindowClosing(this);
                return;
            }

            // A confirmation is already running, so this extra request is simply dropped.
            if (this.processingClose) {
                e.Cancel = true;
                return;
            }

            this.processingClose = true;
            // The first pass always cancels; the real close comes from the Close call inside the
            // queued task.
            e.Cancel = true;

            this.Dispatcher.InvokeAsync(async () => {
                // The current screen may veto; with no screen the close continues.
                var shouldContinue = await (this.ScreenStack.CurrentScreen?.OnWindowClosing() ?? Task.FromResult(true));
                var dialogAlreadyDisplayed = false;
                // Upload and sync checks apply only when closing this window ends the application,
                // as WindowClosingWillEndApplication reports.
                if (shouldContinue && this.application.WindowClosingWillEndApplication(this)) {
                    if (this.application.SyncStateModel.IsProcessingUploads()) {
                        // The upload prompt counts as the confirmation, so the generic close
                        // dialog is skipped afterwards.
                        dialogAlreadyDisplayed = true;
                        var pendingUploadCount = this.application.SyncStateModel.PendingUploadCount();
                        shouldContinue = DialogHelper.ConfirmQuitWithPendingUploads(pendingUploadCount);
                    }

                    if (shouldContinue && this.application.SyncStateModel.SyncErrorCount > 0 && this.application.CurrentProject is not null) {
                        // Open conflict popups for the current project are closed before the
                        // window goes.
                        DialogHelper.CloseSyncConflictPopups(this.application.SyncStateModel, this.application.CurrentProject);
                    }
                }

                if (shouldContinue && !dialogAlreadyDisplayed) {
                    dialogAlreadyDisplayed = true;
                    // The prompt is told whether closing ends the application.
                    shouldContinue = await DialogHelper.ConfirmCloseWindow(this.application.WindowClosingWillEndApplication(this));
                }

                if (shouldContinue) {
                    this.closeConfirmed = true;
                    this.Close();
                }
                else {
                    // Clearing the flag lets a later close request ask again.
                    this.processingClose = false; //reset
                }
            });
        }

        protected override void OnClosed(EventArgs e) {
            base.OnClosed(e);
            this.ScreenStack.Clear();
            this.WindowPosition.Dispose();
            this.disposables.Dispose();
            // When no main window is set, the active container window, if there is one, takes that
            // role.
            if (App.Current.MainWindow == null) {
                App.Current.MainWindow = App.ActiveContainerWindow;
            }
        }

        protected override void OnActivated(EventArgs e) {
            base.OnActivated(e);

            // Activation and deactivation reach only the top screen; screens below it get no
            // calls.
            this.ScreenStack.CurrentScreen?.OnWindowActivated(e);
        }

        protected override void OnDeactivated(EventArgs e) {
            base.OnDeactivated(e);

            this.ScreenStack.CurrentScreen?.OnWindowDeactivated(e);
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
            base.OnGotKeyboardFocus(e);

            // Only focus landing on the window itself is forwarded; focus already inside child
            // elements is left alone.
            if (e.NewFocus == this) {
                if (this.frame.Content is UIElement element) {
                    element.FullFocus();
                }
            }
        }

        private void SetTitle(string title) {
            // Blank or whitespace titles keep the previous title.
            if (!string.IsNullOrWhiteSpace(title)) {
                this.Title = title;
            }
        }

        IToastManager IToastContainer.ToastManager => this.toastManager;

        Grid IDialogContainer.Panel => this.DialogContainer;

        IContainerWindow IContainerWindow.DialogHost => this;

        IToastManager IContainerWindow.ToastManager => this.toastManager;

        /// <summary>
        /// The explicit interface members below forward to the dialog manager, the screen stack or
        /// the window itself.
        /// </summary>
        Task<DialogResult> IContainerWindow.ShowDialog(Dialog dialog)
            => DialogManager.ShowDialog(this, dialog);

        void IContainerWindow.CloseAllDialogs()
            => DialogManager.CloseAllDialogs(this);

        void IContainerWindow.PushScreen<T>(ISuspendableScreen<T> page)
            => this.ScreenStack.PushScreen(page);

        void IContainerWindow.PopWhile(Func<ScreenStackItem, bool> predicate)
            => this.ScreenStack.PopWhile(predicate);

        void IContainerWindow.RemoveWithDescendants(IScreen screen)
            => this.ScreenStack.RemoveWithDecendants(screen);

        /// <summary>
        /// Counts every item on the stack, including the bottom screen.
        /// </summary>
        int IContainerWindow.ScreenStackCount => this.ScreenStack.Views.Count;
        IScreenStack IContainerWindow.ScreenStack => this.ScreenStack;

        public async Task Open(NavigationPath path) {
            await this.Navigate(path, this.application);
        }

        IDisposable IContainerWindow.SupersedeKeybindings(ObservableStack<InputBindingCollection> stack)
            => this.SupersedeKeybindings(stack);

        void IContainerWindow.Activate() => this.Activate();

        public async Task Open(Uri navigateUri, NavigationContext navigationContext) {
            await this.Navigate(navigateUri, navigationContext, this.application);
        }

        public async Task Open(ProjectSummary selectedProject, bool userSkippedUpdate = false, bool isLocal = true) {
            Logger.LogInfo($"Open Project ({selectedProject})");
            DebugState.Instance.Reset();
            var projectLoadSuccess = false;

            // The previous project is closed before the new one starts loading.
            this.application.CloseCurrentProject();

            // Example: a local project needing sync opened with userSkippedUpdate true gives
            // false; any non-local project gives true.
            this.application.ProjectViewModel.IsSyncing = !isLocal || (selectedProject.IsSyncRequired && !userSkippedUpdate);
            this.application.Events.ProjectSelected.Fire(new ProjectSelectArgs(selectedProject.Uid, selectedProject.UnseenUserEventsCount, isLocal));

            Project project = null;

            // Loading runs on the thread pool; project and projectLoadSuccess are read only after
            // the await.
            await Task.Run(async () => {
                project = await this.application.LoadProject(selectedProject, userSkippedUpdate);
                // A null project, or one not downloaded, counts as a failed load.
                projectLoadSuccess = project?.Summary.IsProjectDownloaded ?? false;
            });

            if (!projectLoadSuccess) {
                // As OpenProjectTabs, the list replaces the whole stack: the list the project was
                // opened from closes itself (CloseScreen) with all above it.
                this.ScreenStack.Clear();
                // The list shown after a failed load cannot be escaped, since nothing is below it.
                this.TrySelectProject(false);
            }
            else {
                // Analytics identification runs on each successful open.
                this.analytics.Identify();

                // The second branch can only run while the area is already the project hub, so its
                // RFI log test is never true as written.
                if (this.ActiveArea != ApplicationArea.ProjectHub) {
                    this.ActiveArea = ApplicationArea.ProjectHub;
                }
                else if (this.ActiveArea == ApplicationArea.RfiLog && !project.Summary.HasRfisV2()) {
                    this.application.Events.AreaSelected.Fire(new ApplicationAreaSelectedEventArgs(this.ActiveArea, NavigationSource.Project));
                }

                // The tabs replace every screen, including the list the project was chosen from.
                this.OpenProjectTabs(project);
            }
        }

        public void OpenProjectTabs(Project project) {
            this.ScreenStack.Clear();
            // Clearing first makes the tabs the only screen on the stack.
            this.ScreenStack.PushScreen(new SuspendableProjectTabsScreen(project, this.projectTabsFactory));
        }

        private void TrySelectProject(bool canEscapeScreen) {
            this.Focus();

            // Without a logged-in user nothing is pushed, so the stack stays as the caller left
            // it.
            if (this.application.DataModel.LoggedInUser == null) {
                Logger.LogInfo("TrySelectProject, logged in user is null");
                return;
            }

            // Open is the callback the list uses to open a chosen project; canEscapeScreen is
            // handed through unchanged.
            var screen = new SuspendableProjectListScreen(canEscapeScreen, this.Open, this.projectListFactory);
            this.ScreenStack.PushScreen(screen);
        }

        public async Task OpenExecuted(bool canEscapeScreen, NavigationPath startupPath = null) {
            Logger.LogInfo("ContainerWindow OpenExecuted");

            // The trial prompt appears once: the flag is cleared whatever the answer.
            if (this.application.IsNewSignUp) {
                var unlimitedTrialStarted = await DialogHelper.UnlimitedTrialStarted();

                if (unlimitedTrialStarted) {
                    // The web address comes from the configured endpoint setting.
                    var dordetorEnvironment = DordeTorEnvironment.GetByType((DordeTorEnvironmentType)DordeTorSettings.Default.EndPoint, DordeTorSettings.Default);
                    this.browserService.OpenUrl(dordetorEnvironment.WebBaseUrl.ToString());
                }

                this.application.IsNewSignUp = false;
            }

            // Opening is skipped while a project is syncing or during logout; the else branch only
            // logs which applied, possibly both.
            if (!this.application.ProjectViewModel.IsSyncing && !this.application.IsLoggingOut) {
                await this.ShowProjectListAndOpenSelectedProject(canEscapeScreen, startupPath);
            }
            else {
                Logger.LogInfo("Unable to show project list and open selected project");
                if (this.application.ProjectViewModel.IsSyncing) {
                    Logger.LogInfo("project was syncing");
                }

                if (this.application.IsLoggingOut) {
                    Logger.LogInfo("user was logging out");
                }
            }
        }

        public async Task ShowProjectListAndOpenSelectedProject(bool canEscapeScreen, NavigationPath navigationPath = null) {
            // A null path and a blank project id both lead to the project list.
            if (string.IsNullOrWhiteSpace(navigationPath?.ProjectUid)) {
                Logger.LogInfo("No initial project specified.");
                this.TrySelectProject(canEscapeScreen);
            }
            else {
                // The list is synced first so a deep-linked project not yet known locally can be
                // found.
                await this.application.ProjectListSyncManager.SyncProjectListAsync();
                TaskCompletionSource<object> wait = new();
                // Waits until the main-thread scheduler runs this item, so work queued on it
                // before this point has run before Projects is read.
                RxApp.MainThreadScheduler.Invoke(() => wait.SetResult(null));
                await wait.Task;
                // SingleOrDefault throws if two projects share the id.
                var project = this.application.Projects
                    .SingleOrDefault(proj => proj.Uid == navigationPath.ProjectUid);

                // An unknown id still shows the list and reports the failed deep link with its
                // link type.
                if (project == null) {
                    this.TrySelectProject(canEscapeScreen);
                    this.application.Events.DeepLinkFail.Fire(new StartupArgumentEventArgs(
                        navigationPath.ProjectUid,
                        navigationPath.NavigationContext.StartupArgumentsLinkType,
                        "Project not found."));
                }
                else {
                    Logger.LogInfo("Opening project - " + navigationPath.ProjectUid);
                    // The path's skip request is ignored when the project forces a sync.
                    await this.Open(project, navigationPath.SkipUpdate && !project.IsForceSyncRequired);
                    // Dialogs left open during the deep-link open are closed once the project has
                    // loaded.
                    DialogManager.CloseAllDialogs(this);
                }
            }
        }

        /// <summary>
        /// Sets three shell properties on the native window handle, as the keys name them: the app
        /// id, a relaunch command pointing at launcherPath, and a display name.
        /// </summary>
        private static void SetRelaunchCommand(Window window) {
            try {
                Logger.LogInfo($"SetRelaunchCommand: {launcherPath}");

                var windowHandle = new WindowInteropHelper(window).Handle;
                // The three keys share this set id and differ only by property id.
                var shellPropertiesSystemId = new Guid("{9F4C2855-9F79-4B39-A8D0-E1D42DE1D5F3}");
                var appUserModelRelaunchDisplayNameResourceName = new PropertyKey(shellPropertiesSystemId, 4);
                var appUserModelRelaunchCommand = new PropertyKey(shellPropertiesSystemId, 2);
                var appUserModelId = new PropertyKey(shellPropertiesSystemId, 5);
                WindowProperties.SetWindowProperty(windowHandle, appUserModelId, Configuration.AppId);
                WindowProperties.SetWindowProperty(windowHandle, appUserModelRelaunchCommand, launcherPath);
                WindowProperties.SetWindowProperty(windowHandle, appUserModelRelaunchDisplayNameResourceName, "DordeTor");
            }
            catch (Exception e) {
                // Any failure is reported as a warning and does not stop the load handler.
                e.ReportAsWarning("Failed to set relaunch command: $" + e.Message);
            }
        }

        /// <summary>
        /// These explicit members forward full-screen, active and resize state to the base window.
        /// </summary>
        bool IContainerWindow.IsFullScreen => this.IsFullScreen;

        ReactiveCommand<Unit, Unit> IContainerWindow.ToggleFullScreen => this.ToggleFullScreen;

        bool IContainerWindow.IsActive => this.IsActive;

        void IContainerWindow.SetWindowResizable(bool allowResize) => this.SetWindowResizable(allowResize);
    }

    /// <summary>
    /// Serves as the window's DataContext so the XAML can bind to the position model.
    /// </summary>
    public class ContainerWindowViewModel : ReactiveUI.ReactiveObject {
        public WindowPositionModel WindowPosition { get; }

        public ContainerWindowViewModel(WindowPositionModel windowPosition) {
            this.WindowPosition = windowPosition;
        }
    }
}
