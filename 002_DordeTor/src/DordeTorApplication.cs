/*
 * Runs the signed-in session and the one open project. It logs a user in against the server,
 * falling back to the stored user when the server can't be reached, then builds a project from its
 * summary and drives its foreground and background sync. The same project is torn down on close,
 * removal, logout or shutdown, and CloseCurrentProject is the step those paths share. One static
 * lock guards the project-close listeners, the registered windows and the shutting-down flag.
 * DeviceInfoUpdate and RemoveProject read DataModel.LoggedInUser, which the login path sets, and
 * closing the last registered window triggers Shutdown.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DordeTor.Dialogs;
using DordeTor.Feature.Frameworks.ApplicationUpdate;
using DordeTor.Feature.Frameworks.Notifications;
using DordeTor.Foundation;
using DordeTor.Foundation.Exceptions;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Feature.Frameworks.ApplicationUpdate;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;
using SexyInject.Context;
using Logger = DordeTor.Utils.Loggers.Logger;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor {
    public class DordeTorApplication : ReactiveObject, IApplication {
        /// <summary>
        /// How long the background item sync waits after a network or KotlinSyncException failure
        /// before it tries again.
        /// </summary>
        private static readonly TimeSpan backgroundSyncRetryDelay = TimeSpan.FromMinutes(10.0);
        /// <summary>
        /// One lock, shared by every instance because it is static, guards the close-listener list,
        /// the registered windows and the shutting-down flag.
        /// </summary>
        private static readonly object padlock = new object();

        #region instance variables

        private Project currentProject;
        /// <summary>
        /// Listeners run with the closing project by CloseCurrentProject. Each add or remove swaps
        /// in a new immutable list under the lock.
        /// </summary>
        private ImmutableList<Action<Project>> currentProjectClosed = ImmutableList<Action<Project>>.Empty;
        private CompositeDisposable currentProjectDisposables;
        /// <summary>
        /// Shared by the foreground and background sync of the last loaded project. LoadProject
        /// replaces it on each load, and CancelSync or CloseCurrentProject cancels it.
        /// </summary>
        private CancellationTokenSource syncCancellationSource;

        /// <summary>
        /// Dialog delegates built once from DialogHelper. LoadProjectSync calls them to report a
        /// conflict, a network failure or any other sync error.
        /// </summary>
        private readonly SyncConflict syncConflictDialog = new SyncConflict(DialogHelper.ResolveSyncConflictPopups);
        private readonly SyncNoNetwork syncNoNetworkDialog = new SyncNoNetwork(DialogHelper.MessageNoNetwork);
        private readonly SyncGenericError syncGenericErrorDialog = new SyncGenericError(DialogHelper.SyncGenericError);

        /// <summary>
        /// Windows reported by WindowOpened. The first one starts update and error-report setup,
        /// and removing the last one shuts the application down.
        /// </summary>
        private ImmutableList<Window> registeredWindows = ImmutableList<Window>.Empty;
        /// <summary>
        /// Set once by Shutdown, so any later or nested call returns at once.
        /// </summary>
        private bool isShuttingDown;

        private readonly IMachineInfo machineInfo;
        private readonly ICredentialManager credentialManager;
        private readonly IPushNotificationService pushNotificationService;
        /// <summary>
        /// Invoked at a later time, the lambda reads CurrentProject then, not when the constructor
        /// ran; with no project open the summary passed is null.
        /// </summary>
        private readonly Constructor<SyncManager> syncManagerFactory;
        #endregion

        #region public properties

        /// <summary>
        /// Raised by Shutdown under the lock, before windows are closed and settings are saved.
        /// </summary>
        public event EventHandler AppClosing;
        
        public DataModel DataModel { get; }
        public IAnalytics Analytics { get; }
        /// <summary>
        /// Summaries for the project list. Login refills it without unified projects, and the
        /// database logout empties it.
        /// </summary>
        public ObservableCollection<ProjectSummary> Projects { get; }
        public IUserSyncManager UserSyncManager { get; }
        public IDownloadManager DownloadManager { get; }
        public DordeTorEvents Events { get; }
        public ISettings Settings { get; }
        public IDordeTorApi DordeTorApi { get; }
        public IProjectListSyncManager ProjectListSyncManager { get; }
        public SyncStateModel SyncStateModel { get; }
        public ProjectViewModel ProjectViewModel { get; }
        public IApplicationUpdateService UpdateService { get; }
        public Dictionary<string, Func<CefSharp.IRequest, CefSharp.IResourceHandler>> CefSharpHandlers { get; set; }
        public ContentfulManager ContentfulManager { get; }

        public IGalbeVan GalbeVan { get; }
        public IPushOperationDriver OperationDriver { get; }

        /// <summary>
        /// Replaced by LoadProject with the instance from the project's injection scope; the
        /// [Reactive] weaving raises property-changed on each assignment.
        /// </summary>
        [Reactive] public SyncManager SyncManager { get; private set; }
        /// <summary>
        /// Created and disposed only by the CurrentProject setter, one per opened project.
        /// </summary>
        [Reactive] public SyncDownloadManager SyncDownloadManager { get; private set; }
        /// <summary>
        /// True while PerformLogout runs; Logout returns early while it is set.
        /// </summary>
        [Reactive] public bool IsLoggingOut { get; private set; }
        /// <summary>
        /// OnLoginComplete watches NetworkStatus.IsAvailable through this property to feed an
        /// online stream to GalbeVan.
        /// </summary>
        [Reactive] public INetworkStatus NetworkStatus { get; private set; }
        [Reactive] public DordeTor.Utils.Color.Color LastToolbarColor { get; set; }
        public bool IsNewSignUp { get; set; }
  
        /// <summary>
        /// One-time migration of a legacy dismissed-tip flag into the popup list. Example: the flag
        /// is set and there is no AssigneeLimit entry, so a new entry is added as dismissed and
        /// settings are saved; an entry already dismissed means nothing is written.
        /// </summary>
        private void MigrateSettings() {
            if (Settings.HasDismissedAssigneesLimitFeatureTip) {
                var item = Settings.PopupData.SingleOrDefault(x => x.Id == PopupId.AssigneeLimit) ??
                           new PopupData(PopupId.AssigneeLimit);
                if (!item.Dismissed) {
                    item = item.WithDismissed(true);
                    // Removing by IdString before adding keeps a single entry for this id, even if
                    // the list held duplicates.
                    Settings.PopupData = Settings.PopupData.RemoveAll(x => x.IdString == item.IdString).Add(item);
                    Settings.Save();
                }
            }
        }

        public Project CurrentProject {
            get => currentProject;
            // Works only on a real change. The old download manager is disposed, a new one is made
            // for a non-null project, then the change is logged, mirrored into DebugState and
            // raised.
            set {
                if (currentProject != value) {
                    SyncDownloadManager?.Dispose();
                    if (value != null) {
                        SyncDownloadManager = new SyncDownloadManager(value, Analytics, DownloadManager);
                    }
                    Logger.LogInfo("CurrentProject value changed" + (value == null ? " to null" : ""));
                    DebugState.Instance.Project = value;
                    this.RaiseAndSetIfChanged(ref currentProject, value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Stores the injected services and builds SyncStateModel around this instance. The
        /// settings migration runs last because it reads and saves Settings, which is assigned only
        /// above it.
        /// </summary>
        public DordeTorApplication(DataModel dataModel,
                                   IDordeTorApi dordeTorApi,
                                   IProjectListSyncManager projectListSyncManager,
                                   IUserSyncManager userSyncManager,
                                   ProjectViewModel projectViewModel,
                                   IDownloadManager downloadManager,
                                   ContentfulManager contentfulManager,
                                   IMachineInfo machineInfo,
                                   ICredentialManager credentialManager,
                                   IApplicationUpdateService updateService,
                                   ISettings settings,
                                   IPushNotificationService pushNotificationService,
                                   IAnalytics analytics,
                                   DordeTorEvents events,
                                   IGalbeVan galbeVan,
                                   IPushOperationDriver operationDriver,
                                   IBrowserService browserService,
                                   INetworkStatus networkStatus) {
            DataModel = dataModel;
            DordeTorApi = dordeTorApi;
            ProjectListSyncManager = projectListSyncManager;
            UserSyncManager = userSyncManager;
            DownloadManager = downloadManager;
            ContentfulManager = contentfulManager;
            Events = events;
            SyncStateModel = new SyncStateModel(this, dataModel, projectListSyncManager, userSyncManager,
                projectViewModel, browserService, settings);
            ProjectViewModel = projectViewModel;
            UpdateService = updateService;
            Settings = settings;
            this.machineInfo = machineInfo;
            this.credentialManager = credentialManager;
            this.pushNotificationService = pushNotificationService;
            GalbeVan = galbeVan;
            OperationDriver = operationDriver;
            NetworkStatus = networkStatus;

            Projects = new ObservableCollection<ProjectSummary>();
            Analytics = analytics;
            syncManagerFactory = context => new SyncManager(CurrentProject?.Summary);
            
            MigrateSettings();
        }

        /// <summary>
        /// Registers a callback that CloseCurrentProject runs with the closing project, and
        /// disposing the result removes it. Adding the same delegate twice runs it twice, and each
        /// disposal removes one occurrence.
        /// </summary>
        public IDisposable ListenForProjectClose(Action<Project> listener) {
            lock (padlock) {
                currentProjectClosed = currentProjectClosed.Add(listener);
            }
            return new ActionDisposable(() => {
                lock (padlock) {
                    currentProjectClosed = currentProjectClosed.Remove(listener);
                }
            });
        }

        /// <summary>
        /// Fetches the server's user on the thread pool and resets the local database if no user or
        /// a different one was stored. It then writes the server user into the database and loads
        /// it as LoggedInUser. On failure it falls back to the stored user only when the email
        /// matches; otherwise it returns (false, ex). The first tuple item reports whether a user
        /// ended up logged in, and the exception item is null on every path except that failure.
        /// </summary>
        public async Task<(bool isFirstLogin, Exception exception)> ProcessLoginAsync(string email, bool isNewUser = false) {
            Logger.LogInfo($"ProcessLoginAsync: {email}");

            // Captured before anything changes, so OnLoginComplete can tell whether the account
            // switched.
            var previousUserId = DataModel.LoggedInUser?.Uid;

            try {
                await Task.Run(() => {
                    // Blocks this pool thread until the server user arrives.
                    var serverUser = DordeTorApiClient.Instance.GetLoggedInUserRetryOn401().RunSyncOnPool().User;

                    Logger.Instance.LogInfo($"Got current user: {serverUser.Id} {serverUser.FirstName} {serverUser.LastName} {serverUser.Email}");

                    var localUser = DataModel.Users.GetLoggedInUser();

                    // A missing or different local user recreates the database, clearing Pg
                    // settings too, so the previous account's data is not kept.
                    if (localUser == null || localUser.Uid != serverUser.Id) {
                        if (localUser == null) {
                            Logger.Instance.LogInfo("No previously logged in user, clearing the database");
                        } else {
                            Logger.Instance.LogInfo($"Was logged in as {localUser.Uid} {localUser.Email} now logged in as {serverUser.Id} {serverUser.Email}, clearing the database");
                        }
                        // Cleared before the rebuild so no user object from the dropped database
                        // stays current.
                        DataModel.LoggedInUser = null;
                        DataModel.RecreateDatabase(clearPgSettings: true);
                    }

                    // The mapper turns the server user into staged database changes, and Execute
                    // applies them.
                    var changer = new DatabaseChanger(null);
                    var mapper = new WireTypesToDbMapper(changer);
                    serverUser.Accept(mapper);
                    
                    changer.Execute();
                    // When LoggedInUser already is this user, the same instance is reloaded for
                    // anything that holds it; otherwise the user is read anew from the database.
                    if (DataModel.LoggedInUser?.Uid == serverUser.Id) {
                        DataModel.LoggedInUser.Reload();
                    } else {
                        DataModel.LoggedInUser = DataModel.Users.GetLoggedInUser();
                    }

                    // Marks the debug state online because the server call above succeeded.
                    DebugState.Instance.IsNetworkOnline = true;
                });
            } catch(Exception ex) {
                Logger.LogWarning($"Failed to sync logged in user: {ex}");

                // Offline fallback. Example: there is no network and the stored user has the same
                // email, so login goes on with that user; with a different email the exception is
                // returned to the caller.
                var oldUser = DataModel.Users.GetLoggedInUser();
                if (oldUser != null && oldUser.Email == email) {
                    Logger.LogInfo("Using previously logged in user");
                    DataModel.LoggedInUser = oldUser;
                } else {
                    return (false, ex);
                }
            }

            var currentUser = DataModel.LoggedInUser;
            var success = currentUser != null;
            if (success) {
                OnLoginComplete(currentUser, previousUserId, isNewUser);
            }

            // Reached whether or not a user was loaded, as long as the feature flag is on.
            if (Configuration.IsFeatureFlagEnabled(FeatureFlag.PushNotifications)) {
                await pushNotificationService.Setup();
            }

            Logger.Instance.LogInfo($"Logged in as {currentUser?.Uid} {currentUser?.Email}.");
            
            return (success, null);
        }

        /// <summary>
        /// Per-login setup. It starts GalbeVan with an online stream and whether the account
        /// changed, then stores the email for credentials and prepares the template database.
        /// Finally it refills Projects and loads push queues for downloaded projects only.
        /// </summary>
        private void OnLoginComplete(IUserModel currentUser, string previousUserId, bool isNewUser = false) {
            var isDifferentUser = currentUser.Uid != previousUserId;
            // Since skipInitial is true, this emits only later changes of IsAvailable, not its
            // current value.
            var isOnline = this.ObservableForProperty(x => x.NetworkStatus.IsAvailable, false, true).Select(x => x.Value);
            DataModel.StartGalbeVan(GalbeVan, Analytics, isOnline, isDifferentUser, isNewUser);
            credentialManager.SetUserName(currentUser.Email);

            SetupEmptyProjectTemplateDb();

            // Cleared first so that repeated logins don't duplicate entries.
            Projects.Clear();
            Projects.AddRange(DataModel.ProjectSummaries.GetProjects().Where(x => !x.IsUnified));

            DataModel.LoadAndEnablePgfPushQueues(Projects.Where(x => x.IsProjectDownloaded).Select(x => x.Uid).ToArray());
        }

        /// <summary>
        /// Builds the project on the pool in a fresh injection scope and makes it current, then
        /// starts device reporting and sync without awaiting them. Only a first download waits for
        /// the sync outcome; an update returns the project at once. Example: the summary is not
        /// downloaded and the sync completes, so syncEnded is true and the project is rebuilt; if
        /// the sync fails or is skipped, the first-built project is returned.
        /// </summary>
        public async Task<Project> LoadProject(ProjectSummary summary, bool userSkippedUpdate) {
            // Performance data that the foreground sync fills in.
            var downloadProps = new PerformanceAnalytic(null, null);
            // Completed by the sync task: true right after a completed sync, otherwise false
            // through the TrySetResult at its end.
            var syncEnded = new TaskCompletionSource<bool>();
            // Read before the sync can change IsProjectDownloaded.
            var isDownload = !summary.IsProjectDownloaded;
            var project = await Task.Run(() => {
                var stopwatch = Stopwatch.StartNew();
                // InitializeAfter replaces the SyncManager registration with one built from this
                // summary.
                var scope = new InitialScope()
                            .InitializeBase()
                            .InitializeAfter(it => it.Instance<SyncManager>()(context => new SyncManager(summary, null)));
                var projectBuilder = scope.Get<Constructor<Project, ProjectSummary>>();
                var project = projectBuilder(summary).Initialize();
                // SyncManager and CurrentProject are both set on this pool thread, from the same
                // scope the project was built in.
                SyncManager = scope.Get<SyncManager>();
                CurrentProject = project;
                Logger.Instance.LogInfo($"Built Project {summary.Uid} in {stopwatch.Elapsed.TotalMilliseconds}ms");
#pragma warning disable CS4014
                // Device reporting and sync run on the task pool; LoadProject waits for the end of
                // the sync (syncEnded) only for a project not yet on the device. A failed device
                // report is logged and does not stop the sync.
                // Created before the device report, so a cancel pressed during it reaches the sync.
                syncCancellationSource = new CancellationTokenSource();
                Observable.Start(async () => {
                    try {
                        await DeviceInfoUpdate(project);
                    } catch (Exception ex) {
                        Logger.LogWarning($"Failed to sync DeviceInfo: {ex}");
                    }
                    // Sync only starts when the summary says it is needed and the user did not
                    // skip the update; the background item sync runs on the same thread right
                    // after a sync that completed.
                    if (project.Summary.IsSyncRequired && userSkippedUpdate == false) { 
                        if (await LoadProjectSync(project, downloadProps)) {
                            syncEnded.SetResult(true);
                            LoadProjectBackgroundSyncItems(syncCancellationSource);
                        }
                    }
                    // Has no effect after SetResult(true). When the sync is skipped or returns
                    // false, this completes the task with false.
                    syncEnded.TrySetResult(false);
                }, RxApp.TaskpoolScheduler);
#pragma warning restore CS4014
                return project;
            });
            // The model built before a first download holds only what the project list stored (the
            // signed-in member), so after that sync the project is built again from the database.
            if (isDownload && await syncEnded.Task) {
                project = CurrentProject = project.Initialize();
            }
            return project;
        }

        /// <summary>
        /// The foreground sync: fires the download or update events, shows the sync dialog that
        /// fits a failure, and clears the syncing flag that ContainerWindow.Open set, unless
        /// another project has been opened since. True when the sync completed.
        /// </summary>
        private async Task<bool> LoadProjectSync(Project project, PerformanceAnalytic downloadProps) {
            var summary = project.Summary;
            var isDownload = !summary.IsProjectDownloaded;
            (isDownload ? Events.ProjectDownload : Events.ProjectUpdate).Fire(summary.Uid);
            try {
                // Runs synchronously on this pool thread with the shared cancellation source, and
                // the progress callback is ignored.
                SyncManager.SyncProject(syncCancellationSource, state => {}, downloadProps);
                (isDownload ? Events.ProjectDownloadComplete : Events.ProjectUpdateComplete).Fire(summary.Uid);
                return true;
            } catch (Exception ex) when (ex.Is<OperationCanceledException>()) {
                // The project list's cancel button reads Cancel for a download and Skip otherwise.
                if (isDownload) {
                    Events.ProjectUpdateCanceled.Fire();
                } else {
                    Events.ProjectUpdateSkipped.Fire(ApplicationArea.ProjectList);
                }
            } catch (Exception ex) when (ex.Is<SyncConflictException>()) {
                // The conflict dialog runs on the UI thread while this pool thread blocks until it
                // returns.
                RxApp.MainThreadScheduler.InvokeBlocking(() => syncConflictDialog(SyncStateModel));
            } catch (Exception ex) {
                // Network failures get the no-network dialog and any other error gets the generic
                // one; either is awaited before false is returned.
                await (ex.IsNetworkFailureException() ? syncNoNetworkDialog(summary) : syncGenericErrorDialog(summary));
            } finally {
                if (CurrentProject == project) {
                    ProjectViewModel.IsSyncing = false;
                }
            }
            return false;
        }

        /// <summary>
        /// Repeats the background sync while IsBackgroundSyncing is set and the source is not
        /// cancelled. The finally clears the flag after each attempt, so a call makes one pass. A
        /// network or KotlinSyncException failure waits backgroundSyncRetryDelay on this thread and
        /// then starts a new call, which sets the flag again. A cancellation ends it quietly.
        /// </summary>
        private void LoadProjectBackgroundSyncItems(CancellationTokenSource cancellationTokenSource) {
            ProjectViewModel.IsBackgroundSyncing = true;
            while (ProjectViewModel.IsBackgroundSyncing && cancellationTokenSource != null && !cancellationTokenSource.IsCancellationRequested) {
                try {
                    SyncManager.BackgroundSyncProject(cancellationTokenSource);
                } catch (Exception ex) when (ex.IsNetworkFailureException() || ex.Is<KotlinSyncException>()) {
                    // Blocks a pool thread for the whole delay; cancellation is seen only when the
                    // next call checks the source.
                    Thread.Sleep(backgroundSyncRetryDelay);
                    LoadProjectBackgroundSyncItems(cancellationTokenSource);
                } catch (OperationCanceledException) {
                } finally {
                    ProjectViewModel.IsBackgroundSyncing = false;
                }
            }
        }

        /// <summary>
        /// Reports this device's activity for the project, but only when DocumentsRedesign is
        /// enabled. Network failures are logged here; other errors go to the caller, which logs
        /// them as well.
        /// </summary>
        private async Task DeviceInfoUpdate(Project currentProject) {
            if (currentProject.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.DocumentsRedesign)) {
                // Counts file attachments and sheets in the current version set, and takes the
                // newest update time of each. With no attachments the time falls back to
                // DateTime.MinValue; with no sheets, FirstOrDefault gives the default of
                // UpdateTime's type.
                var request = new WireDeviceActivityRequest {
                    UserUid = DataModel.LoggedInUser.Uid,
                    DeviceName = machineInfo.Manufacturer + " " + machineInfo.Model,
                    AppVersion = Settings.ApplicationVersion,
                    LastActive = DateTime.UtcNow,
                    NumberOfDocs = currentProject.ValidAttachments.Count(x => x.Type == AttachmentType.File),
                    MostRecentDocUpdateTime = currentProject.ValidAttachments.OrderByDescending(x => x.UpdatedDate)
                                                  .FirstOrDefault()?.UpdatedDate ?? DateTime.MinValue,
                    NumberOfSheets = currentProject.Sheets.Count(x => x.VersionSet.IsCurrent),
                    MostRecentSheetUpdateTime = currentProject.Sheets.Select(x => x.UpdateTime)
                                                    .OrderByDescending(x => x).FirstOrDefault(),
                    DeviceUid = DordeTorSettings.Default.DeviceId
                };
                try {
                    var capiService = CapiApiClient.Instance;
                    await capiService.UpdateDeviceActivity(currentProject.Uid, DordeTorSettings.Default.DeviceId, request);
                } catch (NetworkFailureException ex) {
                    Logger.LogWarning($"Failed to send device information: {ex}");
                }
            }
        }
        
        /// <summary>
        /// Creates a template project database through ProjectDb when the configured file is
        /// missing. It then deletes every other file in the database folder with the template
        /// prefix. The match is a plain string comparison, so the path from GetFiles and
        /// TemplateProjectDbFile must be spelled alike for the template to survive.
        /// </summary>
        private static void SetupEmptyProjectTemplateDb() {
            var templateDb = Configuration.TemplateProjectDbFile;
            if (!File.Exists(templateDb)) {
                new ProjectDb(Configuration.TemplateDbFilename());
            }

            var oldDbFiles = Directory.GetFiles(Configuration.DbFilesFolder, Configuration.TemplateDbFilePrefix + "*");
            foreach (var oldDbFile in oldDbFiles) {
                if (oldDbFile != templateDb) {
                    IoHelpers.SafeDeleteFile(oldDbFile);
                }
            }
        }

        /// <summary>
        /// Cancels the source shared by the foreground and background sync; before any load it does
        /// nothing.
        /// </summary>
        public void CancelSync() {
            syncCancellationSource?.Cancel();
        }

        /// <summary>
        /// Tears the current project down in order. First it stops sync and downloads and clears
        /// the binary-data status. Then it disposes the per-project subscriptions and runs the
        /// close listeners under the lock, and cancels a sync that is still running. Last it
        /// unloads the project, fires ProjectClosed and clears CurrentProject. With no project
        /// open, listeners still run with null, and the unload and event are skipped.
        /// </summary>
        public void CloseCurrentProject() {
            ScrollViewerBehavior.Reset();
            SyncManager?.CancelSync();
            SyncDownloadManager?.CancelSync();

            GalbeVanBinaryDataStatus.Instance.Clear();

            var project = CurrentProject;
            // Listeners run while the lock is held, so registrations from other threads wait until
            // all of them finish.
            lock (padlock) {
                currentProjectDisposables?.Dispose();
                foreach (var listener in currentProjectClosed) {
                    listener(project);
                }
            }
            // Cancels the shared source only while a sync flag is set; clearing
            // IsBackgroundSyncing also stops the background loop from repeating.
            if (ProjectViewModel.IsSyncing || ProjectViewModel.IsBackgroundSyncing) {
                syncCancellationSource?.Cancel();
                ProjectViewModel.IsSyncing = false;
                ProjectViewModel.IsBackgroundSyncing = false;
            }
            ProjectViewModel.SyncProgress = 0;

            if (project != null) {
                project.Unload();
                Events.ProjectClosed.Fire(project);
            }
            // Setting null makes the setter dispose this project's SyncDownloadManager.
            CurrentProject = null;
        }

        /// <summary>
        /// Removes a project's local data on the pool. It pauses project-list sync unless told not
        /// to, cancels downloads and empties the push queue, then notifies the Brd manager and
        /// closes the project if it is open. After deleting the GalbeVan context, it resets the
        /// database row to not downloaded and queues the project folders for background deletion.
        /// The summary row stays; DeleteProject removes it.
        /// </summary>
        public async Task RemoveProject(ProjectSummary project, bool preventSyncCancel) {
            await Task.Run(async () => {
                Argument.NotNull(project, nameof(project));
                Logger.LogInfo($"Removing Project ({project.Uid})");

                // With preventSyncCancel the handle is null and nothing is paused. Otherwise
                // project-list sync stays disabled until the handle is disposed when this lambda
                // ends.
                using var _syncDisabler = preventSyncCancel
                    ? null
                    : await ProjectListSyncManager.CancelSyncAndDisable();

                DownloadManager.CancelAllForProject(project.Uid);

                using var context = GalbeVanContext.Instance.ProjectContext(project.Uid);
                // Disabled first, then emptied, so no pending change for the project is kept.
                context.PushQueue.DisableBlocking();
                context.PushQueue.Clear();

                using var uid = new ProjectUid(project.Uid);
                using var brdManager = GalbeVanContext.Instance.BrdManager();
                brdManager.OnRemoveProject(uid);

                // Closes the open project before its GalbeVan context is deleted below.
                if (project == CurrentProject?.Summary) {
                    CloseCurrentProject();
                }
                
                GalbeVanContext.Instance.DeleteProjectContext(uid);

                // Make sure the local database reflects that the project is not downloaded
                var changer = new DatabaseChanger(project.Uid, DataModel.LoggedInUser.Uid);
                // An upsert keyed by Uid clears the downloaded flag and zeros or nulls the listed
                // sync tokens and counters, so a later download starts fresh.
                changer.Upsert<DbProject>(o => {
                    o.Set(x => x.Uid, project.Uid);
                    o.Set(x => x.IsDownloaded, false);
                    o.Set(x => x.PersonalAnnotationsClientVersion, 0L);
                    o.Set(x => x.RfiLastSequenceNumber, 0);
                    o.Set(x => x.VerifiedRequiredFeatures, "");
                    o.Set(x => x.SheetSyncToken, null);
                    o.Set(x => x.HistorySetSyncToken, null);
                    o.Set(x => x.VersionSetSyncToken, null);
                    o.Set(x => x.FieldReportTypeSyncToken, null);
                    o.Set(x => x.FieldReportSyncToken, null);
                });
                changer.Execute();

                // Refreshes the summary object so that callers holding it see the reset values.
                project.Reload();

                var currentProjectPath = Configuration.GetProjectDirectory(project.Uid);
                FileManager.MoveToTempDirectoryThenDeleteInBackground(currentProjectPath);

                var pgfDataPath = Configuration.GetPgfDataPathForProject(project.Uid);
                FileManager.MoveToTempDirectoryThenDeleteInBackground(pgfDataPath);
            });
        }

        /// <summary>
        /// Runs the full RemoveProject first, then deletes the project entry from the database.
        /// </summary>
        public async Task DeleteProject(ProjectSummary project, bool preventSyncCancel) {
            Argument.NotNull(project, nameof(project));
            Logger.LogInfo($"Deleting Project ({project.Uid})");

            await RemoveProject(project, preventSyncCancel);
            DataModel.Projects.DeleteProject(project.Uid);
        }

        public async Task Logout() {
            await Logout(false);
        }

        /// <summary>
        /// Ignored while a logout or sync is in progress. Off the UI thread, DoLogout is posted to
        /// the main scheduler and this call waits for its result; on the UI thread it runs
        /// directly.
        /// </summary>
        public async Task Logout(bool isReauth) {
            if (IsLoggingOut || ProjectViewModel?.IsSyncing == true) {
                // Logging out while already logging out or already syncing is bad.
                return;
            }

            Logger.LogInfo("File->Logout");

            if (!MainThreadServices.Instance.IsOnMainThread) {
                var wait = new TaskCompletionSource<bool>();
                RxApp.MainThreadScheduler.Invoke(async () => {
                    bool result = await DoLogout(isReauth);
                    wait.SetResult(result);
                });
                await wait.Task;
            } else {
                await DoLogout(isReauth);
            }
        }
        
        /// <summary>
        /// Runs PerformLogout under a wait cursor. After a completed logout or a reauth, it closes
        /// dialogs and shows login again. Example: the user cancels the confirm dialog and it is
        /// not a reauth, so loggedOut is false, nothing else happens and false is returned.
        /// </summary>
        private async Task<bool> DoLogout(bool isReauth) {
            bool loggedOut;
            using (new OverrideCursor(Cursors.Wait)) {
                loggedOut = await PerformLogout();
            }

            if (loggedOut || isReauth) {
                DialogManager.CloseAllDialogs(Application.Current.MainWindow);

                // A failed login shuts the application down only after a normal logout, not a
                // reauth.
                if (!await App.Current.Login(isReauth) && !isReauth) {
                    Shutdown();
                }
            }

            return loggedOut;
        }

        /// <summary>
        /// Asks for confirmation first, then clears the screen stack, records a trial-overage
        /// logout and waits for the sync poll. It empties each listed project's push queue, starts
        /// token revocation, closes push notifications and the current project, fires LoggedOut and
        /// wipes the databases. Errors in the inner try are reported and the logout still
        /// completes. It returns false only when the confirmation is declined.
        /// </summary>
        private async Task<bool> PerformLogout() {
            try {
                IsLoggingOut = true;
                if (!await CheckForPendingActions()) {
                    IsLoggingOut = false;
                    return false;
                }

                Logger.LogInfo("Logging out");
                App.ActiveContainerWindow.ScreenStack.Clear();

                // Only a valid subscription fires the overage commit, with Lockout for trial users
                // and Overage for the others.
                if (DataModel?.LoggedInUser?.IsSubscriptionValid == true) {
                    var area = DataModel?.LoggedInUser?.IsUserOnTrial == true
                        ? TrialOverageEventArea.Lockout
                        : TrialOverageEventArea.Overage;
                    Events.Dialogs.TrialOverageDialog
                          .Committed.Fire(ApplicationArea.Undefined,
                                          new TrialOverageEventArgs(area, TrialOverageSelectedOption.Logout));
                }
                
                // Waits for SyncStateModel's poll to finish before queues and databases are
                // cleared.
                await SyncStateModel.PollTask;

                // Clear Pending pushes!
                foreach (var projectSummary in Projects) {
                    GalbeVanContext.Instance.PushQueue(projectSummary.Uid, x => {
                        x.DisableBlocking();
                        x.Clear();
                    });
                }
                
                using var brdManager = GalbeVanContext.Instance.BrdManager();
                brdManager.OnLogout();
                IDordeTorApi api = DordeTorApiClient.Instance;

                try {
                    Task revokeTask = null;
                    // Only DordeTor and Oxygen tokens are revoked; for any other type revokeTask stays
                    // null.
                    var credentials = DordeTor.Library.WireProtocol.GlobalApiClientSettings.Shared.CredentialManager.GetCredentials();
                    switch (credentials.Type) {
                        case TokenType.DordeTor:
                            // Revocation starts here and is awaited only after the database
                            // logout, so it overlaps the local teardown.
                            revokeTask = Task.Run(async () => {
                                await api.Logout();
                            });
                            break;
                        case TokenType.Oxygen:
                            revokeTask = Task.Run(async () => {
                                await ForgeAuthClient.Instance.RevokeToken(credentials.AccessToken);
                            });
                            break;
                    }

                    if (Configuration.IsFeatureFlagEnabled(FeatureFlag.PushNotifications)) {
                        // Handle our push notification service
                        try {
                            pushNotificationService.Close();
                        } catch (Exception ex) {
                            ex.ReportAsWarning("Exception during push notification close");
                        }
                    }

                    CloseCurrentProject();

                    // Clear
                    SyncStateModel.StatusBarMessage = string.Empty;
                    SyncStateModel.IsSyncing = false;

                    GC.Collect();

                    // Signals listeners for Logout event
                    Events.LoggedOut.Fire();
                    // The database wipe runs on the pool after the LoggedOut listeners have run.
                    await Task.Run(DoDatabaseLogout);

                    await revokeTask;
                } catch (TaskCanceledException) {
                } catch (Exception ex) {
                    ex.ReportAsWarning("Exception during logout");
                }

                // Runs after the inner try whether or not its steps failed.
                credentialManager.Clear();
                Settings.UserLoggedOut();
            } finally {
                IsLoggingOut = false;
            }

            return true;
        }

        /// <summary>
        /// Chooses a single confirmation: pending uploads come before sync errors, and sync errors
        /// come before the plain confirm. Accepting to discard sync errors clears them for the
        /// current project and counts as confirmed without the plain dialog. The wait cursor is
        /// lifted while a dialog is shown.
        /// </summary>
        private async Task<bool> CheckForPendingActions() {
            if (SyncStateModel.IsProcessingUploads()) {
                using var _ = new OverrideCursor(null);
                var pendingUploadsCount = SyncStateModel.PendingUploadCount();
                return await DialogHelper.ConfirmLogoutWithPendingUploads(pendingUploadsCount);
            }

            if (SyncStateModel.SyncErrorCount > 0) {
                if (!await DialogHelper.DiscardSyncConflictOnLogout(SyncStateModel.SyncErrorCount)) {
                    return false;
                }
                SyncStateModel.Clear(CurrentProject);
                return true;
            }

            using var _cursor = new OverrideCursor(null);
            return await DialogHelper.ConfirmLogout();
        }

        /// <summary>
        /// Called on a pool thread by PerformLogout. It recreates the main database, empties
        /// Projects, logs DataModel out, deletes the GalbeVan databases and queues their folder for
        /// background deletion.
        /// </summary>
        private void DoDatabaseLogout() {
            DataModel.RecreateDatabase(clearPgSettings: true);
            Projects.Clear();
            DataModel.Logout();
            GalbeVan.DeleteAllDatabases();
            FileManager.MoveToTempDirectoryThenDeleteInBackground(Configuration.GalbeVanDataDirectory);
        }

        /// <summary>
        /// Registers the window under the lock. Only the first registered window initializes the
        /// update service and then sends stored Bugsnag reports from the pool.
        /// </summary>
        public async Task WindowOpened(object windowObject) {
            var window = (Window)windowObject;
            bool first;
            lock (padlock) {
                first = registeredWindows.IsEmpty;
                registeredWindows = registeredWindows.Add(window);
            }

            if (first) {
                await UpdateService.Initialize();
                await Task.Run(() => {
                    Bugsnag.Clients.WPFClient.SendStoredReports();
                });
            }
        }
        
        /// <summary>
        /// True when no registered window other than this one remains, including when this window
        /// was never registered.
        /// </summary>
        public bool WindowClosingWillEndApplication(object windowObject) {
            var window = (Window)windowObject;
            lock (padlock) {
                return !registeredWindows.Any(x => x != window);
            }
        }

        /// <summary>
        /// Unregisters the window; removing the last one calls Shutdown while still holding the
        /// lock, which Shutdown takes again on the same thread.
        /// </summary>
        public void WindowClosing(object windowObject) {
            var window = (Window)windowObject;
            lock (padlock) {
                registeredWindows = registeredWindows.Remove(window);

                if (registeredWindows.IsEmpty) {
                    Shutdown();
                }
            }
        }

        /// <summary>
        /// Runs once: it raises AppClosing, closes windows, saves settings, closes the project and
        /// shuts the WPF application down, all under the lock. A nested call on the same thread,
        /// such as one from WindowClosing, re-enters the lock and returns at the flag.
        /// </summary>
        public void Shutdown() {
            lock (padlock) {
                if (isShuttingDown) {
                    return;
                }
                isShuttingDown = true;

                AppClosing?.Invoke(this, EventArgs.Empty);
                CloseWindows();
                Settings.Save();
                CloseCurrentProject();
                Application.Current?.Shutdown();
            }
        }

        /// <summary>
        /// Closes all windows but one ContainerWindow kept as the parent, choosing the active one
        /// or else the first found; with no ContainerWindow every window is closed.
        /// </summary>
        private void CloseChildWindows() {
            var windows = App.Current?.Windows.Cast<Window>().ToArray() ?? Array.Empty<Window>();
            var parent = Array.Find(windows, x => x is ContainerWindow && x.IsActive) ??
                    Array.Find(windows, x => x is ContainerWindow);
            CloseWindows(parent);
        }

        /// <summary>
        /// Closes each application window except the given one and any DordeTorWindow already
        /// closing. A ContainerWindow is marked AutoClosing first, and a failure is logged before
        /// moving on to the next window.
        /// </summary>
        public static void CloseWindows(Window except = null) {
            // Copied to an array before the loop, since closing windows changes the application's
            // window collection.
            var windows = App.Current?.Windows.Cast<Window>().ToArray() ?? Array.Empty<Window>();
            foreach (var window in windows) {
                if (window != except && !(window is DordeTorWindow dordeTorWindow && dordeTorWindow.IsClosing)) {
                    try {
                        if (window is ContainerWindow containerWindow) {
                            containerWindow.AutoClosing = true;
                        }

                        window.Close();
                    } catch (Exception ex) {
                        Logger.LogInfo("Failed to close window " + ex);
                    }
                }
            }
        }
    }
}
