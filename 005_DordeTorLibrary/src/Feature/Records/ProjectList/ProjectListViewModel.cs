/*
 * The view model for the project list screen turns the application's project summaries into item
 * view models, filters them by the typed text, and offers commands to open, create and remove
 * projects. Opening a project passes through three checks in turn: missing required features, an
 * invalid subscription and the sheet limit. Only when all three pass does it call the injected
 * open delegate, update settings and execute CloseScreen. Reactive pipelines derive the loading
 * flags, the empty-list placeholder and the status text from application state. A separate
 * subscription moves the sync progress handler to whichever sync manager the application currently
 * holds.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin;
using DordeTor.Library.Feature.Frameworks.ApplicationUpdate;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Sync;
using DordeTor.Library.ViewModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.Services;
using Resources = DordeTor.Localization.Resources;
using static System.Environment;
using static DordeTor.Utils.Extensions.ObservableExtensions;
using static DordeTor.Utils.Collections.DerivedCollectionExtensions;

namespace DordeTor.Library.Feature.Records.ProjectList
{
    using Resources = DordeTor.Localization.Resources;
    public class ProjectListViewModel : BaseViewModel
    {
        /// <summary>
        /// Called at the end of a successful open with the selected summary, a fixed false and the
        /// item's IsLocal flag.
        /// </summary>
        private readonly Func<ProjectSummary, bool, bool, Task> openProject;
        private readonly IApplication application;
        private readonly ISettings settings;
        private readonly UpdateRequiredForProject updateRequiredDialog;
        private readonly ConfirmRemoveProjectDialog confirmRemoveProjectDialog;
        private readonly Func<Task> trialEndedDialog;
        private readonly Func<Task> dordeTorOverSheetLimitDialog;
        private readonly IApplicationUpdateService updateService;
        private readonly ISupportService supportService;
        /// <summary>
        /// Holds the action that detaches ProjectSyncProgress from the current sync manager.
        /// DisposeAll is called on it before a new manager is hooked, so only one manager feeds
        /// progress at a time.
        /// </summary>
        private readonly List<IDisposable> syncStatusDisposables = new List<IDisposable>();


        /// <summary>
        /// OpenProjectImpl and RemoveProjectImpl read SelectedProject.ProjectSummary without a null
        /// check, so a project must be selected before either command runs.
        /// </summary>
        [Reactive] public ProjectItemViewModel SelectedProject { get; set; }
        [Reactive] public bool IsLoadingProjectList { get; set; }
        [Reactive] public bool NoNetwork { get; set; }
        [Reactive] public string FilterText { get; set; }
        /// <summary>
        /// Set in OpenProjectImpl just before opening: Cancel when the summary reports a forced
        /// sync, Skip otherwise.
        /// </summary>
        [Reactive] public string CancelSyncButtonText { get; private set; }

        [ObservableAsProperty] public bool IsLoading { get; }
        [ObservableAsProperty] public bool ShowEmptyListPlaceholder { get; }
        [Reactive] public string StatusString { get; private set; }
        
        public DerivedCollection<ProjectItemViewModel> Projects { get; }
        public SyncStateModel SyncStateModel { get; }
        public ReactiveCommand<Unit, Unit> CloseScreen { get; }
        public ReactiveCommand<bool, Unit> OpenProject { get; }
        public ReactiveCommand<Unit, Unit> CreateProject { get; }
        public ReactiveCommand<Unit, Unit> RemoveProject { get; }

        /// <summary>
        /// Most parameters default to null, but application is used immediately and the other
        /// services are used as soon as their pipelines emit or their commands run. Callers must
        /// therefore supply every dependency the screen exercises.
        /// </summary>
        public ProjectListViewModel(
            Func<ProjectSummary, bool, bool, Task> openProject,
            Func<Task> trialEndedDialog,
            Func<Task> dordeTorOverSheetLimitDialog,
            IApplication application = null,
            ISettings settings = null,
            IBrowserService browserService = null,
            IEntitlementService entitlementService = null,
            DordeTorEvents events = null,
            SyncStateModel syncStateModel = null,
            UpdateRequiredForProject updateRequiredDialog = null,
            ConfirmRemoveProjectDialog confirmRemoveProjectDialog = null,
            IApplicationUpdateService updateService = null,
            ISupportService supportService = null)
        {
            this.openProject = openProject;
            this.application = application;
            this.settings = settings;
            this.updateRequiredDialog = updateRequiredDialog;
            this.confirmRemoveProjectDialog = confirmRemoveProjectDialog;
            this.trialEndedDialog = trialEndedDialog;
            this.dordeTorOverSheetLimitDialog = dordeTorOverSheetLimitDialog;
            this.updateService = updateService;
            this.supportService = supportService;

            SyncStateModel = syncStateModel;

            // WhenAnyValue emits the current user at once and again on every change, so
            // entitlements are synced (with true) at startup and after each login change, off the
            // UI thread.
            application.WhenAnyValue(x => x.DataModel.LoggedInUser).ObserveAndSubscribeOn(RxApp.TaskpoolScheduler).Subscribe(() => entitlementService.SyncEntitlements(true)).AddTo(disposables);

            var filterTextChanged = this.WhenAnyValue(x => x.FilterText);

            // Search analytics: Throttle waits for a pause in typing of AnalyticsTypingDebounce,
            // so one event fires per pause rather than per keystroke. Blank or whitespace text is
            // not reported.
            filterTextChanged
                .Throttle(Constants.AnalyticsTypingDebounce, RxApp.MainThreadScheduler)
                .Where(x => !String.IsNullOrWhiteSpace(x))
                .Subscribe(x => events.Searched.Fire(new SearchedEventArgs(ApplicationArea.ProjectList, x)))
                .AddTo(disposables);

            // These observables are passed into each ProjectItemViewModel so that every row can
            // react to list loading and network state.
            var isLoadingChanged = this.WhenAnyValue(x => x.IsLoadingProjectList);
            var noNetworkChanged = this.WhenAnyValue(x => x.NoNetwork);

            // Each summary is projected into a row view model, filtered, ordered with no comparer
            // given, and delivered on the main thread. filterTextChanged is supplied to
            // ChainFilter as a unit signal next to the predicate.
            Projects = application.Projects
                .DeriveProjection(
                    projectSummary => new ProjectItemViewModel(projectSummary, isLoadingChanged, noNetworkChanged))
                .ChainFilter(
                    x =>
                    {
                        // Whitespace-only or empty text keeps every row. Otherwise the match is
                        // case-insensitive: a substring of the name or location, or the whole Id.
                        // Example: "Ab" becomes "ab"; "Lab Plans" matches by name, but Id "AB12"
                        // does not, because the Id must equal "ab".
                        if (!String.IsNullOrWhiteSpace(FilterText))
                        {
                            var filterString = FilterText.ToLower();
                            return x.Name.ToLower().Contains(filterString) 
                                   || x.ProjectLocation.ToLower().Contains(filterString) 
                                   || x.Id.ToLower().Equals(filterString);
                        }

                        return true;
                    }, null, filterTextChanged.ToUnit())
                .ChainOrder(null, null)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Has no body of its own here; OpenProjectImpl executes it as the last step of a
            // successful open.
            CloseScreen = ReactiveCommandEx.Create();
            
            // The bool argument becomes overrideSyncRequired. IsExecuting feeds both IsLoading and
            // the status text pipeline.
            OpenProject = ReactiveCommand.CreateFromTask<bool, Unit>(OpenProjectImpl);
            
            // Fires the analytics event first, then opens the configured URL in the browser;
            // nothing is added to Projects here.
            CreateProject = ReactiveCommandEx.Create(() =>
            {
                events.ProjectCreateStarted.Fire();
                browserService.OpenUrl(Configuration.CreateProjectsUrl);
            });

            RemoveProject = ReactiveCommandEx.CreateFromTask(RemoveProjectImpl);

            application.WhenAnyValue(x => x.SyncManager)
                .Where(x => x != null)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(syncManager =>
                {
                    // Detaching from the previous manager first means a replaced manager can no
                    // longer write SyncProgress alongside the new one.
                    syncStatusDisposables.DisposeAll();
                    syncManager.ProjectSyncProgress += ProjectSyncProgress;
                    syncStatusDisposables.Add(new ActionDisposable(() =>
                    {
                        syncManager.ProjectSyncProgress -= ProjectSyncProgress;
                    }));
                })
                .AddTo(disposables);

            // Projects.Count is the filtered count. For example, if the filter matches nothing and
            // IsLoadingProjectList is false, the placeholder shows even though projects exist.
            this.WhenAnyValue(x => x.IsLoadingProjectList, x => x.Projects.Count,
                (isLoading, projectCount) => projectCount == 0 && !isLoading)
                .ToPropertyEx(this, x => x.ShowEmptyListPlaceholder, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // True while the application is logging out or while OpenProject is running.
            Observable
                .CombineLatest(
                    application.WhenAnyValue(x => x.IsLoggingOut),
                    this.OpenProject.IsExecuting,
                    (loggingOut, loading) => loggingOut || loading)
                .ToPropertyEx(this, x => x.IsLoading, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Every source is mapped to Unit so that sources of different types can be merged. The
            // Select then re-reads the current state, so only the latest values matter, not which
            // source fired.
            Observable
                .Merge(
                    this.OpenProject.IsExecuting.ToUnit(),
                    application.WhenAnyValue(x => x.ProjectViewModel.IsSyncing).ToUnit(),
                    application.WhenAnyValue(x => x.CurrentProject).ToUnit(),
                    application.WhenAnyValue(x => x.IsLoggingOut).ToUnit(),
                    application.WhenAnyValue(x => x.ProjectViewModel.SyncProgress).ToUnit())
                .Select(_ =>
                {
                    // Priority order: logging out wins over syncing, and syncing wins over the
                    // default loading text.
                    if (application.IsLoggingOut)
                    {
                        return Resources.LoggingOutWait;
                    }
                    else if (application.ProjectViewModel.IsSyncing)
                    {
                        // The cast truncates the progress. For example, 42.7 is shown as 42.
                        return String.Format(Resources.UpdatingProjectWaitFormat,
                            (int) application.ProjectViewModel.SyncProgress);
                    }

                    // Returned as-is; no argument is formatted into it.
                    return Resources.LoadingProjectWaitFormat;
                })
                .ObserveOn(RxApp.MainThreadScheduler)
                .BindTo(this, x => x.StatusString)
                .AddTo(disposables);
        }

        /// <summary>
        /// Runs on whichever thread raises the event. Writing SyncProgress also drives the status
        /// text pipeline through its WhenAnyValue.
        /// </summary>
        private void ProjectSyncProgress(object sender, ProjectSyncProgressEventArgs e)
        {
            application.ProjectViewModel.SyncProgress = e.Progress;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first one that fails shows its dialog and returns
        /// without opening. Only the final branch opens the project, so a failed check leaves the
        /// screen open.
        /// </summary>
        private async Task<Unit> OpenProjectImpl(bool overrideSyncRequired)
        {
            var selectedSummary = SelectedProject.ProjectSummary;
            var loggedInUser = application.DataModel.LoggedInUser;

            // Reads loggedInUser and its SheetLimitEntitlement before any check, so both must be
            // non-null.
            Logger.LogInfo(
                $"User: {loggedInUser} has a sheet count of {loggedInUser.SheetCount} with a sheet limit of {loggedInUser.SheetLimitEntitlement.SheetLimit}");
            
            if (selectedSummary.IsMissingRequiredFeatures)
            {
                application.Events.Dialogs.UpdateRequired.Shown.Fire(
                    new UpdateRequiredEventArgs(
                        selectedSummary.Uid,
                        selectedSummary.RequiredFeatures,
                        Configuration.SupportedFeatures));
                
                // The dialog is told whether an update is available. Update downloads and installs
                // it, ContactSupport composes a support message, and any other result does
                // nothing. The project stays closed in every case.
                switch (await updateRequiredDialog.Invoke(updateService.IsUpdateAvailable))
                {
                    case UpdateRequiredResult.Update:
                        await updateService.DownloadAndInstallUpdate();
                        break;
                    case UpdateRequiredResult.ContactSupport:
                        var subject = string.Format(Resources.ClientTooOldForProjectEmailSubject, "DordeTor for Windows: " + Configuration.GetAppVersion());
                        // Only the body is URI-escaped; the subject is passed as formatted.
                        var body = Uri.EscapeDataString("DordeTor information" + "\r\n" +
                                                        "Project: " + selectedSummary.Name + " (" + selectedSummary.Uid + ")" + "\r\n" +
                                                        "OS Version: " + OSVersion.VersionString);
                        supportService.ContactSupport(subject, body);
                        break;
                }
            }
            else if (!application.DataModel.LoggedInUser.IsSubscriptionValid)
            {
                Logger.LogInfo("Showing the trial ended dialog:");
                Logger.LogInfo($"  Subscription valid: {loggedInUser.IsSubscriptionValid}");
                Logger.LogInfo($"  Is user on trial: {loggedInUser.IsUserOnTrial}");
                Logger.LogInfo($"  Expire date: {loggedInUser.ExpireDate}");
                Logger.LogInfo($"  Current date: {DateTime.Now}");
                Logger.LogInfo($"  Sheet limit entitlement enabled: {loggedInUser.SheetLimitEntitlement.Enabled}");
                
                await trialEndedDialog.Invoke();
            }
            else if (!application.DataModel.LoggedInUser.IsWithinSheetLimit)
            {
                Logger.LogInfo("Showing the dordetor over sheet limit dialog:");
                Logger.LogInfo($"  Sheet Limit: {loggedInUser.SheetLimitEntitlement.SheetLimit}");
                Logger.LogInfo($"  Scope: {loggedInUser.SheetLimitEntitlement.Scope?.Type} {loggedInUser.SheetLimitEntitlement.Scope?.Id}");
                Logger.LogInfo($"  Current user sheet count: {loggedInUser.SheetCount}");

                await dordeTorOverSheetLimitDialog.Invoke();
            }
            else
            {
                // The override is stored on the summary before IsForceSyncRequired is read for the
                // button text, so that text reflects the override.
                selectedSummary.OverrideSyncRequired = overrideSyncRequired;
                CancelSyncButtonText = selectedSummary.IsForceSyncRequired ? Resources.Cancel : Resources.Skip;
                await openProject(SelectedProject.ProjectSummary, false, SelectedProject.IsLocal);
                // These updates run only after openProject completes. If it throws, the counters,
                // the save and CloseScreen are all skipped, and the exception surfaces through the
                // command.
                settings.ProjectOpenCount++;
                settings.CrashCount = 0;
                settings.Save();
                CloseScreen.SafeExecute();
            }
            
            return Unit.Default;
        }

        /// <summary>
        /// Delegates directly to the application; the view model keeps no cancel state.
        /// </summary>
        public void CancelSync()
        {
            application.CancelSync();
        }

        private async Task RemoveProjectImpl()
        {
            var summary = SelectedProject.ProjectSummary;
            // A null summary short-circuits the check, so no dialog is shown and nothing is
            // removed. Otherwise removal, with false, happens only when the dialog confirms.
            var shouldRemove = summary != null && await confirmRemoveProjectDialog.Invoke(summary.Name);
            if (shouldRemove)
            {
                await application.RemoveProject(summary, false);
            }
        }
    }
}
