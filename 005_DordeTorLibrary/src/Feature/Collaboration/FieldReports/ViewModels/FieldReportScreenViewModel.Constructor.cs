/*
 * Builds the field report screen's view model. The constructor stores the report, its project and
 * the injected services, creates the screen's commands and wires the reactive subscriptions that
 * keep screen properties and the report in step. Edits to description, notes and report date, and
 * the start of a submit or copy, all go through OnComplete, which writes only the header fields
 * that differ inside one project edit. Weather and the last down-sync time flow the other way,
 * from the report to the screen on the main thread. For co-editable report types a timer and
 * unpausing drive PollingCommand while the network is available, and each subscription is tied to
 * disposables.
 */
using Newtonsoft.Json;
using DordeTor.Bim;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Unit = System.Reactive.Unit;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// [Reactive] makes each assignment raise a change notification, so WhenAnyValue observers
        /// see every new list.
        /// </summary>
        [Reactive]
        private ImmutableList<ReferenceViewModel> allFormLevelReferences { get; set; }

        [Reactive]
        public ImmutableList<FormItemReferenceViewModel> ItemLevelReferences { get; set; }

        public FieldReportScreenViewModel(
            FieldReport fieldReport,
            IViewDependencies view,
            DordeTorEvents? events = null,
            ReferenceOnDemandImageDeployerContainer? referenceOnDemandImageDeployerContainer = null,
            IApplication? application = null,
            Constructor<ReferencePickerDialogViewModel>? referencePickerDialogFactory = null,
            Constructor<StaplePackDetailViewModel>? staplePackModelConstructor = null,
            Constructor<FieldReportOptionsDetailViewModel>? fieldReportOptionsDetailConstructor = null,
            INetworkStatus? networkStatus = null,
            ISettings? settings = null)
        {
            WeatherLoadingState = ProgressState.Hidden;

            this.fieldReport = fieldReport;
            this.view = view;
            this.staplePackModelConstructor = staplePackModelConstructor;
            this.events = events;
            this.referenceOnDemandImageDeployerContainer = referenceOnDemandImageDeployerContainer;
            project = fieldReport.Project;
            this.application = application;
            this.referencePickerDialogFactory = referencePickerDialogFactory;
            this.networkStatus = networkStatus;

            Submit = ReactiveCommandEx.CreateFromTask(SubmitImpl);
            Delete = ReactiveCommandEx.CreateFromTask(DeleteImpl);
            Archive = ReactiveCommandEx.CreateFromTask(ArchiveImpl);
            Close = ReactiveCommandEx.CreateFromTask(CloseImpl);
            Copy = ReactiveCommandEx.CreateFromTask(CopyImpl);

            //If we can the edit object, make sure form is editable.
            RequestReferencePicker = ReactiveCommandEx.Create(this
                .WhenAnyValue(x => x.CanEditOrSubmit, x => x.IsInEditableState, (canEdit, isInEditableState) => canEdit & isInEditableState));

            // The command's IsExecuting feeds IsCurrentlyReloading below, which OnComplete reads
            // to keep values written by a reload from being reported as user edits.
            reloadFieldReportCommand = ReactiveCommandEx.CreateFromTask(async () =>
            {
                // The report is rebuilt from the project database: online that holds what the poll
                // just wrote from the server, offline what the last sync stored.
                if (networkStatus.IsAvailable)
                {
                    await Task.Run(() => FieldReportsRepository.FullReload(fieldReport)).ConfigureAwait(false);
                }
                else
                {
                    await Task.Run(() => FieldReportsRepository.FullReload(fieldReport)).ConfigureAwait(false);
                }
            });

            reloadFieldReportCommand.IsExecuting.BindTo(this, x => x.IsCurrentlyReloading).AddTo(disposables);

            DynamicFormValuesBySchema = new Dictionary<string, ObservableCollectionEx<object>>();
            TotalRowsByTable = new Dictionary<string, object>();
            // Project header fields are copied once here from the project summary; later changes
            // to the summary are not observed by this constructor.
            ProjectName = project.Summary.Name;
            ProjectCode = project.Summary.Code;
            ProjectAddress = project.Summary.GetFormattedLocationString();

            // Second half of the weather chain: the report's Weather is bound into this Weather
            // further down, and each change here redraws the weather fields on the main thread.
            this.WhenAnyValue(x => x.Weather)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => SetWeatherFields())
                .AddTo(disposables);

            // SetFieldReport is also registered below as the report's state watcher.
            SetFieldReport();
            SetupReferences();
            SetupWeather();
            SetupPgFormValues();

            // ShareOptions must exist before Share is built, because Share receives it as a
            // constructor argument and also reads it when the options drawer is opened.
            ShareOptions = fieldReportOptionsDetailConstructor(r =>
            {
                return new FieldReportOptionsDetailViewModel(
                    fieldReport,
                    view.ShowStaplePackDrawer,
                    view.ShowProjectSyncingDialog,
                    project,
                    application
                );
            });

            Share = staplePackModelConstructor(r => new StaplePackDetailViewModel(
                project,
                ShareOptions,
                message => view.ToastManager.ShowToast(message),
                view.ShowFileDownloadToast,
                () => view.ShowFieldReportOptionsDrawer(ShareOptions)
            ));

            //React to field report state updates.
            fieldReport.AddStateWatcher(SetFieldReport).AddTo(disposables);

            //Fire a phantom-diff on form opening.
            this.WhenChanged(x => x.Description).Subscribe(_ => OnComplete()).AddTo(disposables);
            this.WhenChanged(x => x.Notes).Subscribe(_ => OnComplete()).AddTo(disposables);

            // The contributor list of the report type is projected into AssignableViewModel items;
            // the projection is added to disposables with the other subscriptions.
            Assignables = fieldReport.FieldReportType.Contributors
                .DeriveProjection(x => new AssignableViewModel(x))
                .AddTo(disposables);

            // Only a non-null selection that carries an Assignable goes on, through the reassign
            // dialog, to be saved on the report.
            this.WhenChanged(x => x.Assignee)
                .Where(x => x != null && x.Assignable != null)
                .Subscribe(_ =>
                {
                    checkAndShowAssigneeChangeDialog();
                })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.HasUnknownReferences)
                .Where(x => x)
                .Take(1)
                .Subscribe(_ =>
                {
                })
                .AddTo(disposables);

            // Report weather is pushed into this Weather on the main thread, which in turn
            // triggers SetWeatherFields through the subscription above.
            fieldReport.WhenAnyValue(x => x.Weather)
                .ObserveOn(RxApp.MainThreadScheduler)
                .BindTo(this, x => x.Weather)
                .AddTo(disposables);

            // Each new down-sync time is turned into display text; a null or epoch time gives an
            // empty string (see GetLastSyncedAtText).
            fieldReport.WhenAnyValue(x => x.LastDownSyncedAt)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(GetLastSyncedAtText)
                .BindTo(this, x => x.LastSyncedDownAtText)
                .AddTo(disposables);

            this.WhenChanged(x => x.ReportDate)
                .Subscribe(_ =>
                {
                    //trigger diff only when value for ReportDate changes
                    OnComplete();
                })
                .AddTo(disposables);

            view.HasOpenDialogChanged
                .Subscribe(x =>
                {
                    // False means no dialog is open any more, so every pending update task is
                    // cancelled, disposed and removed, leaving the list empty for the next dialog.
                    if (!x)
                    {
                        updatingTasks.ForEach(t => t.CancelAndDispose());
                        updatingTasks.Clear();
                    }
                })
                .AddTo(disposables);

            // StartWith(false) gives both streams a first value, so CombineLatest emits from the
            // start instead of waiting for both commands to run once. Example: submit starts while
            // copy is idle, giving [true, false], and the header fields are saved off the calling
            // thread. The save task is not awaited here.
            new List<IObservable<bool>>()
            {
                Submit.IsExecuting.StartWith(new[] { false }),
                Copy.IsExecuting.StartWith(new[] { false })
            }
                .CombineLatest()
                .Subscribe(isExecuting =>
                {
                    if (isExecuting[0] || isExecuting[1])
                    {
                        OnCompleteAsync();
                    }
                })
                .AddTo(disposables);

            // Role flags compare the logged-in user's Uid with the Uids of the type's reviewers
            // and managers and with the report's assignee; a null assignee gives false for the
            // assignee flag.
            bool currentUserIsReviewer = fieldReport.FieldReportType.Reviewers.Select(x => x.Uid).Contains(application.DataModel.LoggedInUser.Uid);
            bool currentUserIsAssignee = fieldReport.Assignee?.Uid == application.DataModel.LoggedInUser.Uid;
            bool currentUserIsManager = fieldReport.FieldReportType.Managers.Select(x => x.Uid).Contains(application.DataModel.LoggedInUser.Uid);
            // View field report
            events.FieldReportViewed.Fire(new FieldReportViewEventArgs(fieldReport.Uid, fieldReport.FieldReportType?.Uid, fieldReport.FieldReportType?.Status == FieldReportTypeStatus.Active, fieldReport.Status == FieldReportStatus.Submitted, NumberOfContributors, ContributionType, fieldReport.Status, currentUserIsReviewer, currentUserIsAssignee, currentUserIsManager));

            // The no-network indicator of a draft is refreshed on the main thread on every change
            // in network availability.
            this.networkStatus.WhenAnyValue(x => x.IsAvailable)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(isAvailable =>
                {
                    ShowNoNetworkIndicator = !isAvailable && fieldReport.Status == FieldReportStatus.Draft;
                })
                .AddTo(disposables);

            // The command can execute only while polling is not paused; its IsExecuting drives
            // IsCurrentlyPolling.
            this.PollingCommand = ReactiveCommandEx
                .CreateFromTask(this.WhenAnyValue(x => x.IsPollingPaused)
                    .Select(x => !x), this.PollFieldReport);

            this.PollingCommand.IsExecuting
                .BindTo(this, x => x.IsCurrentlyPolling)
                .AddTo(this.disposables);

            if (fieldReport.FieldReportType.AllowAssigneeDraftCoEditing)
            {
                // Ticks every FieldReportPollFrequency seconds, for example every 10 seconds for a
                // value of 10.
                var pollIntervalObservable = Observable.Interval(TimeSpan.FromSeconds(settings.FieldReportPollFrequency))
                    .Select(_ => Unit.Default);

                // WhenAnyValue sends the current value on subscription, so Skip(1) drops the first
                // not-paused value, which is the initial state when polling starts unpaused.
                // Throttle waits for one quiet second. Example: unpausing at t=0 polls at about
                // t=1, and a pause and unpause within that second still gives one poll.
                var unpauseIntervalObservable = this.WhenAnyValue(x => x.IsPollingPaused)
                    .Where(x => !x)
                    .Skip(1)
                    .Throttle(TimeSpan.FromSeconds(1))
                    .Select(_ => Unit.Default);

                // Ticks and unpauses that arrive while the network is unavailable are dropped
                // rather than queued.
                Observable.Merge(pollIntervalObservable, unpauseIntervalObservable)
                    .Where(_ => this.networkStatus.IsAvailable)
                    .InvokeCommand(this, x => x.PollingCommand)
                    .AddTo(disposables);

                // Only a report created more than five seconds ago is polled at once. Example: a
                // report created two seconds ago waits for the first interval tick.
                if (fieldReport.CreatedAt < DateTime.UtcNow.AddSeconds(-5))
                {
                    PollingCommand.SafeExecute();
                }
            }

            // Draft-assignee report types get the same immediate poll for older reports, but no
            // interval or unpause polling from this block.
            if (fieldReport.FieldReportType.AllowDraftAssignee)
            {
                if (fieldReport.CreatedAt < DateTime.UtcNow.AddSeconds(-5))
                {
                    PollingCommand.SafeExecute();
                }
            }
        }

        /// <summary>
        /// Writes the header fields the screen edits (description, notes, report date) into the
        /// report when they differ from it, each as one field edit; equal values write nothing.
        /// </summary>
        private void OnComplete()
        {
            // All header writes share one edit transaction. Example: if only Description differs,
            // there is one Set and, when not reloading, one HandleUpdatedField call for the
            // description.
            project.Edit(tx =>
            {
                if (fieldReport.Description != Description)
                {
                    tx.Set(fieldReport, x => x.Description, Description);
                    if (!IsCurrentlyReloading) HandleUpdatedField(FieldReportEditFieldNames.Description, tx);
                }
                if (fieldReport.Notes != Notes)
                {
                    tx.Set(fieldReport, x => x.Notes, Notes);
                    if (!IsCurrentlyReloading) HandleUpdatedField(FieldReportEditFieldNames.Notes, tx);
                }
                if (fieldReport.ReportDate != ReportDate)
                {
                    tx.Set(fieldReport, x => x.ReportDate, ReportDate);
                    if (!IsCurrentlyReloading) HandleUpdatedField(FieldReportEditFieldNames.ReportDate, tx);
                }
            });
        }

        /// <summary>
        /// OnComplete off the calling thread, so a submit or copy starts with the header saved.
        /// </summary>
        private Task OnCompleteAsync() => Task.Run(OnComplete);

        private static string GetLastSyncedAtText(DateTime? lastSyncedAt)
        {
            // A null time, or one whose Unix time in milliseconds is zero, counts as never synced
            // and gives an empty string instead of formatted text.
            if (lastSyncedAt is null || ((DateTimeOffset)lastSyncedAt.Value).ToUnixTimeMilliseconds() == 0)
            {
                return "";
            }

            return string.Format(Resources.LastSyncedAt, lastSyncedAt.Value.ToSimpleDateAndTimeFormat());
        }
    }
}
