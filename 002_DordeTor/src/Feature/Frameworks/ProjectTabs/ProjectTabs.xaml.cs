/*
 * Hosts one open project's navigation tabs inside a container window. The constructor builds a
 * suspendable screen for each tab and sends toasts, dialogs, keybindings and pushed screens
 * through that window. When the selected tab changes, the old tab's content is hidden and the new
 * one's is shown. A navigation source is worked out from the tab being left and an application
 * area from the tab being entered, and both go into an area-selected event. Opening a sheet can
 * take a pooled window for a new window, then pushes a sheet view onto the target tabs' stack and
 * returns the viewer's view model. Handlers and subscriptions are registered in the shared
 * disposables collection so they are released with this view.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DordeTor.Components.Banners;
using DordeTor.Components.Banners.Controls;
using DordeTor.Controls;
using DordeTor.Dialogs;
using DordeTor.Feature.Admin.UserManagement.Screens;
using DordeTor.Feature.Collaboration.FieldReports;
using DordeTor.Feature.Collaboration.FieldReports.Screens;
using DordeTor.Feature.Collaboration.Photos;
using DordeTor.Feature.Collaboration.Photos.Screens;
using DordeTor.Feature.Collaboration.Tasks.Screens;
using DordeTor.Feature.Controls.RFIs.Screens;
using DordeTor.Feature.Controls.WorkflowRFIs.Screens;
using DordeTor.Feature.Frameworks.Feedback;
using DordeTor.Feature.Frameworks.ProjectHistory.Screens;
using DordeTor.Feature.Frameworks.Settings.Dialogs;
using DordeTor.Feature.Frameworks.Settings.Screens;
using DordeTor.Feature.Frameworks.WhatsNew.Screens;
using DordeTor.Feature.Lifecycle.ActionCener.DetailDrawers;
using DordeTor.Feature.Lifecycle.ProjectHub.Screens;
using DordeTor.Feature.Records.Documents.Screens;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Feature.Records.PublishLog.Screens;
using DordeTor.Feature.Records.SheetFinder.Screens;
using DordeTor.Feature.Records.SheetView.Screens;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.SheetView;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Navigation;
using DordeTor.Library.Primitives;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Toasts;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Toasts;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using Application = System.Windows.Application;
using IComponentConnector = System.Windows.Markup.IComponentConnector;
using Constants = DordeTor.Utils.Constants;
using Resources = DordeTor.Localization.Resources;
using TabItem = DordeTor.Ui.TabItem;
using IScreen = DordeTor.Windows.IScreen;

namespace DordeTor.Feature.Frameworks.ProjectTabs
{
    public partial class ProjectTabs : ProjectTabsScreenBase, IToastContainer, IContainerWindow, IHostWindowsForms, IComponentConnector
    {

        private int currentKeyIndex;
        private readonly Project project;
        private readonly Key[] konamiCode;
        /// <summary>
        /// Read once to restore the tab menu's expanded state; written back each time the user
        /// toggles the expander.
        /// </summary>
        private readonly DordeTorSettings settings;
        /// <summary>
        /// Kept as a field because the banner is built in OnApplyTemplate, after construction, from
        /// the view model's banner manager.
        /// </summary>
        private readonly Constructor<BannerManager> bannerManagerConstructor;
        private readonly ICommand shortcutCommand;
        /// <summary>
        /// These factories are kept past construction: the shortcuts dialog, the task and RFI logs
        /// (the RFI tab can be rebuilt by SetupRfiLog) and one document service per OpenAttachment
        /// call.
        /// </summary>
        private readonly Constructor<ShortcutsDialog> shortcutsDialogFactory;
        private readonly Constructor<SuspendableTaskLogScreen> taskLogFactory;
        private readonly Constructor<SuspendableRfiLogScreen> rfiLogFactory;
        private readonly Constructor<SuspendableWorkflowRfiLogScreen> workflowRfiLogFactory;
        private readonly Constructor<DocumentService> documentServiceFactory;
        /// <summary>
        /// Pool of container windows created on this view's Dispatcher; NewWindow takes one each
        /// time a project opens in another window.
        /// </summary>
        private readonly ObjectBank<ContainerWindow> containerWindowBank;
        /// <summary>
        /// Handed to every SuspendableSheetView pushed onto this view's stack, including sheets
        /// opened here from another window's tabs through the static OpenSheet.
        /// </summary>
        private readonly ObjectBank<SheetViewer> sheetViewerBank;
        private IDisposable ensureCanViewDialogDisposables;
        /// <summary>
        /// A toggle between this view's tab-panel toast manager and the container window's manager;
        /// OnScreenStackChanging flips it.
        /// </summary>
        public IToastManager ToastManager { get; }

        /// <summary>
        /// The tabs of one open project: each tab's screen is built here with this view as its
        /// window, and screens pushed from a tab go onto the container window's stack.
        /// </summary>
        public ProjectTabs(ContainerWindow window, Project project, IApplication application = null, DordeTorSettings settings = null,
            BannerManagerViewModel bannerManagerViewModel = null,
            Constructor<ProjectTabsViewModel> viewModelFactory = null,
            Constructor<BannerManager> bannerManagerConstructor = null,
            Constructor<ShortcutsDialog> shortcutsDialogFactory = null,
            Constructor<ContainerWindow> containerWindowFactory = null,
            Constructor<SheetViewer> sheetViewerFactory = null,
            Constructor<DocumentService> documentServiceFactory = null,
            Constructor<SuspendableProjectHubScreen> projectHubFactory = null,
            Constructor<SuspendableSheetFinderScreen> sheetFinderFactory = null,
            Constructor<SuspendableTaskLogScreen> taskLogFactory = null,
            Constructor<SuspendableRfiLogScreen> rfiLogFactory = null,
            Constructor<SuspendableWorkflowRfiLogScreen> workflowRfiLogFactory = null,
            Constructor<SuspendableFieldReportLogScreen> fieldReportLogFactory = null,
            Constructor<SuspendableAttachmentLog> attachmentLogFactory = null,
            Constructor<SuspendablePhotoLogScreen> photoLogFactory = null,
            Constructor<SuspendableSnapshotListScreen> snapshotListFactory = null,
            Constructor<SuspendablePublishLogScreen> publishLogFactory = null,
            Constructor<SuspendableSettingsScreen> settingsFactory = null,
            Constructor<SuspendableWhatsNewScreen> whatsNewFactory = null,
            Constructor<SuspendableTeamManagementScreen> teamManagementFactory = null,
            Constructor<SuspendableProjectHistoryLogScreen> projectHistoryFactory = null) : base(window, application)
        {
            // Must run first: the named elements used below (toast panel, tab control, tab items)
            // are only set once the XAML is loaded.
            InitializeComponent();

            this.project = project;
            this.settings = settings;
            this.bannerManagerConstructor = bannerManagerConstructor;
            this.shortcutsDialogFactory = shortcutsDialogFactory;
            this.taskLogFactory = taskLogFactory;
            this.rfiLogFactory = rfiLogFactory;
            this.workflowRfiLogFactory = workflowRfiLogFactory;
            this.documentServiceFactory = documentServiceFactory;

            // Toasts go to the panel over the tab content when the toggle is on, and otherwise to
            // the container window's manager; the first manager is the toggled-on target.
            ToastManager = new ToggleToastManager(new DordeTor.Ui.Toasts.ToastManager(tabContentToastPanel), ((IContainerWindow)window).ToastManager);
            // Screens pushed from a tab go through this delegating stack onto the container
            // window's stack; the handler is removed again through disposables.
            ScreenStack = new DelegatingScreenStack(this, window.ScreenStack);
            ScreenStack.ChangingScreen += OnScreenStackChanging;
            disposables.Add(() => ScreenStack.ChangingScreen -= OnScreenStackChanging);

            // Both banks are disposed with this view; each builds its objects through the injected
            // factory on this view's Dispatcher.
            containerWindowBank = new ObjectBank<ContainerWindow>(Dispatcher, () => containerWindowFactory(_ => new ContainerWindow(false))).AddTo(disposables);
            sheetViewerBank = new ObjectBank<SheetViewer>(Dispatcher, () => sheetViewerFactory(_ => new SheetViewer(this))).AddTo(disposables);

            // The commands are created before the tab screens because the settings screen takes
            // RemoveProject and RemoveSelfFromProject in its constructor.
            Logout = ReactiveCommandEx.CreateFromTask(() => application.Logout());
            RemoveProject = ReactiveCommandEx.CreateFromTask(RemoveExecuted);
            RemoveSelfFromProject = ReactiveCommandEx.CreateFromTask(RemoveSelfFromProjectImpl);

            // The view model must exist before the badge bindings and the action center drawer
            // below, which read it.
            ViewModel = viewModelFactory(_ => new ProjectTabsViewModel(project, new FeedbackSurveyManager(this, application.Events), bannerManagerViewModel)).AddTo(disposables);

            navigationTabControl.Container = this;
            // Restores the saved expander state; NavigationTabControlOnExpanderPreferenceToggled
            // persists later changes.
            navigationTabControl.IsHeaderPreferredExpanded = settings.TabMenuExpanded;
            navigationTabControl.ExpanderPreferenceToggled += NavigationTabControlOnExpanderPreferenceToggled;
            // Clicking the already selected tab calls Reselected on that tab's content through
            // ReselectTab.
            navigationTabControl.ItemReselected += ReselectTab;
            navigationTabControl.SelectionChanged += NavigationTabControlOnSelectionChanged;

            projectHubTab.HeaderText = Localization.Resources.Home;
            sheetTab.HeaderText = Localization.Resources.Sheets;
            rfiTab.HeaderText = Localization.Resources.Rfis;
            fieldReportsTab.HeaderText = Localization.Resources.FieldReports;
            documentTab.HeaderText = Localization.Resources.Documents;
            photosTab.HeaderText = Localization.Resources.Photos;
            snapshotTab.HeaderText = Localization.Resources.Snapshots;
            publishTab.HeaderText = Localization.Resources.Publish;
            settingsTab.HeaderText = Localization.Resources.Settings;
            whatsNewTab.HeaderText = Localization.Resources.WhatsNew;
            teamTab.HeaderText = Localization.Resources.Team;
            projectHistoryTab.HeaderText = Localization.Resources.History;
            notificationsTab.HeaderText = Localization.Resources.Notifications;

            // SetTabContent places each screen in its tab, registers it for disposal and returns
            // the screen that backs the matching property. The sheet finder's callback opens the
            // chosen sheet in this window and passes the search term through.
            ProjectHub = navigationTabControl.SetTabContent(projectHubTab, projectHubFactory(_ => new SuspendableProjectHubScreen(project)), disposables);
            SheetFinder = navigationTabControl.SetTabContent(sheetTab, sheetFinderFactory(_ => new SuspendableSheetFinderScreen(project,
                (_, e) => OpenSheet(e.Sheet.Uid, e.NavigationSource, sheetTextSearchTerm: e.SearchTerm))), disposables);
            // The tasks and RFI tabs are set up by helpers; the RFI helper chooses between two log
            // types based on the project summary.
            SetupTasksTab(project);
            SetupRfiLog(project.Summary);
            FieldReportLog = navigationTabControl.SetTabContent(fieldReportsTab, fieldReportLogFactory(_ => new SuspendableFieldReportLogScreen(project)), disposables);
            AttachmentLog = navigationTabControl.SetTabContent(documentTab, attachmentLogFactory(_ => new SuspendableAttachmentLog(project)), disposables);
            PhotoLog = navigationTabControl.SetTabContent(photosTab, photoLogFactory(_ => new SuspendablePhotoLogScreen(project, true, null)), disposables);
            SnapshotListScreen = navigationTabControl.SetTabContent(snapshotTab, snapshotListFactory(_ => new SuspendableSnapshotListScreen(project)), disposables);
            PublishLog = navigationTabControl.SetTabContent(publishTab, publishLogFactory(_ => new SuspendablePublishLogScreen(project)), disposables);
            SettingsScreen = navigationTabControl.SetTabContent(settingsTab, settingsFactory(_ => new SuspendableSettingsScreen(RemoveProject, RemoveSelfFromProject, false)), disposables);
            // The what's-new screen reports its caught-up state through
            // HasCaughtUpOnWhatsNewChanged, which sets the view model flag bound to the badge
            // below.
            WhatsNewScreen = navigationTabControl.SetTabContent(whatsNewTab, whatsNewFactory(_ => new SuspendableWhatsNewScreen(project, HasCaughtUpOnWhatsNewChanged)), disposables);
            TeamManagementScreen = navigationTabControl.SetTabContent(teamTab, teamManagementFactory(_ => new SuspendableTeamManagementScreen(project)), disposables);
            ProjectHistoryLog = navigationTabControl.SetTabContent(projectHistoryTab, projectHistoryFactory(_ => new SuspendableProjectHistoryLogScreen(project)), disposables);

            // The notifications tab is an action button: it opens the action center drawer over
            // the current tab instead of being selected.
            notificationsTab.IsActionButton = true;
            // The tabs' badges: unseen notifications, and what's new not yet caught up on.
            ViewModel.WhenAnyValue(x => x.ActionCenterViewModel.HasUnseenMessages).ObserveOn(RxApp.MainThreadScheduler).BindTo(notificationsTab, x => x.HasNotification).AddTo(disposables);
            // Inverted: the badge shows while HasCaughtUpOnWhatsNew is false.
            ViewModel.WhenAnyValue(x => x.HasCaughtUpOnWhatsNew).Select(x => !x).ObserveOn(RxApp.MainThreadScheduler).BindTo(whatsNewTab, x => x.HasNotification).AddTo(disposables);
            // The action center drawer sits in the same panel as the tab toasts, so it overlays
            // the current tab's content.
            tabContentToastPanel.Children.Add(new ActionCenterDetail(this, ViewModel.ActionCenterViewModel));
            // Each overlay toggle flips IsOpen; HandleEscapeKey can also close the drawer.
            navigationTabControl.ContentOverlayToggled += (_, _) => ViewModel.ActionCenterViewModel.IsOpen = !ViewModel.ActionCenterViewModel.IsOpen;

            // Created last, once every tab screen and property above has been assigned.
            NavigationHandler = new ProjectTabsNavigationHandler(this);
        }

        /// <summary>
        /// Dialogs shown through the explicit IContainerWindow members go to the container window.
        /// </summary>
        public IContainerWindow DialogHost => Window;
        public IScreenStack ScreenStack { get; }
        public ReactiveCommand<Unit, Unit> Logout { get; }
        public ReactiveCommand<Unit, Unit> RemoveProject { get; }
        public ReactiveCommand<Unit, Unit> RemoveSelfFromProject { get; }
        /// <summary>
        /// Full-screen state and its command belong to the container window, not to this view.
        /// </summary>
        public ReactiveCommand<Unit, Unit> ToggleFullScreen => Window.ToggleFullScreen;
        public ProjectHubScreen ProjectHub { get; private set; }
        public SheetFinder SheetFinder { get; private set; }
        public TaskLog TaskLog { get; private set; }
        public AttachmentLog AttachmentLog { get; private set; }
        public WorkflowRfiLog WorkflowRfiLog { get; private set; }
        public RfiLog RfiLog { get; private set; }
        public FieldReportLog FieldReportLog { get; private set; }
        public PhotoLog PhotoLog{ get; private set; }
        public SnapshotList SnapshotListScreen { get; private set; }
        public PublishLog PublishLog { get; private set; }
        public TeamManagement TeamManagementScreen { get; private set; }
        public WhatsNewPage WhatsNewScreen { get; private set; }
        public ProjectHistoryLog ProjectHistoryLog { get; private set; }
        public SettingsView SettingsScreen { get; private set; }
        public bool IsFullScreen => Window.IsFullScreen;
        public IObservable<Unit> LocationChangedObservable => Window.LocationChangedObservable;
        /// <summary>
        /// MouseLeave events of this view itself, not of the container window.
        /// </summary>
        public IObservable<MouseEventArgs> MouseLeaveObservable => this.Events().MouseLeave;

        /// <summary>
        /// These stack operations go through the delegating stack, so they act on the container
        /// window's stack.
        /// </summary>
        public void PushScreen<T>(ISuspendableScreen<T> page) where T : IScreen
        {
            ScreenStack.PushScreen(page);
        }

        public void PopWhile(Func<ScreenStackItem, bool> predicate)
        {
            ScreenStack.PopWhile(predicate);
        }

        public void RemoveWithDescendants(IScreen screen)
        {
            ScreenStack.RemoveWithDecendants(screen);
        }

        /// <summary>
        /// Counts every item on the delegated stack, which includes screens pushed above this view.
        /// </summary>
        public int ScreenStackCount => ScreenStack.Views.Count;
        /// <summary>
        /// The top of the stack, or null when it is empty; the static OpenSheet reads it right
        /// after a push to reach the new viewer.
        /// </summary>
        public ScreenStackItem CurrentView => ScreenStack.Views.LastOrDefault();
        public Task Open(NavigationPath path)
        {
            return Window.Open(path);
        }

        Task IContainerWindow.Open(ProjectSummary selectedProject, bool userSkippedUpdate, bool isLocal)
        {
            return Window.Open(selectedProject, userSkippedUpdate, isLocal);
        }

        WindowPositionModel IContainerWindow.WindowPosition => Window.WindowPosition;

        /// <summary>
        /// Throws InvalidCastException if Window is not a ContainerWindow.
        /// </summary>
        public ContainerWindow ContainerWindow => (ContainerWindow) Window;
        public Task Open(Uri navigateUri, NavigationContext navigationContext)
        {
            return Window.Open(navigateUri, navigationContext);
        }

        public ProjectTabsNavigationHandler NavigationHandler { get; private set; }
        public Project Project => project;

        /// <summary>
        /// Returns true when Escape was consumed. An open action center is closed first; otherwise
        /// the selected tab's screen decides, and content that is not an IScreen yields false.
        /// </summary>
        public override async Task<bool> HandleEscapeKey()
        {
            // When they action center is open we are using the escape key to close it
            if (ViewModel?.ActionCenterViewModel?.IsOpen == true)
            {
                ViewModel.ActionCenterViewModel.IsOpen = false;
                return true;
            }

            // `as` gives null for content that is not an IScreen, which leads to a false result
            // without calling into it.
            var currentScreen = navigationTabControl.CurrentTabContent as IScreen;
            var escapePressed = currentScreen != null;
            if (escapePressed)
            {
                escapePressed = await currentScreen.HandleEscapeKey();
            }
            return escapePressed;
        }


        /// <summary>
        /// Callback from the what's-new screen; the view model flag drives the what's-new badge
        /// binding in the constructor.
        /// </summary>
        public void HasCaughtUpOnWhatsNewChanged(bool hasCaughtUp)
        {
            ViewModel.HasCaughtUpOnWhatsNew = hasCaughtUp;
        }

        /// <summary>
        /// Forwards the search to the content of the selected tab. The cast to TabItem and the
        /// lookup in GetITabFromTabItem both throw if a tab or its content has an unexpected type.
        /// </summary>
        public override void OpenSearch(string searchTerm = null)
        {
            foreach (var item in navigationTabControl.Items)
            {
                var tab = (TabItem) item;
                if (tab.IsSelected)
                {
                    GetITabFromTabItem(tab).OpenSearch(searchTerm);
                }
            }
        }

        /// <summary>
        /// Picks the RFI screen type from the summary: a null summary, or one without RFIs V2, gets
        /// the classic RfiLog. Only the property for the chosen type is assigned; the other keeps
        /// its earlier value, which is null on the first call.
        /// </summary>
        private void SetupRfiLog(ProjectSummary summary)
        {
            // clean up the last RfiLog if it's being recreated
            // we don't want to hang onto a resource with subscriptions
            if (rfiTab?.Content is ContentControl cc && cc.Content is IDisposable disposable)
            {
                disposable.Dispose();
            }
            if (summary != null && summary.HasRfisV2())
            {
                WorkflowRfiLog = navigationTabControl.SetTabContent(rfiTab, workflowRfiLogFactory(_ => new SuspendableWorkflowRfiLogScreen(project)), disposables);
            }
            else
            {
                RfiLog = navigationTabControl.SetTabContent(rfiTab, rfiLogFactory(_ => new SuspendableRfiLogScreen(project)), disposables);
            }
        }

        /// <summary>
        /// Sets the header here rather than in the constructor's header list, and makes the tasks
        /// tab visible once its screen is in place.
        /// </summary>
        private void SetupTasksTab(Project project)
        {
            taskTab.HeaderText = Localization.Resources.Tasks;
            TaskLog = navigationTabControl.SetTabContent(taskTab, taskLogFactory(_ => new SuspendableTaskLogScreen(project)), disposables);
            taskTab.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Banner, sync queue menu, DataContext, title watcher and window buttons are set up here,
        /// after the template is applied and the view model exists.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            navigationTabControl.BannerContent = bannerManagerConstructor(_ => new BannerManager(ViewModel.BannerManager));
            ViewModel.BannerManager.ProjectLoadRequested += OnProjectLoadRequested;
            // The banner subscription is removed with this view's disposables.
            disposables.Add(() => ViewModel.BannerManager.ProjectLoadRequested -= OnProjectLoadRequested);

            var syncQueueMenu = new SyncQueueMenu(ViewModel.SyncQueueMenuViewModel);
            // Resolving sync errors opens conflict popups based on the application's sync state
            // model.
            syncQueueMenu.ResolveSyncErrors += (sender, args) => DialogHelper.ResolveSyncConflictPopups(ViewModel.Application.SyncStateModel);
            syncQueueMenuPlaceholder.Content = syncQueueMenu;

            DataContext = ViewModel;

            // Copies the view model's title into this view and raises the change by name, so title
            // bindings refresh whenever the watched state changes.
            ViewModel.AddStateWatcher(() =>
            {
                Title = ViewModel.Title;
                OnPropertyChanged("Title");
            }).AddTo(disposables);

            openProjectButton.Command = ApplicationCommands.Open;
            // Runs the application-wide New command only when it can execute, with this view as
            // parameter and the button as target.
            newWindowButton.Command = ReactiveCommandEx.Create(() =>
            {
                if (ApplicationCommands.New.CanExecute(this, newWindowButton))
                {
                    ApplicationCommands.New.Execute(this, newWindowButton);
                }
            });
        }

        /// <summary>
        /// Reopens the project the banner asks for (userSkippedUpdate false, isLocal true); the
        /// returned task goes to RunAsync because an event handler cannot await it.
        /// </summary>
        private void OnProjectLoadRequested(ProjectSummary summary)
        {
            Window.Open(summary, false, true).RunAsync();
        }

        /// <summary>
        /// The tab-panel toasts are on when nothing or a ProjectTabs becomes the current screen.
        /// Any other screen pushed on top, such as a sheet viewer, turns them off.
        /// </summary>
        private void OnScreenStackChanging(object sender, ScreenChangingEventArgs e)
        {
            if (e.New == null || e.New.Screen is ProjectTabs)
            {
                ((ToggleToastManager)ToastManager).ToggleOn();
            }
            else
            {
                ((ToggleToastManager)ToastManager).ToggleOff();
            }
        }

        /// <summary>
        /// GetITabFromTabItem returns null for a tab with null content, so the null-conditional
        /// call then does nothing.
        /// </summary>
        internal static void ReselectTab(object sender, TabItem item)
        {
            GetITabFromTabItem(item)?.Reselected();
        }

        private async Task ShowKeyboardShortcuts()
        {
            var dialog = shortcutsDialogFactory(_ => new ShortcutsDialog());
            await Window.ShowDialog(dialog);
        }

        /// <summary>
        /// Does nothing without a summary or when the user declines the confirmation; otherwise
        /// removes the project and goes back to the project list.
        /// </summary>
        private async Task RemoveExecuted()
        {
            var summary = project.Summary;
            if (summary != null && await DialogHelper.ShouldRemoveProject(summary.Name))
            {
                await application.RemoveProject(summary, false);
                await ContainerWindow.ShowProjectListAndOpenSelectedProject(false);
            }
        }

        /// <summary>
        /// Asks for confirmation once, and a second time with the last-admin flag when no other
        /// admin would remain; declining either prompt stops before any change.
        /// </summary>
        private async Task RemoveSelfFromProjectImpl()
        {
            var summary = project.Summary;

            if (summary == null || !await DialogHelper.ShouldRemoveSelfFromProject(summary.Name))
            {
                return;
            }

            // True when no active user other than the logged-in one has the admin role label.
            // Example: me (admin) plus B (member) gives true and the second prompt; if B is also
            // admin, it gives false and no second prompt.
            var noOtherAdmins = !project.ActiveUsers.Any(x => x.Uid != project.LoggedInProjectUser.Uid &&
                                                           x.Role.LabelId == Constants.AdminLocalizationString);
            if (noOtherAdmins && !await DialogHelper.ShouldRemoveSelfFromProject(summary.Name, true))
            {
                return;
            }
            await ViewModel.RemoveSelfFromProject();
            await ContainerWindow.ShowProjectListAndOpenSelectedProject(false);
        }

        /// <summary>
        /// Bails out while syncing, while logging out, or when no project is current. Otherwise it
        /// fires ProjectReloaded and reopens the project if a sync is needed, either straight away
        /// or after one poll.
        /// </summary>
        internal async Task ReloadProjectExecuted()
        {
            if (ViewModel.Application.ProjectViewModel.IsSyncing || ViewModel.Application.IsLoggingOut
                                                                 || ViewModel.Application.SyncStateModel.CurrentProject == null)
            {
                return;
            }

            application.Events.ProjectReloaded.Fire();

            // Captured before the poll; the flag after the poll is read again from this same
            // summary instance.
            var summary = ViewModel.Application.SyncStateModel.CurrentProject.Summary;

            if (summary.IsSyncRequired)
            {
                await Window.Open(summary,false, true);
                return;
            }

            // Waits for the sync state model's current poll before checking a second time whether
            // a sync is required.
            await ViewModel.Application.SyncStateModel.PollProject;
            if (summary.IsSyncRequired)
            {
                await Window.Open(summary, false,true);
            }
        }

        /// <summary>
        /// SelectionChanged is a routed event, so selectors inside the tab content also raise it
        /// here; checking Source and the item type limits handling to this tab control's own tab
        /// changes.
        /// </summary>
        private void NavigationTabControlOnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.Source != navigationTabControl || e.AddedItems.Count <= 0 || !(e.AddedItems[0] is CollapsableHeaderTabItem))
            {
                return;
            }

            // The tab being left is told it is hidden before the new tab is shown, and it becomes
            // the navigation source.
            CollapsableHeaderTabItem prior = null;
            if (e.RemovedItems.Count > 0)
            {
                prior = (CollapsableHeaderTabItem)e.RemovedItems[0];
                var oldTabContent = GetITabFromTabItem(prior);
                oldTabContent?.Hidden();
            }

            var newTab = (CollapsableHeaderTabItem)e.AddedItems[0];
            var newTabContent = GetITabFromTabItem(newTab);
            newTabContent?.Shown();
            // The header label shows the newly selected tab's text.
            selectedTabHeader.Text = newTab.HeaderText;

            // The navigation source names the tab being left, and the first selection (no removed
            // item) counts as Project. Example: leaving sheets for photos gives Sheet as source
            // and PhotoLog as area. A tab missing from this chain throws, so new tabs must be
            // added here and below.
            NavigationSource navSource;
            if (prior == null)
            {
                navSource = NavigationSource.Project;
            }
            else if (prior == sheetTab)
            {
                navSource = NavigationSource.Sheet;
            }
            else if (prior == taskTab)
            {
                navSource = NavigationSource.TaskLog;
            }
            else if (prior == rfiTab)
            {
                navSource = NavigationSource.RfiLog;
            }
            else if (prior == fieldReportsTab)
            {
                navSource = NavigationSource.FieldReportLog;
            }
            else if (prior == documentTab)
            {
                navSource = NavigationSource.AttachmentLog;
            }
            else if (prior == photosTab)
            {
                navSource = NavigationSource.PhotoLog;
            }
            else if (prior == snapshotTab)
            {
                navSource = NavigationSource.SnapshotList;
            }
            else if (prior == publishTab)
            {
                navSource = NavigationSource.PublishLog;
            }
            else if (prior == notificationsTab)
            {
                navSource = NavigationSource.ActionCenter;
            }
            else if (prior == projectHistoryTab)
            {
                navSource = NavigationSource.ProjectHistory;
            }
            else if (prior == teamTab)
            {
                navSource = NavigationSource.TeamManagement;
            }
            else if (prior == whatsNewTab)
            {
                navSource = NavigationSource.WhatsNew;
            }
            else if (prior == settingsTab)
            {
                navSource = NavigationSource.SettingsTab;
            }
            else if (prior == fieldReportsTab) //This will never be hit until Markups is released
            {
                navSource = NavigationSource.FieldReports;
            }
            else if (prior == projectHubTab)
            {
                navSource = NavigationSource.ProjectHub;
            }
            else
            {
                throw new NotImplementedException($"NavigationSource not configured for tab ({prior.GetType().FullName})");
            }

            // Order is important, do not change this ordering!
            if (navigationTabControl.SelectedItem == sheetTab)
            {
                ActiveArea = ApplicationArea.SheetList;
            }
            else if (navigationTabControl.SelectedItem == taskTab)
            {
                ActiveArea = ApplicationArea.TaskLog;
            }
            else if (navigationTabControl.SelectedItem == rfiTab)
            {
                ActiveArea = ApplicationArea.RfiLog;
            }
            else if (navigationTabControl.SelectedItem == fieldReportsTab)
            {
                ActiveArea = ApplicationArea.FieldReports;
            }
            else if (navigationTabControl.SelectedItem == documentTab)
            {
                ActiveArea = ApplicationArea.AttachmentLog;
            }
            else if (navigationTabControl.SelectedItem == photosTab)
            {
                ActiveArea = ApplicationArea.PhotoLog;
            }
            else if (navigationTabControl.SelectedItem == snapshotTab)
            {
                ActiveArea = ApplicationArea.SnapshotList;
            }
            else if (navigationTabControl.SelectedItem == publishTab)
            {
                ActiveArea = ApplicationArea.PublishLog;
            }
            else if (navigationTabControl.SelectedItem == notificationsTab)
            {
                ActiveArea = ApplicationArea.ActionCenter;
            }
            else if (navigationTabControl.SelectedItem == projectHistoryTab)
            {
                ActiveArea = ApplicationArea.ProjectHistory;

            }
            else if (navigationTabControl.SelectedItem == teamTab)
            {
                ActiveArea = ApplicationArea.TeamManagement;
            }
            else if (navigationTabControl.SelectedItem == whatsNewTab)
            {
                ActiveArea = ApplicationArea.WhatsNewPage;
            }
            else if (navigationTabControl.SelectedItem == settingsTab)
            {
                ActiveArea = ApplicationArea.SettingsPage;
            }
            else if (navigationTabControl.SelectedItem == fieldReportsTab)
            {
                ActiveArea = ApplicationArea.FieldReports;
            }
            else if (navigationTabControl.SelectedItem == projectHubTab)
            {
                ActiveArea = ApplicationArea.ProjectHub;
            }
            else
            {
                // A selected tab missing from the area chain throws with that element's Name.
                throw new NotImplementedException($"ApplicationArea not configured for tab ({((FrameworkElement)navigationTabControl.SelectedItem).Name})");
            }

            // The && only reads project.Summary when the area is RfiLog, so other tabs do not
            // touch the summary here.
            if (ActiveArea == ApplicationArea.RfiLog && project.Summary.HasRfisV2())
            {
                // we dont' naviage to a new RFIs V2 screen if RFI V2
            }
            else
            {
                application.Events.AreaSelected.Fire(new ApplicationAreaSelectedEventArgs(ActiveArea,
                    navSource));
            }

            // CurrentTab is updated whether or not the area event fired.
            ViewModel.CurrentTab = ActiveArea;
        }

        /// <summary>
        /// Unwraps one ContentControl level: a tab whose content is a ContentControl holding a
        /// TaskLog yields that TaskLog. Null content, or a wrapper with null inner content, yields
        /// null. Anything that is not an ITab raises InvalidCastException, which is rethrown as
        /// NotImplementedException naming the found type.
        /// </summary>
        private static ITab GetITabFromTabItem(TabItem tab)
        {
            var content = tab.Content;

            try
            {
                return (ITab) (content is ContentControl ? ((ContentControl) content).Content : content);
            }
            catch
            {
                throw new NotImplementedException($"Expected to find an ITab but found a {content?.GetType().FullName}");
            }
        }

        private void NavigationTabControlOnExpanderPreferenceToggled(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Persists the new preference from the control that raised the event.
            settings.TabMenuExpanded = ((CollapsableTabControl)sender).IsHeaderPreferredExpanded;
        }

        /// <summary>
        /// Public wrapper; the guards and early returns of ReloadProjectExecuted apply unchanged.
        /// </summary>
        public async Task ReloadProject()
        {
            await ReloadProjectExecuted();
        }

        /// <summary>
        /// Constructs and shows a new window housing a Project.  
        /// </summary>
        /// <param name="offsetFrom">The window we will offset from</param>
        /// <param name="initBeforeShow">Action to run on the ContainerWindow after it is constructed but before it is shown</param>
        /// <returns>The newly created ContainerWindow</returns>
        public ContainerWindow NewWindow(IContainerWindow offsetFrom = null, Action<ContainerWindow> initBeforeShow = null)
        {
            // The pooled window is given this same project's tabs, then the optional hook runs,
            // all before the window is shown.
            var newWindow = containerWindowBank.Take();
            newWindow.OpenProjectTabs(project);
            initBeforeShow?.Invoke(newWindow);

            // GetWindow finds the WPF Window hosting the container so that it can be shown and
            // activated.
            var wnd = System.Windows.Window.GetWindow(newWindow);
            wnd.ShowAndActivateWindow();

            // Without a window to offset from, the new window is placed relative to this view's
            // own window.
            offsetFrom ??= Window;
            newWindow.WindowPosition.OffsetFrom(offsetFrom.WindowPosition);
            return newWindow;
        }

        /// <summary>
        /// Opens only the given sheet in place-stamp mode, optionally tied to a task; the next
        /// method does the same with a callback instead of a task.
        /// </summary>
        public SheetViewerViewModel PlaceStampWithTask(string sheetUid, NavigationSource source, Punch taskForSheetAssociation = null)
        {
            ISheet sheetToOpen = project.SheetRepository.GetByUid(sheetUid);
            return OpenSheet(new SingleSheetCollection(sheetToOpen), source, editMode: SheetEditMode.PlaceStamp, taskForSheetAssociation: taskForSheetAssociation);
        }

        public SheetViewerViewModel PlaceStampWithCallback(string sheetUid, NavigationSource source, PlaceStampCallback stampPlacedCallback)
        {
            ISheet sheetToOpen = project.SheetRepository.GetByUid(sheetUid);
            return OpenSheet(new SingleSheetCollection(sheetToOpen), source, editMode: SheetEditMode.PlaceStamp, stampPlacedCallback: stampPlacedCallback);
        }
        public SheetViewerViewModel OpenSheet(string sheetUid, NavigationSource source, bool newWindow = false, SheetItemFocus initialSheetItemFocus = null, string sheetTextSearchTerm = null)
        {
            // Unlike the stamp methods, the sheet opens inside the current set returned for it,
            // not in a single-sheet collection.
            ISheet sheetToOpen = project.SheetRepository.GetByUid(sheetUid);
            ISheetCollection currentSheets = project.SheetRepository.GetCurrentSet(sheetToOpen);
            return OpenSheet(currentSheets, source, newWindow, initialSheetItemFocus: initialSheetItemFocus, sheetTextSearchTerm: sheetTextSearchTerm);
        }
        public SheetViewerViewModel OpenSheet(ISheetCollection sheets,
            NavigationSource source,
            bool newWindow = false,
            RectangleD? initialCanvasFocus = null,
            SheetItemFocus initialSheetItemFocus = null,
            string sheetTextSearchTerm = null,
            SheetEditMode editMode = SheetEditMode.Unrestricted,
            PlaceStampCallback stampPlacedCallback = null,
            Punch taskForSheetAssociation = null)
        {
            ContainerWindow window = (ContainerWindow) Window;
            var projectTabs = this;
            // For a new window, the target is the ProjectTabs that NewWindow left as that window's
            // current screen; the cast throws if that screen is something else.
            if (newWindow)
            {
                window = NewWindow();
                projectTabs = (ProjectTabs) window.ScreenStack.CurrentScreen;
            }

            return OpenSheet(projectTabs,  window, sheets, source, newWindow, initialCanvasFocus,
                initialSheetItemFocus, sheetTextSearchTerm, editMode, stampPlacedCallback, taskForSheetAssociation);
        }

        public async void OpenAttachment(IDocument document, ApplicationArea area)
        {
            // A new document service is made per call, bound to this view and its toast manager.
            var documentService = documentServiceFactory(_ => new DocumentService(this, ToastManager));
            await documentService.OpenAttachment(document,area);
        }

        /// <summary>
        /// Activates the target window and pushes a sheet view backed by the target tabs' viewer
        /// bank. It then fires EntityViewed for the collection's current sheet with the source and
        /// newWindow flag, and returns the view model of the SheetViewer now on top of the stack.
        /// </summary>
        private static SheetViewerViewModel OpenSheet(ProjectTabs projectTabs,  ContainerWindow containerWindow, ISheetCollection sheets,
            NavigationSource source,
            bool newWindow = false,
            RectangleD? initialCanvasFocus = null,
            SheetItemFocus initialSheetItemFocus = null,
            string sheetTextSearchTerm = null,
            SheetEditMode editMode = SheetEditMode.Unrestricted,
            PlaceStampCallback stampPlacedCallback = null,
            Punch taskForSheetAssociation = null)
        {
            containerWindow.Activate();
            var sheetToOpen = new SuspendableSheetView(sheets, projectTabs.sheetViewerBank, initialCanvasFocus, initialSheetItemFocus,
                sheetTextSearchTerm, editMode, stampPlacedCallback, taskForSheetAssociation);
            projectTabs.PushScreen(sheetToOpen);
            projectTabs.application.Events.EntityViewed.Fire(sheets.Current, source, newWindow);
            return ((SheetViewer) projectTabs.CurrentView.Screen).ViewModel;
        }
        
        /// <summary>
        /// While the returned handle lives, each change of selected tab content is checked, and
        /// content that implements IContainsWindowsForms is taken out of its ContentControl.
        /// Disposing ends the watch and puts back the last removed content. WhenAnyValue emits the
        /// current value on subscribe, so the check runs at once.
        /// </summary>
        public IDisposable EnsureCanViewDialog(IContainerWindow window)
        {
            ContentControl contentControl = null;
            object contentToPutBack = null;
            var subscription = this.WhenAnyValue(x => x.navigationTabControl.SelectedContent).Subscribe(() =>
            {
                // Reset on every selection change, so only content removed for the most recent
                // selection is put back on dispose.
                contentToPutBack = null;
                contentControl = CurrentlySelectedTabContentControl();
                if (contentControl?.Content is IContainsWindowsForms)
                {
                    var content = contentControl.Content;
                    contentControl.Content = null;
                    contentToPutBack = content;
                }
            });

            return new ActionDisposable(() =>
            {
                subscription.Dispose();
                if (contentToPutBack != null)
                {
                    contentControl.Content = contentToPutBack;
                }
            });
        }
        /// <summary>
        /// Null when the selected content is not a ContentControl, in which case nothing is
        /// removed.
        /// </summary>
        private ContentControl CurrentlySelectedTabContentControl()
        {
            return navigationTabControl.SelectedContent as ContentControl;
        }
        
        /// <summary>
        /// These explicit IContainerWindow members forward to the container window, so dialogs,
        /// keybindings, activation and resizing all act on the window that hosts this view.
        /// </summary>
        IDisposable IContainerWindow.SupersedeKeybindings(ObservableStack<InputBindingCollection> stack)
        {
            return Window.SupersedeKeybindings(stack);
        }

        Task<DialogResult> IContainerWindow.ShowDialog(Dialog dialog)
        {
            return DialogHost.ShowDialog(dialog);
        }

        void IContainerWindow.CloseAllDialogs()
        {
            DialogHost.CloseAllDialogs();
        }

        bool IContainerWindow.IsActive => Window.IsActive;

        void IContainerWindow.SetWindowResizable(bool allowResize)
        {
            Window.SetWindowResizable(allowResize);
        }

        void IContainerWindow.TryHideKeyboard()
        {
            Window.TryHideKeyboard();
        }

        void IContainerWindow.Activate()
        {
            Window.Activate();
        }

        /// <summary>
        /// Adds nothing beyond the base disposal.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
