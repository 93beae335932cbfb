/*
 * Holds the state of a screen that shows and edits one field report. Readonly fields keep the
 * report, its project and the injected services. The [Reactive] properties are woven by
 * ReactiveUI.Fody to raise change notifications, so a bound view refreshes whenever the class
 * assigns them. Most have private setters and change only from inside the class. Description,
 * Notes, Assignee, ReportDate, IsCurrentlyReloading and IsPollingPaused are public, so a view can
 * bind to them two-way. Derived properties choose layout from PdfResource and the report type, and
 * the commands expose the screen's actions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;
using Unit = System.Reactive.Unit;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Readonly, so FieldReport and ShowWeather always read the instance supplied during
        /// construction.
        /// </summary>
        private readonly FieldReport fieldReport;
        /// <summary>
        /// Not readonly, unlike the other service fields, so the class can replace this group of
        /// disposables later.
        /// </summary>
        private CompositeDisposable referencePickerDisposables;
        private readonly IViewDependencies view;
        private readonly DordeTorEvents events;
        private readonly ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer;
        private readonly Project project;
        private readonly IApplication application;
        private readonly Constructor<ReferencePickerDialogViewModel> referencePickerDialogFactory;
        private readonly Constructor<StaplePackDetailViewModel> staplePackModelConstructor;
        /// <summary>
        /// Keyed by string with untyped values, so code that reads an entry must cast it to the
        /// type it expects.
        /// </summary>
        private readonly Dictionary<string, object> TotalRowsByTable;
        /// <summary>
        /// An IOrderedEnumerable is normally a deferred LINQ sort, so each enumeration may run the
        /// ordering again over the current source.
        /// </summary>
        private IOrderedEnumerable<(string RowId, List<PgFormValue> Values)> formValuesByRow;
        private readonly INetworkStatus networkStatus;
        private readonly ReactiveCommand<Unit, Unit> reloadFieldReportCommand;
        private ProgressState previousWeatherLoadingState;
        /// <summary>
        /// Initialised when the object is created, so it is never null at first use.
        /// </summary>
        private List<Task> updatingTasks = new List<Task>();
        /// <summary>
        /// Initial and maximum count are both one, so at most one caller can hold it at a time, and
        /// every Wait must be paired with a Release.
        /// </summary>
        private SemaphoreSlim singleSemaphore = new SemaphoreSlim(1, 1);
        private IEnumerable<DataModels.PgForms.Layout.Item> allLayoutItems;
        /// <summary>
        /// Starts false, as the default for a bool field.
        /// </summary>
        private bool hasPolledOnce;

        /// <summary>
        /// Static and constant, so every instance and caller sees the same "Total" name.
        /// </summary>
        public static string RowIsTotalPropertyName => "Total";

        [Reactive] public string Description { get; set; }
        [Reactive] public string Notes { get; set; }
        [Reactive] public AssignableViewModel Assignee { get; set; }
        /// <summary>
        /// Private setter: outside code can observe Status but cannot assign it.
        /// </summary>
        [Reactive] public FieldReportStatus Status { get; private set; }
        [Reactive] public string HeaderReportStatus { get; private set; }
        [Reactive] public ImmutableList<string> ContributorsList { get; private set; }
        [Reactive] public ImmutableList<string> ReviewersList { get; private set; }
        [Reactive] public bool HeaderReviewersVisible { get; private set; }
        [Reactive] public string SubmittedBy { get; private set; }
        [Reactive] public string SubmittedAt { get; private set; }
        [Reactive] public FieldReportsPdfResource PdfResource { get; private set; }
        [Reactive] public string TemplateName { get; private set; }
        [Reactive] public bool HideBrowser { get; private set; }
        [Reactive] public PgFormFile FormFile { get; private set; }
        [Reactive] public Weather Weather { get; private set; }
        [Reactive] public WeatherViewModel WeatherViewModel { get; private set; }
        [Reactive] public List<WeatherViewModel> HourlyWeatherViewModels { get; private set; }
        [Reactive] public bool ShowAddRowButtons { get; private set; }
        [Reactive] public ProgressState WeatherLoadingState { get; private set; }
        [Reactive] public string WeatherLoadingText { get; private set; }
        [Reactive] public DateTime? ReportDate { get; set; }
        [Reactive] public string HeaderReportDate { get; private set; }
        [Reactive] public string DraftVisibilityBannerText { get; private set; }
        [Reactive] public string LastSyncedDownAtText { get; private set; }
        [Reactive] public int? ReportNumber { get; private set; }
        [Reactive] public bool DraftVisibilityBannerIsVisible { get; private set; }
        [Reactive] public bool CanEditOrSubmit { get; private set; }
        [Reactive] public bool IsInEditableState { get; private set; }
        [Reactive] public bool DisplayWeatherV3 { get; private set; }
        [Reactive] public bool ShowNoNetworkIndicator { get; private set; }
        [Reactive] public bool IsCurrentlyPolling { get; private set; }
        [Reactive] public bool IsCurrentlyReloading { get; set; }
        [Reactive] public bool IsPollingPaused { get; set; }
        /// <summary>
        /// Kept alongside UnknownReferences, which holds raw FieldReportReference items rather than
        /// view models like the other reference lists.
        /// </summary>
        [Reactive] public bool HasUnknownReferences { get; private set; }
        [Reactive] public bool IsCoEditable { get; private set; }
        [Reactive] public bool IsAssignableReport { get; private set; }
        /// <summary>
        /// The Missing*References counts are plain ints, so each defaults to zero until it is
        /// assigned.
        /// </summary>
        [Reactive] public int MissingPhotoReferences { get; private set; }
        [Reactive] public int MissingFormsReferences { get; private set; }
        [Reactive] public int MissingDocumentReferences { get; private set; }
        [Reactive] public int MissingIssuesReferences { get; private set; }
        [Reactive] public int MissingAssetsReferences { get; private set; }
        [Reactive] public ImmutableList<ReferenceViewModel> PhotoReferences { get; private set; }
        [Reactive] public ImmutableList<ReferenceViewModel> DocumentReferences { get; private set; }
        [Reactive] public ImmutableList<ReferenceViewModel> SnapshotReferences { get; private set; }
        [Reactive] public ImmutableList<ReferenceViewModel> TaskReferences { get; private set; }
        [Reactive] public ImmutableList<ReferenceViewModel> FormReferences { get; private set; }
        [Reactive] public ImmutableList<ReferenceViewModel> AssetReferences { get; private set; }
        [Reactive] public ImmutableList<FieldReportReference> UnknownReferences { get; private set; }

        public FieldReportOptionsDetailViewModel ShareOptions { get; private set; }
        public StaplePackDetailViewModel Share { get; private set; }

        public bool SuppressPdfSavedToasts { get; private set; }

        /// <summary>
        /// ProjectName, ProjectCode and ProjectAddress are get-only, so only a constructor can
        /// assign them.
        /// </summary>
        public string ProjectName { get; }

        public string ProjectCode { get; }

        public string ProjectAddress { get; }

        public Dictionary<string, ObservableCollectionEx<object>> TablePgFormValuesBySchema { get; private set; }

        public int NumberOfContributors { get; private set; }
        public int NumberOfReviewers { get; private set; }
        public AnalyticsContributionType ContributionType { get; private set; }
        public string FieldReportTypeUid { get; private set; }
        public string FieldReportUid { get; private set; }
        public User CreatedBy { get; private set; }
        public bool AllowReviewerDraftVisibility { get; private set; }
        public bool IsSingleContributor { get; private set; }

        public ProjectionCollection<ProjectUser, AssignableViewModel> Assignables { get; set; }

        /// <summary>
        /// Get-only with an initializer: callers can add or remove entries but can never replace or
        /// null the list.
        /// </summary>
        public List<object> ObjectsToPauseChanges { get; } = new List<object>();

        /// <summary>
        /// Returns null when project is null. Single throws InvalidOperationException if no user,
        /// or more than one, is marked as logged in.
        /// </summary>
        public User LoggedInUser => project?.Users.Single(t => t.User.IsLoggedInUser)?.User;

        /// <summary>
        /// Get-only without an initializer, so it stays null unless a constructor assigns it.
        /// </summary>
        public Dictionary<string, ObservableCollectionEx<object>> DynamicFormValuesBySchema { get; }

        public bool HasPdf => PdfResource != null;

        /// <summary>
        /// ShowSideNotes and ShowBottomNotes are exact opposites, so exactly one notes location is
        /// shown. With a PdfResource set, the side notes appear; without one, the bottom notes do.
        /// </summary>
        public bool ShowSideNotes => HasPdf;

        public bool ShowBottomNotes => !HasPdf;

        /// <summary>
        /// Reads through fieldReport.FieldReportType on every access, so a null report type throws
        /// here.
        /// </summary>
        public bool ShowWeather => fieldReport.FieldReportType.IncludeWeather;

        /// <summary>
        /// The commands are get-only and can only be created in a constructor.
        /// </summary>
        public ReactiveCommand<Unit, Unit> Submit { get; }
        public ReactiveCommand<Unit, Unit> Delete { get; }
        public ReactiveCommand<Unit, Unit> Archive { get; }
        public ReactiveCommand<Unit, Unit> Copy { get; }
        /// <summary>
        /// Close returns a bool, unlike the other commands, which return Unit.
        /// </summary>
        public ReactiveCommand<Unit, bool> Close { get; }
        public ReactiveCommand<Unit, Unit> RequestReferencePicker { get; }
        public ReactiveCommand<Unit, Unit> PollingCommand { get; }
        public FieldReport FieldReport => fieldReport;
    }
}
