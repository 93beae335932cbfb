/*
 * Drives the project tabs screen. It builds the window title from the project name, the user's
 * role and their trial status. It also tracks the unpublished-sheets badge, counts generated issue
 * reports to show a feedback survey once, and turns banners on or off based on sync state. The
 * constructor wires each subscription into disposables, so all of them end when the view model is
 * disposed. When Application reports a project close, UnloadProject runs and resets menu and role
 * state on the main thread.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Components.Banners;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Lifecycle.ActionCenter;
using DordeTor.Library.Properties;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.UserWires;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Resources = DordeTor.Localization.Resources;

namespace DordeTor.Feature.Frameworks.ProjectTabs
{
    public class ProjectTabsViewModel : BaseViewModel
    {
        private readonly IDordeTorApi api;

        public Project Project { get; }
        public IApplication Application { get; }
        public SyncQueueMenuViewModel SyncQueueMenuViewModel { get; }

        [Reactive] public string Title { get; set; }
        [ObservableAsProperty] public string UserFullName { get; private set; }
        [Reactive] public string CurrentRoleString { get; private set; }
        public ActionCenterDetailViewModel ActionCenterViewModel { get; }
        [Reactive] public ApplicationArea CurrentTab { get; set; }
        [ObservableAsProperty] public bool ShowUnpublishedSheetsBadge { get; private set; }
        [Reactive] public bool HasCaughtUpOnWhatsNew { get; set; }
        public BannerManagerViewModel BannerManager { get; }
        public ReactiveCommand<Unit, Unit> UnloadProject { get; }
        public INetworkStatus NetworkStatus { get; }

        public ProjectTabsViewModel(Project project, IFeedbackSurveyManager feedbackSurveyManager, BannerManagerViewModel bannerManager, IApplication application = null, DataModel dataModel = null, ISettings settings = null, INetworkStatus networkStatus = null, IDordeTorApi api = null)
        {
            Title = Resources.AppName;

            Application = application;
            BannerManager = bannerManager;
            Project = project;
            NetworkStatus = networkStatus;
            this.api = api;

            HasCaughtUpOnWhatsNew = true;

            SyncQueueMenuViewModel = new SyncQueueMenuViewModel(Application.SyncStateModel)
                .AddTo(disposables);

            UnloadProject = ReactiveCommandEx.Create(UnloadProjectImpl);

            // The closed project passed to the callback is ignored, so every close notification
            // runs UnloadProject.
            Application.ListenForProjectClose(project => UnloadProject.SafeExecute())
                .AddTo(disposables);

            var syncManager = Application.SyncManager;
            if (syncManager != null)
            {
                syncManager.BackgroundSyncComplete += BackgroundSyncComplete;
                // Registering the removal in disposables detaches the handler from the sync
                // manager when this view model is disposed.
                disposables.Add(() => syncManager.BackgroundSyncComplete -= BackgroundSyncComplete);
            }

            // The name is recomputed when the user object is replaced or when either name part
            // changes, and it is null while no user is logged in.
            Observable.Merge(
                    dataModel.WhenAnyValue(x => x.LoggedInUser).ToUnit(),
                    dataModel.WhenAnyValue(x => x.LoggedInUser.FirstName).ToUnit(),
                    dataModel.WhenAnyValue(x => x.LoggedInUser.LastName).ToUnit())
                .Select(_ => dataModel.LoggedInUser == null ? null : NameFormatter.FormatName(dataModel.LoggedInUser, true))
                .ToPropertyEx(this, vm => vm.UserFullName, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // The title is rebuilt on the main thread whenever the role string or the logged-in
            // user's payment type changes.
            this.WhenAnyValue(vm => vm.CurrentRoleString).ToUnit()
                .Merge(dataModel.WhenAnyValue(x => x.LoggedInUser.PaymentType).ToUnit())
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => SetApplicationTitle())
                .AddTo(disposables);

            // Banners stay enabled unless a sync is required and one is running. For example,
            // IsSyncRequired true and isSyncing true disables them. A null project counts as
            // requiring sync.
            this.WhenAnyValue(p => p.Application.ProjectViewModel.IsSyncing)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(isSyncing => BannerManager.Enabled = !(project?.Summary.IsSyncRequired ?? true) || !isSyncing)
                .AddTo(disposables);

            // The badge starts from the current upload state and is cleared once the publish tab
            // is opened; it is never set again while this view model lives.
            Observable.Return(calculateInitialShowUnpublishedSheetsBadge())
                .Merge(this.WhenAnyValue(vm => vm.CurrentTab)
                    .Where(x => x == ApplicationArea.PublishLog)
                    .Select(_ => false))
                .DistinctUntilChanged()
                .ToPropertyEx(this, vm => vm.ShowUnpublishedSheetsBadge, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Showing the survey sets HasSeenIssueReportSurvey and saves the settings. This also
            // happens when there is no survey manager, so no later report triggers the survey
            // again.
            var showTaskReportSurvey = ReactiveCommandEx.CreateFromTask(async () =>
            {
                if (feedbackSurveyManager != null)
                {
                    await feedbackSurveyManager.ShowSurvey(FeedbackSurveyType.TaskReport, CurrentTab);
                }
                
                settings.HasSeenIssueReportSurvey = true;
                settings.Save();
            });

            Application.Events.ReportGenerated.SafeSubscribe(args =>
            {
                // The count stops at uint.MaxValue, so the increment never wraps back to zero.
                if (settings.IssueReportGenerationCount != uint.MaxValue)
                {
                    settings.IssueReportGenerationCount++;
                    settings.Save();
                }
                
                // The survey first becomes due on the third generated report. It stays due on
                // every later report until the survey command has set the seen flag.
                if (settings.IssueReportGenerationCount >= 3 && !settings.HasSeenIssueReportSurvey)
                {
                    showTaskReportSurvey?.SafeExecute();
                }
            }).AddTo(disposables);

            // CurrentRoleString follows changes to the role label and its id, and is empty when
            // there is no project.
            project.Summary.WhenAnyValue(x => x.LoggedInUserRoleLabel, x => x.LoggedInUserRoleLabelId)
                .Select(_ => project?.Summary.GetLocalizedRoleString() ?? string.Empty)
                .BindTo(this, x => x.CurrentRoleString)
                .AddTo(disposables);

            // The action center view model is disposed together with this view model.
            ActionCenterViewModel = new ActionCenterDetailViewModel(application, project).AddTo(disposables);

            // The initial badge is true only when the user may create sheets and at least one
            // upload group has finished.
            bool calculateInitialShowUnpublishedSheetsBadge()
            {
                if (
                    project.IsActionAllowed(PermissionType.SheetsCreate) &&
                    project.UploadGroups.Any(x => x.Status == UploadGroupStatus.Finished))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// The bool argument is not checked, so any completion event clears the background-syncing
        /// flag.
        /// </summary>
        private void BackgroundSyncComplete(object sender, bool complete)
        {
            Application.ProjectViewModel.IsBackgroundSyncing = false;
        }

        private void UnloadProjectImpl()
        {
            // The property changes are made on the main thread because the view binds to them.
            MainThreadServices.RunOnMainThread(() =>
            {
                SyncQueueMenuViewModel.IsOpen = false;

                CurrentRoleString = string.Empty;
            });
        }

        /// <summary>
        /// Trial users get "name and role - days left", and other users get "name and role". Both
        /// fall back to the app name when the project has no name.
        /// </summary>
        private void SetApplicationTitle()
        {
            bool isOnTrialUser = Project.LoggedInProjectUser.User.IsUserOnTrial;
            if (isOnTrialUser)
            {
                // The day count has a floor of 1. A trial ending today or already expired, where
                // DaysUntil gives 0 or a negative value, still shows 1 day.
                int daysUntilExpiry = Math.Max(
                    DateTime.UtcNow.DaysUntil(Project.LoggedInProjectUser.User.ExpireDate), 1
                );
                
                string projectName = Resources.AppName;
                if (!string.IsNullOrEmpty(Project?.Summary.Name))
                {
                    projectName = string.Format(
                        Resources.AppTitleBarOnTrialFormat,
                        Project.Summary.Name,
                        CurrentRoleString
                    );
                }

                var daysText = string.Format(
                    Resources.TrialRemainingFormat, 
                    PluralLists.DayPluralForms.ToCountAndObject(daysUntilExpiry)
                );
                Title = string.Format(
                    Resources.DashSeparatedFormat, 
                    projectName,
                    daysText
                );
            }
            else
            {
                Title = string.IsNullOrEmpty(Project?.Summary.Name) ? Resources.AppName : string.Format(Resources.AppTitleBarFormat, Project.Summary.Name, CurrentRoleString);
            }
        }

        /// <summary>
        /// The server removal is awaited before the local project is deleted. If the API call
        /// throws, the local copy is kept.
        /// </summary>
        public async Task RemoveSelfFromProject()
        {
            var self = new WireUser
            {
                Id = Project.LoggedInProjectUser.Uid,
                Status = WireUserStatus.Joined
            };

            await api.RemoveUserFromProject(Project.Uid, self);
            await Application.DeleteProject(Project.Summary, false);
        }
    }
}
