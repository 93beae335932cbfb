/*
 * Decides which of six banners are visible by pairing each banner with a predicate and
 * recalculating visibility whenever one of the sources behind those predicates changes. The
 * constructor wires every source. Maintenance-mode updates rebuild the maintenance message. Sync
 * state combined with the credential type produces IsCurrentProjectAwaitingSync. Project, trial
 * and payment changes produce IsDordeTorTrialRunningOut and the trial message. A merged stream of
 * the remaining flags calls UpdateShowing on the main thread, and a timer samples free disk space.
 * Every subscription goes into the inherited disposables, while ReloadProject lets the view ask
 * for a project reload.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Feature.Frameworks.ApplicationUpdate;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;

namespace DordeTor.Components.Banners
{
    public class BannerManagerViewModel : BaseBannerManagerViewModel
    {
        /// <summary>
        /// Raised by ReloadProject only when the current project's summary reports that a sync is
        /// required, and it carries that summary.
        /// </summary>
        public event Action<ProjectSummary> ProjectLoadRequested;

        /// <summary>
        /// Each banner holds a lambda rather than a value, so its condition reads the current state
        /// each time it is evaluated.
        /// </summary>
        public BannerType SyncQueueBanner { get; }
        public BannerType MaintenanceModeBanner { get; }
        public BannerType ProjectNeedsUpdateBanner { get; }
        public BannerType LowDiskSpaceBanner { get; }
        public BannerType ApplicationNeedsUpdateBanner { get; }
        public BannerType DordeTorTrialExpireDateBanner { get; }

        /// <summary>
        /// Rewritten only while maintenance mode is enabled, so after maintenance ends the last
        /// text stays and only the banner's visibility changes.
        /// </summary>
        [Reactive] public string MaintenanceModeMessage { get; private set; }
        [Reactive] public string TrialExpiryMessage { get; private set; }

        [ObservableAsProperty]
        public bool IsDordeTorTrialRunningOut { get; }

        [ObservableAsProperty]
        public bool IsCurrentProjectAwaitingSync { get; }

        [Reactive] public bool IsUserRunningOutOfDiskSpace { get; private set; }

        public SyncStateModel SyncState { get; set; }

        public IApplicationUpdateService UpdateHelper { get; set; }

        public DataModel DataModel { get; private set; }

        private DordeTorEvents events;

        public BannerManagerViewModel(IApplication application, SyncStateModel syncStateModel, IApplicationUpdateService updateHelper, DataModel dataModel, DordeTorEvents events, ICredentialManager credentialManager)
        {
            this.events = events;

            SyncState = syncStateModel;
            UpdateHelper = updateHelper;
            DataModel = dataModel;

            // The lambdas read the SyncState and UpdateHelper properties when invoked, not the
            // constructor arguments, so they see whatever those public setters hold at that
            // moment.
            SyncQueueBanner = new BannerType(() => SyncState.CurrentProjectInError);
            MaintenanceModeBanner = new BannerType(() => GlobalApiClientSettings.Shared.MaintenanceModeModel.MaintenanceModeEnabled);
            LowDiskSpaceBanner = new BannerType(() => IsUserRunningOutOfDiskSpace);
            ProjectNeedsUpdateBanner = new BannerType(() => IsCurrentProjectAwaitingSync);
            ApplicationNeedsUpdateBanner = new BannerType(() => UpdateHelper.IsUpdateDownloaded);
            DordeTorTrialExpireDateBanner = new BannerType(() => IsDordeTorTrialRunningOut);

            // WhenAnyValue emits once on subscription, so the message is built at construction and
            // rebuilt when either the enabled flag or the scheduled end changes.
            GlobalApiClientSettings.Shared.MaintenanceModeModel.WhenAnyValue(
                x => x.MaintenanceModeEnabled,
                x => x.ScheduledEnd,
                (isEnabled, end) => new { IsEnabled = isEnabled, End = end })
                .Subscribe(update =>
                {
                    if (update.IsEnabled)
                    {
                        string scheduledMaintenanceEndMessage = Resources.MaintenanceModeEndIndefinite;
                        // Without a scheduled end the indefinite wording is used; otherwise the
                        // end time is converted to local time and formatted into the definite
                        // wording.
                        if (GlobalApiClientSettings.Shared.MaintenanceModeModel.ScheduledEnd.HasValue)
                        {
                            scheduledMaintenanceEndMessage = string.Format(Resources.MaintenanceModeEndDefiniteFormat, GlobalApiClientSettings.Shared.MaintenanceModeModel.ScheduledEnd.Value.ToLocalTime());
                        }

                        MaintenanceModeMessage = string.Format(Resources.MaintenanceModeFormat, scheduledMaintenanceEndMessage).ConvertNewLinesForUI();
                    }

                    // Runs whether maintenance is on or off, which is what hides the banner again
                    // when maintenance ends.
                    UpdateShowing();
                })
                .AddTo(disposables);

            // Two triggers feed the flag: a change of the flag itself, and a switch to a new
            // non-null project, where the flag is re-read so the new project is checked even if
            // the value is unchanged.
            var currentProjectNeedsSync = SyncState.WhenAnyValue(x => x.CurrentProjectNeedsSync);
            var currentProjectChanged = SyncState.WhenAnyValueNotNull(x => x.CurrentProject).ToUnit();
            currentProjectChanged.Select(_ => SyncState.CurrentProjectNeedsSync).Merge(currentProjectNeedsSync).Select(needsSync =>
                {
                    // Credentials are fetched on every emission, and only offline-token users can
                    // see this banner; for anyone else the result is false whatever needsSync
                    // says.
                    bool userHasOfflineData = credentialManager.GetCredentials().Type == TokenType.Offline;

                    if (!userHasOfflineData)
                    {
                        return false;
                    }

                    return needsSync;
                })
                .ToPropertyEx(this, x => x.IsCurrentProjectAwaitingSync, initialValue: false, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Any of three triggers re-runs the trial check, and the emitted value itself is
            // ignored because the state is read fresh from dataModel.
            application.WhenAnyValue(x => x.CurrentProject).ToUnit()
                .Merge(dataModel.WhenAnyOnTrial().ToUnit())
                .Merge(dataModel.WhenAnyValue(x => x.LoggedInUser.PaymentType).ToUnit())
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(x =>
                {
                    if (dataModel.LoggedInUser != null && dataModel.LoggedInUser?.IsUserOnTrial == true)
                    {
                        var daysLeftUntilExpiration = DateTime.UtcNow.DaysUntil(dataModel.LoggedInUser?.ExpireDate);
                        // The window includes zero and negative values, so an already-expired
                        // trial also shows the banner; 3 days left gives true, 8 gives false.
                        if (daysLeftUntilExpiration <= 7)
                        {
                            return true;
                        }
                    }

                    return false;
                })
                .Do(shouldShowTrialBanner =>
                {
                    if (shouldShowTrialBanner)
                    {
                        var daysLeftUntilExpiration = DateTime.UtcNow.DaysUntil(dataModel.LoggedInUser.ExpireDate);
                        // Clamps expiry today or in the past to 1 so the message never reads zero
                        // or negative days; for example, -2 becomes 1. This Do runs before
                        // ToPropertyEx, so the text is set before the flag changes.
                        daysLeftUntilExpiration = daysLeftUntilExpiration <= 0 ? 1 : daysLeftUntilExpiration;

                        TrialExpiryMessage = string.Format(Resources.TrialRemainingFormat, PluralLists.DayPluralForms.ToCountAndObject(daysLeftUntilExpiration));
                    }
                })

                .ToPropertyEx(this, x => x.IsDordeTorTrialRunningOut, initialValue: false, scheduler: RxApp.MainThreadScheduler).AddTo(disposables);

            // Single Merge Here:
            Observable.Merge(
                this.WhenAnyValue(x => x.SyncState.CurrentProjectInError).ToUnit(),
                this.WhenAnyValue(x => x.IsCurrentProjectAwaitingSync).ToUnit(),
                UpdateHelper.WhenAnyValue(x => x.IsUpdateDownloaded).ToUnit(),
                this.WhenAnyValue(x => x.IsDordeTorTrialRunningOut).ToUnit(),
                this.WhenAnyValue(x => x.IsUserRunningOutOfDiskSpace).ToUnit())
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => UpdateShowing())
                .AddTo(disposables);

            // The first check runs five seconds after construction and then hourly, and the result
            // reaches LowDiskSpaceBanner through the merged stream above.
            Observable.Timer(TimeSpan.FromSeconds(5), TimeSpan.FromHours(1))
                .Subscribe(_ =>
                {
                    IsUserRunningOutOfDiskSpace = DiskUtils.CheckUserRunningOutOfDiskSpace();
                })
                .AddTo(disposables);
        }

        /// <summary>
        /// The yield order fixes the sequence in which callers enumerate the banners.
        /// </summary>
        public override IEnumerable<BannerType> Banners
        {
            get
            {
                yield return MaintenanceModeBanner;
                yield return SyncQueueBanner;
                yield return ApplicationNeedsUpdateBanner;
                yield return ProjectNeedsUpdateBanner;
                yield return DordeTorTrialExpireDateBanner;
                yield return LowDiskSpaceBanner;
            }
        }

        public void ReloadProject()
        {
            // Nothing happens without a current project. With one, ProjectReloaded fires in every
            // case, but a load is requested only when the summary says a sync is required.
            if (SyncState.CurrentProject != null)
            {
                events.ProjectReloaded.Fire();

                var specificProjectVersion = SyncState.CurrentProject.Summary;

                if (specificProjectVersion.IsSyncRequired)
                {
                    ProjectLoadRequested?.Invoke(specificProjectVersion);
                }
            }
        }
    }
}
