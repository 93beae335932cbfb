namespace DordeTor.Feature.Records.SheetView.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using Patagames.Pdf.Net;
    using DordeTor.Bim;
    using DordeTor.Diagnostics;
    using DordeTor.Feature.Records.Markups;
    using DordeTor.Feature.Records.SheetView.Controls;
    using DordeTor.Feature.Records.SheetView.Controls.Annotations;
    using DordeTor.Feature.Records.SheetView.Controls.Helpers;
    using DordeTor.Feature.Records.SheetView.Snapping;
    using DordeTor.Feature.Records.SheetView.Utils;
    using DordeTor.Library;
    using DordeTor.Library.Analytics;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.DataModels.Annotations;
    using DordeTor.Library.Events;
    using DordeTor.Library.Exceptions;
    using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
    using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
    using DordeTor.Library.Feature.Records.ProjectList;
    using DordeTor.Library.Feature.Records.Sheets;
    using DordeTor.Library.Feature.Records.SheetView.Resources;
    using DordeTor.Library.Feature.Records.SheetView.ViewModels;
    using DordeTor.Library.Loggers;
    using DordeTor.Library.Navigation;
    using DordeTor.Library.Network;
    using DordeTor.Library.Primitives;
    using DordeTor.Library.Reports;
    using DordeTor.Library.Resources;
    using DordeTor.Library.Sync;
    using DordeTor.Library.Utils;
    using DordeTor.Library.ViewModels;
    using DordeTor.Library.ViewModels.Detail.StaplePacks;
    using static DordeTor.Library.ViewModels.Dialog.DialogList;
    using DordeTor.Localization;
    using DordeTor.Utils;
    using DordeTor.Utils.Extensions;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;
    using SexyInject;
    using Action = System.Action;
    using File = System.IO.File;
    using FileInfo = System.IO.FileInfo;
    using Resources = DordeTor.Localization.Resources;
    using Logger = DordeTor.Utils.Loggers.Logger;

    /// <summary>
    /// Subscriptions made in the constructor are added to the disposables collection this class
    /// inherits, so they all end when that collection is disposed; most handlers reach CurrentSheet
    /// and assume it is set.
    /// </summary>
    public class SheetViewerViewModel : BaseViewModel
    {
        /// <summary>
        /// When this becomes a value carrying an annotation, a comment uid or a non-empty markup
        /// uid, the FocusOnItem command runs; a null focus, or one with none of the three, is
        /// filtered out.
        /// </summary>
        [Reactive]
        public SheetItemFocus SheetItemFocus { get; set; }

        /// <summary>
        /// Only observed once SetUpSearch has run, which happens only after background sync has
        /// finished and the project turned out to have sheet texts; before that, changes here
        /// trigger no search.
        /// </summary>
        [Reactive]
        public string SearchString { get; set; }

        /// <summary>
        /// Frames of the search hits on the current sheet, converted to Rect; an empty list when
        /// the current sheet has no entry in SearchMatches.
        /// </summary>
        [ObservableAsProperty]
        public ImmutableList<Rect> CurrentSheetMatch { get; }

        [ObservableAsProperty]
        public string CurrentSheetMatchText { get; }

        [ObservableAsProperty]
        public string OtherSheetsMatchText { get; }

        /// <summary>
        /// The hub of the view model: setting it resets BIM, export and snapping state, rebuilds
        /// Versions, re-enters the view and starts the tile download for the new sheet.
        /// </summary>
        [Reactive]
        public SheetVersionViewModel CurrentSheet { get; set; }

        /// <summary>
        /// Disposed and set to null on every CurrentSheet change, then rebuilt on the main thread
        /// once the new sheet's tiles and annotations have loaded; it can therefore be null while a
        /// sheet is loading.
        /// </summary>
        [Reactive]
        public MultiScaleImageSpatialItemsSource TileSource { get; private set; }

        [Reactive]
        public RelatedLinksDetailViewModel RelatedLinksDetailViewModel { get; private set; }

        /// <summary>
        /// True while the tile download awaits sync and loading; BusyText reacts to it at once,
        /// while the busy overlay only shows it after it has stayed true for 340 ms.
        /// </summary>
        [Reactive]
        public bool IsDownloadingSheet { get; private set; }

        /// <summary>
        /// Takes the text of the most recent busy signal that turned true (downloading, preparing
        /// to print, loading BIM); it is not cleared when those signals turn false, so it keeps the
        /// last text.
        /// </summary>
        [ObservableAsProperty]
        public string BusyText { get; }

        /// <summary>
        /// True while either the share drawer or the export staple-pack drawer is open.
        /// </summary>
        [ObservableAsProperty]
        public bool IsSharing { get; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public bool DetailDrawerIsOpen { get; set; }

        /// <summary>
        /// The newest version in the current sheet's history set, or null when the sheet has no
        /// history set.
        /// </summary>
        [ObservableAsProperty]
        public Sheet LatestVersion { get; }

        [Reactive]
        public ImmutableArray<DisambiguationMenuItemViewModelBase> DisambigMenuItems { get; set; } = ImmutableArray<DisambiguationMenuItemViewModelBase>.Empty;

        /// <summary>
        /// True when the newest version of the current sheet carries a BIM reference; this is
        /// re-evaluated if that version's Bim property changes later.
        /// </summary>
        [ObservableAsProperty]
        public bool BimModePossible { get; }

        /// <summary>
        /// True only when the viewed version is the current one, its BIM model resource has
        /// finished downloading, and its BIM status is Success or None.
        /// </summary>
        [ObservableAsProperty]
        public bool CanEnterBimMode { get; }

        [ObservableAsProperty]
        public string BimButtonTooltip { get; }

        /// <summary>
        /// The action-bar flags below are all recomputed together by SetActionBarButtons for the
        /// annotation passed to it.
        /// </summary>
        [Reactive]
        public bool ShowOpenLinkActionBar { get; private set; }

        [Reactive]
        public bool ShowMasterActionBar { get; private set; }

        [Reactive]
        public bool ActionBarIsMaster { get; private set; }

        [Reactive]
        public bool ShowEditActionBar { get; private set; }

        [Reactive]
        public bool ShowDeleteActionBar { get; private set; }

        [Reactive]
        public bool ShowCopyActionBar { get; set; }

        // MultiAction properties
        [Reactive]
        public bool MultiActionIsMaster { get; set; }

        [Reactive]
        public bool ShowMasterSelected { get; set; }

        [Reactive]
        public bool AllAnnotationsSelected { get; set; }

        [Reactive]
        public bool ShowDeleteSelected { get; set; }

        [Reactive]
        public bool ShowEditLayersSelected { get; set; }

        [Reactive]
        public bool ShowMultiActionBar { get; set; }

        [Reactive]
        public string SelectionCountText { get; set; }

        [Reactive]
        public ScaleAndPanModel ImagePosition { get; set; }

        /// <summary>
        /// Set by SetSheets before CurrentSheet, so code reacting to the new sheet can read the
        /// requested initial viewport; it raises no change notification.
        /// </summary>
        public Rect? CanvasInitialFocus { get; set; }

        /// <summary>
        /// Bound to the version dropdown; it is set back to CurrentSheet on every sheet change, and
        /// any non-null value is fed into the same sampled stream that sets CurrentSheet.
        /// </summary>
        [Reactive]
        public SheetVersionViewModel VersionSelection { get; set; }

        /// <summary>
        /// Newest version first, as returned by the repository's descending query; the navigation
        /// methods depend on this order and on CurrentSheet being the very instance stored in it.
        /// </summary>
        public ObservableCollectionEx<SheetVersionViewModel> Versions { get; }

        /// <summary>
        /// Computed once in the constructor: true when the project repository holds more than one
        /// sheet.
        /// </summary>
        [Reactive]
        public bool IsSheetCompareEnabled { get; private set; }

        [ObservableAsProperty]
        public bool IsPerformingSheetAction { get; }

        /// <summary>
        /// True while any of a long-running download, print preparation or BIM loading is in
        /// progress; while true, the Share command is disabled.
        /// </summary>
        [ObservableAsProperty]
        public bool ShowBusyOverlay { get; }

        public AnnotationFilterDetailViewModel Filter { get; }

        /// <summary>
        /// Null when there is no next sheet in the collection, which disables NavigateToNextSheet;
        /// PreviousSheetPreview plays the same role for the previous sheet.
        /// </summary>
        [Reactive]
        public ISheet NextSheetPreview { get; private set; }

        [Reactive]
        public ISheet PreviousSheetPreview { get; private set; }

        [ObservableAsProperty]
        public bool IsFavorite { get; }

        /// <summary>
        /// Written once, after the first moment background syncing is off, with whether the project
        /// has any sheet texts.
        /// </summary>
        [Reactive]
        public bool ProjectHasSheetText { get; set; }

        public Project Project { get; }

        /// <summary>
        /// Holds the current annotation visuals; assigning AnnotationVisuals drives the stamp-type
        /// filters, the export counts and the stamp and photo counts given to sharing.
        /// </summary>
        public ISheetViewerFiltersWithVisuals Filters { get; }

        public SnapshotService SnapshotService { get; }

        [Reactive]
        public ReactiveCommand<Unit, Unit> ToggleFavorite { get; private set; }

        /// <summary>
        /// Must be set before a user's fifth sheet search, since that is when ShowSurvey
        /// dereferences it.
        /// </summary>
        public IFeedbackSurveyManager SurveyManager { get; set; }

        /// <summary>
        /// Set by the view: hooks it to each sheet that becomes current, with disposables that end
        /// when the next sheet replaces it.
        /// </summary>
        public Action<SheetVersionViewModel, System.Reactive.Disposables.CompositeDisposable> EnterViewerImpl { get; set; }

        /// <summary>
        /// Set by the view: unhooks it from the sheet that stops being current.
        /// </summary>
        public Action ExitViewerImpl { get; set; }

        public SyncDownloadManager SyncManager { get; }

        public ShareSheetDetailViewModel ShareSheetViewModel { get; }

        public StaplePackDetailViewModel StaplePackDetailViewModel { get; }

        public StaplePackDetailViewModel ExportTasks { get; }

        public ExportTaskLogOptionsViewModel ExportTasksOptions { get; }

        /// <summary>
        /// Produces the version list for CurrentSheet; its results replace the contents of
        /// Versions.
        /// </summary>
        public ReactiveCommand<Unit,IEnumerable<SheetVersionViewModel>> UpdateVersions { get; }

        /// <summary>
        /// Yields the newest version, or null when the list is empty or the newest is already
        /// shown.
        /// </summary>
        public ReactiveCommand<Unit,SheetVersionViewModel> NavigateToCurrentSet { get; }

        public ReactiveCommand<Unit,SheetVersionViewModel> NavigateToPreviousSheet { get; }

        public ReactiveCommand<Unit,SheetVersionViewModel> NavigateToNextSheet { get; }

        public ReactiveCommand<Unit,SheetVersionViewModel> NavigateToPreviousVersion { get; }

        public ReactiveCommand<Unit,SheetVersionViewModel> NavigateToNextVersion { get; }

        /// <summary>
        /// SelectAll, DeselectAll and FocusOnItem are created here without a handler of their own;
        /// DeselectAll is executed before entering BIM mode and before reloading markups.
        /// </summary>
        public ReactiveCommand<Unit,Unit> SelectAll { get; }

        public ReactiveCommand<Unit,Unit> DeselectAll { get; }

        public ReactiveCommand<Unit,Unit> Share { get; }
        public ReactiveCommand<Unit, Unit> Print { get; }
        public ReactiveCommand<Unit,Unit> FocusOnItem { get; }
        public ReactiveCommand<Unit,Unit> ToggleHideEverything { get; }
        public ReactiveCommand<Unit,Unit> ToggleBimMode { get; }

        /// <summary>
        /// Mirrors the snap state pushed to lineSnapper; changed only through SetSnappingState,
        /// which also resets it to false on every sheet switch.
        /// </summary>
        [Reactive]
        public bool SnappingEnabled { get; private set; } = false;

        [Reactive]
        public bool BimModeEnabled { get; private set; }

        [Reactive]
        public bool BimModeLoading { get; private set; }

        [Reactive]
        public ISheetCollection SheetCollection { get; private set; }

        [Reactive]
        public bool IsCalibrated { get; private set; }

        /// <summary>
        /// Shared with the canvas: LoadPdfLineData clears and refills its line data, and
        /// SetSnappingState sets its snap state.
        /// </summary>
        private LineSnapBehavior lineSnapper;
        private readonly ProjectViewModel projectViewModel;
        private readonly IApplication application;

        /// <summary>
        /// Keyed by sheet Uid, each entry holding the matching texts on that sheet; stays null
        /// until the first search completes, and the match pipelines ignore null.
        /// </summary>
        [Reactive]
        private Dictionary<string, List<SheetText>> SearchMatches { get; set; }

        [ObservableAsProperty]
        private int TotalSheetsMatchingSearch { get; }

        /// <summary>
        /// Created for each BIM load and cancelled by ExitBimMode, which lets an in-flight load
        /// know its result must be discarded.
        /// </summary>
        private CancellationTokenSource bimModeCancellationTokenSource;
        /// <summary>
        /// This field and bimPropertyDb cache the BIM data of the current sheet; EnterBimMode
        /// reuses them only when both are set, and the sheet-change handler clears them.
        /// </summary>
        private BimObjectCollection bimObjectCollection;
        private PropertyDb bimPropertyDb;
        /// <summary>
        /// Invoked and awaited when a BIM load fails without having been cancelled.
        /// </summary>
        private readonly BimLoadError bimLoadError;

        private DordeTorEvents events;

        private IAnalytics analytics;

        /// <summary>
        /// Each Constructor factory is called with a lambda that builds the default instance, and
        /// application, settings and printerService are used directly, so although those parameters
        /// default to null the constructor needs them supplied. Delegates such as saveSheetVisual,
        /// prepareForSnapshot and showToast come from the view and are passed on to the snapshot,
        /// share and export view models.
        /// </summary>
        public SheetViewerViewModel(Project project,
            LineSnapBehavior lineSnapper,
            IObservable<bool> isPerformingSheetAction,
            IObservable<SheetVersionViewModel> versionDropdownChangedByUser,
            Func<Task<MemoryStream>> saveSheetVisual,
            Func<RectangleD> getViewportRect,
            Func<bool, Task> prepareForSnapshot,
            Func<Task<Snapshot>, Task> showSnapshotPreview,
            Func<Task<MemoryStream>, Task> showRalnonoSnapshotPreview,
            Action<StaplePackDetailViewModel> showExportDrawer,
            Func<ReportType, Task> showReportWizard,
            Action<string> showToast,
            Action<string, string> showFileDownloadedToast,
            Action showExportTaskGeneratingDrawer,
            IObservable<ImmutableArray<Annotation>> selectedAnnotations,
            Func<Punch[]> getTasksToExport,
            PrinterService printerService = null,
            Constructor<ShareSheetDetailViewModel> shareSheetViewModelFactory = null,
            Constructor<StaplePackDetailViewModel> sheetStaplePackModelFactory = null,
            Constructor<SheetsOptionsDetailViewModel> exportSheetOptionsModelFactory = null,
            Constructor<SnapshotService> takeSnapshotFactory = null,
            Constructor<ExportTaskLogOptionsViewModel> exportTaskLogOptionsDetailFactory = null,
            Constructor<StaplePackDetailViewModel> taskStaplePackModelFactory = null,
            IAnalytics analytics = null,
            IApplication application = null,
            DordeTor.Library.Properties.ISettings settings = null,
            ProjectViewModel projectViewModel = null,
            BimLoadError bimLoadError = null)
        {
            this.application = application;
            this.analytics = analytics;
            this.lineSnapper = lineSnapper;
            this.projectViewModel = projectViewModel;
            this.bimLoadError = bimLoadError;

            // Cached once; all analytics and cross-feature events in this class are raised through
            // this object.
            events = this.application.Events;
            // The lambdas read CurrentSheet when a snapshot is taken, not now, so snapshots always
            // use whatever sheet is current at that moment.
            SnapshotService = takeSnapshotFactory(_ => new SnapshotService(saveSheetVisual,
                                                                           () => CurrentSheet.PgSheet,
                                                                           getViewportRect,
                                                                           null,
                                                                           () => CurrentSheet.Sheet.Uid));

            Project = project;

            Filters = new SheetViewerFilters(project, events).AddTo(disposables);

            // Waits for the first moment background syncing is off, checks once whether the
            // project has sheet texts, and only then wires up search; Take(1) keeps SetUpSearch
            // from being wired twice. The Do step runs before ObserveOn, so SetUpSearch runs on
            // the thread that reported the sync state.
            this.WhenAnyValue(x => x.projectViewModel.IsBackgroundSyncing)
                .Where(isBackgroundSyncing => !isBackgroundSyncing)
                .Take(1)
                .Select(x => application.DataModel.Projects.HasSheetTexts(project))
                .Do(hasSheetText =>
                {
                    if (hasSheetText)
                    {
                        SetUpSearch();
                    }
                })
                .ObserveOn(RxApp.MainThreadScheduler)
                .BindTo(this, x => x.ProjectHasSheetText)
                .AddTo(disposables);

            Filter = new AnnotationFilterDetailViewModel(Filters, events, project).AddTo(disposables);

            // When filters change, update the stamp type filters
            Filters.WhenAnyValue(x => x.AnnotationVisuals)
                .Subscribe(AnnotationVisuals_CollectionChanged)
                .AddTo(disposables);

            // Emits the underlying sheet of each non-null CurrentSheet that has one; it feeds the
            // export options, related links and LatestVersion.
            var currentSheetObservable =
                this.WhenAnyValue(x => x.CurrentSheet)
                    .Where(currentSheet => currentSheet != null)
                    .Select(currentSheet => currentSheet.PgSheet)
                    .Where(x => x != null);

            this.WhenAnyValue(x => x.CurrentSheet.Sheet.IsFavorite)
                .Select(x => x == true)
                .ToPropertyEx(this, x => x.IsFavorite, false, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // The export options get the current sheet stream plus the visible annotation visuals
            // as a set, or null while Filters has no visuals.
            var exportSheets = exportSheetOptionsModelFactory(
                _ => new SheetsOptionsDetailViewModel(project, currentSheetObservable, this.WhenAnyValue(x => x.Filters.AnnotationVisuals).Select(visuals =>
                {
                    if (visuals == null)
                    {
                        return null;
                    }

                    return visuals.OfType<IAnnotationVisual>().ToImmutableHashSet<IAnnotationVisualBase>();
                })));

            StaplePackDetailViewModel = sheetStaplePackModelFactory(
                _ => new StaplePackDetailViewModel(project, exportSheets, showToast, showFileDownloadedToast)).AddTo(disposables);

            // Export task count and individual task states
            var allVisibleCountTasksObservable = this.WhenAnyValue(x => x.Filters.AnnotationVisuals)
                .Select(x => x.OfType<IAnnotationVisual>()
                    .Where(visual => visual.Annotation.AnnotationType == AnnotationType.Stamp))
                .Select(x => x.Count());

            // The selected-stamp count is merged with the visible-stamp count and reduced to bare
            // signals, so ExportTasksOptions is told to refresh whenever either count changes; it
            // reads the tasks itself through getTasksToExport.
            var selectedTasksCountObservable = selectedAnnotations.Select(x =>
                    x.Where(y => y.AnnotationType == AnnotationType.Stamp))
                .Select(x => x.Count());

            // Uses the logged-in project user's Uid, so the project must have a logged-in user
            // when the view model is built.
            ExportTasksOptions =
                exportTaskLogOptionsDetailFactory(_ =>
                    new ExportTaskLogOptionsViewModel(getTasksToExport, Observable.Merge(selectedTasksCountObservable, allVisibleCountTasksObservable).ToUnit(), showExportTaskGeneratingDrawer, Project.LoggedInProjectUser.Uid));

            ExportTasks = taskStaplePackModelFactory(_ =>
                    new StaplePackDetailViewModel(project, ExportTasksOptions, showToast, showFileDownloadedToast));

            // Related links are rebuilt for each sheet that has an underlying sheet object;
            // UpdateRelatedLinks reuses the existing detail view model after the first time.
            currentSheetObservable.Subscribe(currentSheet =>
                    UpdateRelatedLinks(currentSheet))
                .AddTo(disposables);

            // Number of stamp annotations among the visible visuals; availablePhotos below does
            // the same for photos. Both feed the share drawer.
            var availableStamps = Filters.WhenAnyValue(x => x.AnnotationVisuals)
                .Select(x => x.OfType<IAnnotationVisual>()
                    .Count(visual => visual.Annotation.AnnotationType == AnnotationType.Stamp));

            var availablePhotos = Filters.WhenAnyValue(x => x.AnnotationVisuals)
                .Select(x => x.OfType<IAnnotationVisual>()
                    .Count(visual => visual.Annotation.AnnotationType == AnnotationType.Photo));

            currentSheetObservable
                .Select(x => x.HistorySet?.Current)
                .ToPropertyEx(this, x => x.LatestVersion, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // The share drawer gets the printer service's Print method, a RenderSheet callback for
            // image export, and the stamp, photo and selection streams; opening the export drawer
            // from it always shows StaplePackDetailViewModel.
            ShareSheetViewModel = shareSheetViewModelFactory(
                _ => new ShareSheetDetailViewModel(project, SnapshotService,
                        printerService.Print,
                        () => CurrentSheet.Sheet, RenderSheet,
                        prepareForSnapshot,
                        showSnapshotPreview,
                        showRalnonoSnapshotPreview,
                        () => showExportDrawer(StaplePackDetailViewModel), showReportWizard,
                        availableStamps, availablePhotos, selectedAnnotations));
            // Print is the same command instance as the share drawer's PrintSheet, so its
            // executing state also drives BusyText.
            Print = ShareSheetViewModel.PrintSheet;

            ImagePosition = new ScaleAndPanModel()
                .AddTo(disposables);

            SyncManager = application.SyncDownloadManager;

            Versions = new ObservableCollectionEx<SheetVersionViewModel>();

            IsDownloadingSheet = false;

            ToggleFavorite = ReactiveCommandEx.Create(ToggleFavoriteImpl);
            ToggleHideEverything = ReactiveCommandEx.Create(ToggleHideEverythingImpl);
            ToggleBimMode = ReactiveCommandEx.Create(ToggleBimModeImpl);

            // Counts all sheets in the project repository, not versions of the current sheet.
            IsSheetCompareEnabled = project.SheetRepository.GetTotalSheetCount() > 1;

            // NavigateToNextSheet and NavigateToPreviousSheet are enabled only while the matching
            // preview sheet exists.
            IObservable<bool> canNavigateToNext = 
                this.WhenAnyValue(x => x.NextSheetPreview).Select(x => x != null);

            IObservable<bool> canNavigateToPrevious = 
                this.WhenAnyValue(x => x.PreviousSheetPreview).Select(x => x != null);

            NavigateToCurrentSet = ReactiveCommandEx.CreateWithResult(NavigateToCurrentSetImpl);

            NavigateToPreviousSheet = ReactiveCommand.Create(NavigateToPreviousSheetImpl, canNavigateToPrevious);

            NavigateToNextSheet = ReactiveCommand.Create(NavigateToNextSheetImpl, canNavigateToNext);

            NavigateToPreviousVersion = ReactiveCommandEx.CreateWithResult(NavigateToPreviousVersionImpl);

            NavigateToNextVersion = ReactiveCommandEx.CreateWithResult(NavigateToNextVersionImpl);

            SelectAll = ReactiveCommandEx.Create();
            DeselectAll = ReactiveCommandEx.Create();
            FocusOnItem = ReactiveCommandEx.Create();

            // Supplied by the view; it is only exposed here as a property.
            isPerformingSheetAction.ToPropertyEx(this, x => x.IsPerformingSheetAction, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // The anonymous pair is immediately reduced to one flag: a drawer counts as sharing
            // when either is open.
            this.WhenAnyValue(x => x.ShareSheetViewModel.IsOpen, x => x.StaplePackDetailViewModel.IsOpen,
                    (share, export) => new {share, export})
                .Select(openDrawers => openDrawers.export || openDrawers.share)
                .ToPropertyEx(this, x => x.IsSharing, false, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Debounce download indicator so it doesn't flash when loading cached data
            var downloadBlocksLoading =
                this.WhenAnyValue(vm => vm.IsDownloadingSheet)
                    .Throttle(TimeSpan.FromMilliseconds(340), RxApp.MainThreadScheduler)
                    .Where(delayedValue => delayedValue);
            // The throttled branch lets true through only after IsDownloadingSheet has stayed true
            // for 340 ms, while this branch passes every false at once. For example, a cached load
            // that sets true and then false 50 ms later never shows the overlay: the throttle
            // emits the final false, which is filtered out, and the immediate false keeps the
            // overlay off.
            downloadBlocksLoading =
                downloadBlocksLoading.Merge(this.WhenAnyValue(vm => vm.IsDownloadingSheet)
                    .Where(needsDownload => !needsDownload));
            // CombineLatest only emits once every input has a value, so this start value lets the
            // overlay flag exist before any download happens.
            downloadBlocksLoading = downloadBlocksLoading.StartWith(false);

            // The overlay is shown while any of the three inputs is true; for example, a finished
            // download with print preparation still running keeps it on.
            Observable.CombineLatest(new[] {
                    downloadBlocksLoading,
                    this.WhenAnyValue(x => x.ShareSheetViewModel.IsPreparingPrint),
                    this.WhenAnyValue(x => x.BimModeLoading)
                })
                .Select(busyActions => busyActions.Contains(true))
                .ToPropertyEx(this, vm => vm.ShowBusyOverlay, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);
            
            // Sharing is allowed only while no busy overlay is shown.
            Share = ReactiveCommandEx.Create(this.WhenAnyValue(x => x.ShowBusyOverlay).Select(x => !x));
            
            // Each source contributes only when it turns true, so the text reflects the last busy
            // action that started.
            Observable.Merge(
                this.WhenAnyValue(x => x.IsDownloadingSheet)
                    .Where(x => x)
                    .Select(_ => Resources.Downloading),
                ShareSheetViewModel.PrintSheet.IsExecuting
                    .Where(x => x)
                    .Select(_ => Resources.PrepareToPrint),
                this.WhenAnyValue(x => x.BimModeLoading)
                    .Where(x => x)
                    .Select(_ => Resources.LoadingBimData))
            .ToPropertyEx(this, vm => vm.BusyText, scheduler: RxApp.MainThreadScheduler)
            .AddTo(disposables);

            // Non-null dropdown selections are merged with the non-null results of the five
            // navigation commands and sampled every 200 ms on the main thread, and only the newest
            // value in each window becomes CurrentSheet; three arrow presses within 200 ms
            // therefore show only the last result.
            var versionChanged = this.WhenAnyValue(vm => vm.VersionSelection)
                        .Where(sheet => sheet != null);

            // Show the chosen sheet when sheet or version navigation occurs
            Observable.Merge(NavigateToNextVersion.Where(sheet => sheet != null),
                             NavigateToPreviousVersion.Where(sheet => sheet != null),
                             NavigateToCurrentSet.Where(sheet => sheet != null),
                             NavigateToPreviousSheet.Where(sheet => sheet != null),
                             NavigateToNextSheet.Where(sheet => sheet != null),
                             versionChanged)
                .Sample(TimeSpan.FromMilliseconds(200), RxApp.MainThreadScheduler)
                .Subscribe(sheet => CurrentSheet = sheet)
                .AddTo(disposables);

            // Reset version selection, export state and BIM data when the sheet changes
            this.WhenAnyValue(x => x.CurrentSheet)
                .Subscribe(currentSheet =>
                {
                    // Keeps the dropdown in step with the sheet shown, whatever set CurrentSheet.
                    VersionSelection = CurrentSheet;
                    // Clears any export configured for the previous sheet.
                    StaplePackDetailViewModel.Reset.SafeExecute();
                    // Leaves BIM mode before the cached data is dropped; this also cancels a BIM
                    // load that is still running for the previous sheet.
                    ExitBimMode();
                    // The cached BIM data belongs to the previous sheet; the property database is
                    // disposed, and both fields are cleared so EnterBimMode loads fresh data for
                    // the new sheet.
                    bimPropertyDb?.Dispose();
                    bimPropertyDb = null;
                    bimObjectCollection = null;
                })
                .AddTo(disposables);

            // Update sheet and comment versions when sheet is toggled from the dropdown
            versionDropdownChangedByUser
                .Subscribe(v => events.SheetVersionChanged.Fire(new SheetVersionChangedEventArgs(v.Sheet, VersionNavigationSource.ArrowKey)))
                .AddTo(disposables);

            // Update sheet and comment versions when sheets are toggled from the toolbar navigation
            Observable.Merge(NavigateToPreviousVersion, NavigateToNextVersion)
                .Subscribe(v => events.SheetVersionChanged.Fire(new SheetVersionChangedEventArgs(v.Sheet, VersionNavigationSource.DropDown)))
                .AddTo(disposables);

            // Each time the collection's current sheet changes, the previous and next sheets are
            // fetched again and published on the main thread as the navigation previews.
            this.WhenAnyValue(x => x.SheetCollection.Current)
                .Select(_ => SheetCollection.GetNavigation())
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(x =>
                {
                    PreviousSheetPreview = x.previous;
                    NextSheetPreview = x.next;
                })
                .AddTo(disposables);

            Title = Resources.AppName;
            this.WhenAnyValue(x => x.CurrentSheet)
                .Select(sheet => sheet == null ? Resources.AppName :
                    string.Format(Resources.AppTitleBarFormat, sheet.Sheet.Name + " - " + Project.Summary.Name,
                        project.LoggedInRole.GetLocalizedRoleString()))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(title =>
                {
                    Title = title;
                })
                .AddTo(disposables);

            // The command's results replace the contents of Versions rather than the collection
            // instance, so bindings to Versions stay attached.
            UpdateVersions = ReactiveCommandEx.CreateWithResult(UpdateVersionsImpl);
            UpdateVersions.Subscribe(versions => Versions.Set(versions)).AddTo(disposables);

            // Update versions when new sheet
            this.WhenAnyValueNotNull(x => x.CurrentSheet)
                .SafeInvokeCommand(UpdateVersions)
                .AddTo(disposables);

            // Every switch logs the sheet, records it for diagnostics and turns snapping off
            // without raising the snapping event, since the snap lines were loaded for the
            // previous sheet.
            this.WhenAnyValueNotNull(x => x.CurrentSheet)
                .Subscribe(_ =>
                {
                    Logger.LogInfo("Switch sheet {0} ({1})", CurrentSheet.Sheet.Uid, CurrentSheet.Sheet.Name);
                    DebugState.Instance.Sheet = CurrentSheet.Sheet;
                    SetSnappingState(false, false);
                })
                .AddTo(disposables);

            // Reacts only to favorite changes on the same sheet history as the current sheet:
            // every loaded version refreshes its favorite flag and the navigation previews are
            // fetched again.
            events.SheetFavoriteChanged.Where(e => e.Sheet.SheetHistoryUid == CurrentSheet?.Sheet?.SheetHistoryUid)
                .Subscribe(_ =>
                {
                    foreach (var version in Versions)
                    {
                        version.Sheet.UpdateFavorite();
                    }
                    (PreviousSheetPreview, NextSheetPreview) = SheetCollection.GetNavigation();
                })
                .AddTo(disposables);

            // Generation counter for tile downloads, raised at the start of each run; a run
            // publishes its result only if no newer run began. For example, sheet A starts run 1,
            // the user switches to B and run 2 starts; when A finishes it reads 2, not 1, and
            // discards its tiles.
            var sheetDownloadCount = 0L;
            // Started for each non-null CurrentSheet; waits for the sheet to sync, loads its tiles
            // and annotation visuals, and installs them as a new TileSource.
            var downloadSheetAndAnnotations = ReactiveCommandEx.CreateFromTask(async () =>
            {
                // Captured before awaiting so that a later change of CurrentSheet can be detected.
                var sheetToDownload = CurrentSheet;
                var currentDownloadCount = Interlocked.Increment(ref sheetDownloadCount);
                IsDownloadingSheet = true;
                var tileData = await LoadCurrentSheetAsync(SyncManager, sheetToDownload);
                IsDownloadingSheet = false;
                // Results are dropped when the tiles failed to load, when the user moved to
                // another sheet, or when a newer download has started.
                if (tileData == null
                    || !ReferenceEquals(sheetToDownload, CurrentSheet)
                    || Interlocked.Read(ref sheetDownloadCount) != currentDownloadCount)
                {
                    return;
                }
                // Loading the visuals also replaces Filters.AnnotationVisuals, which updates the
                // stamp filters and the counts derived from them.
                var sheetVisualsList = LoadAnnotationVisuals(sheetToDownload);

                // The old tile source is disposed and the new one built on the main thread, since
                // the view binds to TileSource; the size comes from the sheet's tile image
                // dimensions.
                RxApp.MainThreadScheduler.Invoke(() =>
                {
                    TileSource?.Dispose();
                    TileSource = new MultiScaleImageSpatialItemsSource(
                        sheetToDownload.Sheet.PugSize.Width,
                        sheetToDownload.Sheet.PugSize.Height,
                        tileData,
                        sheetVisualsList);
                });
            });

            // Dispose the tile source and related resources
            disposables.Add(() =>
                    {
                        // Runs when the view model's disposables are disposed, releasing the tile
                        // source, the related links view model and any loaded BIM property
                        // database.
                        TileSource?.Dispose();
                        RelatedLinksDetailViewModel?.Dispose();
                        bimPropertyDb?.Dispose();
                    });

            // The view leaves the previous sheet and enters each new current sheet.
            var currentSheetDisposables = new System.Reactive.Disposables.SerialDisposable().AddTo(disposables);
            // On each new sheet the view first leaves the previous sheet, then gets a fresh
            // disposable group for the new one; assigning the group to the serial disposable
            // disposes the previous group. The null check skips the exit call for the very first
            // sheet.
            this.WhenAnyValueNotNull(x => x.CurrentSheet)
                .Subscribe(sheet =>
                {
                    if (currentSheetDisposables.Disposable != null)
                    {
                        ExitViewerImpl?.Invoke();
                    }

                    var sheetDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    currentSheetDisposables.Disposable = sheetDisposables;
                    // The view adds its per-sheet subscriptions to sheetDisposables, so they end
                    // when the next sheet replaces this group.
                    EnterViewerImpl?.Invoke(sheet, sheetDisposables);
                })
                .AddTo(disposables);

            // Trigger loading
            this.WhenAnyValueNotNull(x => x.CurrentSheet)
                .Subscribe(_ => downloadSheetAndAnnotations.SafeExecute(null, true))
                .AddTo(disposables);

            // Clears the previous sheet's tiles on any change, including to null, so they are not
            // shown while the new sheet loads.
            this.WhenAnyValue(x => x.CurrentSheet)
                .Subscribe(sheet =>
                {
                    TileSource?.Dispose();
                    TileSource = null;
                })
                .AddTo(disposables);

            // Passes the focus through only when at least one of annotation, comment uid or markup
            // uid is present.
            this.WhenAnyValue(x => x.SheetItemFocus).Where(_ => !(SheetItemFocus?.Annotation == null && SheetItemFocus?.CommentUid == null && string.IsNullOrEmpty(SheetItemFocus?.MarkupUid)))
                .SafeInvokeCommand(FocusOnItem)
                .AddTo(disposables);

            // Each time we show the survey, store that the user has seen it so they don't see it on subsequent app-runs
            async Task ShowSurvey()
            {
                // The seen flag is saved only after the survey call completes; if it throws, the
                // flag stays unset and a later search can trigger the survey again.
                await SurveyManager.ShowSurvey(FeedbackSurveyType.SheetViewSearch, ApplicationArea.SheetView);
                settings.HasSeenSheetViewSearchSurvey = true;
                settings.Save();
            }

            // When a sheet is searched, decide if the user should see a survey
            var showSheetViewSearchSurvey = ReactiveCommandEx.CreateFromTask(ShowSurvey);
            
            // Every sheet search raises this event, so each search counts toward the survey
            // threshold.
            events.SheetViewSearched.SafeSubscribe(args =>
            {
                // Increment the search count, using uint.MaxValue as an upper limit to prevent overflow
                if (settings.SheetViewSearchCount != uint.MaxValue)
                {
                    // Saved at once so the count carries over between app runs; once it reaches
                    // uint.MaxValue it stops growing.
                    settings.SheetViewSearchCount += 1;
                    settings.Save();
                }

                // Once the user has performed 5 searches, show a survey unless they have already seen it
                if (settings.SheetViewSearchCount >= 5 && !settings.HasSeenSheetViewSearchSurvey)
                {
                    // From the fifth search onwards this runs after each search until the survey
                    // has completed once and the flag is saved.
                    showSheetViewSearchSurvey.SafeExecute();
                }
            }).AddTo(disposables);

            // Check whether the sheet has a simplified bim, updating if/when sheet is updated from resource
            this.WhenAnyValue(x => x.LatestVersion.Bim)
                .Select(model => model != null)
                .ToPropertyEx(this, x => x.BimModePossible, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Tracks whether the viewed version is current, its BIM model download status and its
            // BIM simplification status, and feeds both CanEnterBimMode and the tooltip.
            var bimState = this.WhenAnyValue(x => x.CurrentSheet.Sheet.IsCurrent,
                    x => x.CurrentSheet.PgSheet.Bim.Model.Resource.DownloadStatus,
                    x => x.CurrentSheet.PgSheet.Bim.Status,
                    (isCurrent, downloadStatus, sheetStatus) => (isCurrent, downloadStatus, sheetStatus));

            bimState
                .Select(result => result.isCurrent && result.downloadStatus == DownloadStatus.Completed &&
                                  (result.sheetStatus == BimSheetStatus.Success || result.sheetStatus == BimSheetStatus.None))
                .ToPropertyEx(this, vm => vm.CanEnterBimMode, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Bim tooltip reflects the latest state of the sheet / downloads
            bimState
                .Select(result =>
                {
                    // An older version never gets BIM mode, so the tooltip points to the newer
                    // version first, whatever the download state.
                    if (!result.isCurrent)
                    {
                        return Resources.BimButtonTooltipNewVersion;
                    }

                    // Download problems take priority over simplification problems; only a
                    // completed or otherwise unlisted status reaches the simplification check.
                    switch (result.downloadStatus)
                    {
                        case DownloadStatus.NotRequired:
                            return Resources.BimButtonTooltipNoData;
                        case DownloadStatus.Pending:
                        case DownloadStatus.Started:
                            return Resources.BimButtonTooltipStillDownloading;
                        case DownloadStatus.Failed:
                        case DownloadStatus.Cancelled:
                            return Resources.BimButtonTooltipFailed;
                        default:
                            if (result.sheetStatus == BimSheetStatus.Failure)
                            {
                                return Resources.BimButtonTooltipSimplificationFailed;
                            }

                            // An empty tooltip means BIM data is ready to show.
                            return "";
                    }
                })
                .ToPropertyEx(this, vm => vm.BimButtonTooltip, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Holds the wait for the current sheet's BIM model download, so a sheet change can
            // drop the wait for the previous sheet.
            IDisposable modelDownloadSubscription = null;

            // Check if viewing the current sheet and what bim download status is ready
            // If Bim is not ready, subscribe to resource download status
            this.WhenAnyValue(x => x.CurrentSheet)
                .Subscribe(sheet =>
                {
                    // The previous sheet's wait is disposed and removed from disposables, so waits
                    // do not pile up there across sheet switches.
                    if (modelDownloadSubscription != null)
                    {
                        modelDownloadSubscription.Dispose();
                        disposables.Remove(modelDownloadSubscription);
                        modelDownloadSubscription = null;
                    }

                    // Only sheets whose newest version has BIM data count as showing the BIM
                    // button.
                    if (sheet?.PgSheet?.HistorySet?.Current?.Bim != null)
                    {
                        bool isSheetCurrent = sheet.Sheet.IsCurrent;
                        bool isModelDownloaded = sheet.PgSheet.Bim?.Model?.Resource.DownloadStatus == DownloadStatus.Completed;

                        // Reports that the button was seen and whether it was usable at that
                        // moment, that is, when the sheet is current and its model has downloaded.
                        application.Events.BimButtonViewed.Fire(new BimButtonViewEventArgs(Project.Uid, sheet.Sheet.Uid, isSheetCurrent && isModelDownloaded));

                        // For a current sheet whose model is still downloading, a second viewed
                        // event with usable set to true is raised once the download completes.
                        if (isSheetCurrent && !isModelDownloaded)
                        {
                            modelDownloadSubscription = sheet
                                .WhenChanged(x => x.PgSheet.Bim.Model.Resource.DownloadStatus)
                                .Where(status => status == DownloadStatus.Completed)
                                .Subscribe(_ => application.Events.BimButtonViewed.Fire(new BimButtonViewEventArgs(Project.Uid, sheet.Sheet.Uid, true)))
                                .AddTo(disposables);
                        }
                    }
                });
        }

        /// <summary>
        /// Rebuilds the stamp-type filter list from the visible annotations: it collects the task
        /// categories of stamps that have a task, keeps only the task-definition filters whose
        /// abbreviation is among them, ordered by position, and deactivates the None-valued filters
        /// for categories with no stamp on the sheet.
        /// </summary>
        private void AnnotationVisuals_CollectionChanged()
        {
            var stampAbbreviations = Filters.AnnotationVisuals.OfType<IAnnotationVisual>()
                .Where(x => (x.Annotation as Stamp)?.Punch != null)
                .Select(x => ((Stamp) x.Annotation).Punch.Category)
                .ToHashSet();

            // Reset the stamp filters
            Filter.StampTypes.ClearIfNotEmpty();
            // The category of each stamp's task is matched against the filter's abbreviation, so a
            // definition only appears when some visible stamp uses that abbreviation.
            Filter.StampTypes.AddRange(Filters.DenormalizedFilters.OfType<SheetViewerFilterModel<PunchDefinition>>()
                .Where(x => stampAbbreviations.Contains(x.FilterData.Abbreviation)).OrderBy(x => x.FilterData.Position));

            // Set these views to false to avoid showing the "None" filter
            Filters.DenormalizedFilters.OfType<SheetViewerFilterModel<PunchDefinition>>()
                .Where(x => x.Value == SheetViewerFilterValue.None && !stampAbbreviations.Contains(x.FilterData.Abbreviation))
                .ToList().ForEach(x => x.IsActive = false);
        }

        /// <summary>
        /// Called at most once, from the constructor, after the project is known to have sheet
        /// texts; it builds the search pipeline and the match outputs derived from it.
        /// </summary>
        private void SetUpSearch()
        {
            // Each new search string starts a delayed search, and Switch drops the pending search
            // of the previous string, so only the latest string's results reach SearchMatches.
            this.WhenChanged(vm => vm.SearchString)
                .Select(ChooseThrottledSearchHighlights)
                .Switch()
                .Subscribe(matchesDictionary =>
                {
                    SearchMatches = matchesDictionary;
                })
                .AddTo(disposables);

            // Recomputes the match outputs when either the results or the current sheet change;
            // results stay null until the first search has finished.
            var searchMatchesChanged = this.WhenAnyValue(x => x.SearchMatches, x => x.CurrentSheet,
                    (dictionary, model) => dictionary)
                .Where(matchesDictionary => matchesDictionary != null);

            // Match bounds for the current sheet
            searchMatchesChanged.Select(GetCurrentSheetMatch)
                .ToPropertyEx(this, x => x.CurrentSheetMatch, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Current Sheet Match text
            this.WhenAnyValue(x => x.CurrentSheetMatch)
                .Select(_ =>
                {
                    // A null match list counts as zero matches.
                    var count = CurrentSheetMatch?.Count ?? 0;
                    return string.Format(Resources.CountOnThisSheetFormat, PluralLists.MatchPluralForms.ToCountAndObject(count));
                })
                .ToPropertyEx(this, x => x.CurrentSheetMatchText, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Other Sheet Match text
            searchMatchesChanged.Select(matchesDictionary =>
                {
                    // The current sheet's own entry is excluded; for example, matches on three
                    // sheets including the current one give two other sheets.
                    var thisSheetIsAMatch = matchesDictionary.ContainsKey(CurrentSheet.Sheet.Uid);
                    var otherSheetCount = matchesDictionary.Count - (thisSheetIsAMatch ? 1 : 0);
                    return string.Format(Resources.OtherSheetMatchesFormat, 
                                         otherSheetCount.GetPluralString(Resources.PluralFormMatches1, Resources.PluralFormMatches2), otherSheetCount,
                                         otherSheetCount.GetPluralString(Resources.PluralFormSheets1, Resources.PluralFormSheets2));
                })
                .ToPropertyEx(this, x => x.OtherSheetsMatchText, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Search analytic on sheet change
            searchMatchesChanged.Where(_ => !string.IsNullOrEmpty(SearchString))
                .Subscribe(_ => 
                {
                    // Raised whenever the matches or the current sheet change while the search
                    // string is non-empty, so switching sheets during a search also counts as a
                    // search.
                    events.SheetViewSearched.Fire(new SheetSearchEventArgs(CurrentSheet.Sheet.Uid, SearchString, SheetSearchEventArgs.SheetSearchType.Text));
                })
                .AddTo(disposables);

            // Search empty result analytic on sheet change
            searchMatchesChanged.Where(_ => !string.IsNullOrEmpty(SearchString) && SearchMatches?.Any() != true)
                .Subscribe(_ => 
                {
                    // Raised when a non-empty search produced no matching sheet at all.
                    events.SheetViewSearchEmptyResults.Fire(new SheetSearchEventArgs(CurrentSheet.Sheet.Uid, SearchString, SheetSearchEventArgs.SheetSearchType.Text));
                })
                .AddTo(disposables);
        }

        /// <summary>
        /// Builds a project navigation link to the sheets list carrying the current search string
        /// as the search query value.
        /// </summary>
        public Uri GetSearchNavigationUri()
        {
            return NavigationPath.CreateNavigationUri(Project.Uid, new[] { new QueryPair("search", SearchString) }, "sheets");
        }

        private IObservable<Dictionary<string, List<SheetText>>> ChooseThrottledSearchHighlights(string searchString)
        {
            // wait longer for short searches, typically searches less than 3 chars are 2 letter state abbreviations which would be 
            // a pointless/intermediary search state before a full state word search text change
            TimeSpan debounceTime = SearchString?.Length > 2 ? Constants.TypingDebounce : Constants.LongTypingDebounce;
            // The delay length depends on the current SearchString property, while the search
            // itself uses the string passed in; for example, "ca" waits the long debounce and
            // "cal" the normal one. The single Interval tick arrives on the main thread scheduler,
            // so SearchSheetTexts runs there, with null searched as an empty string.
            return Observable.Interval(debounceTime, RxApp.MainThreadScheduler)
                .Take(1)
                .Select(_ => Project.DataModel.Projects.SearchSheetTexts(Project, searchString ?? ""));
        }

        #region Sheet Navigation

        /// <summary>
        /// Returns every version of the current sheet, newest first, reusing the CurrentSheet
        /// instance for its own entry so that Versions.IndexOf(CurrentSheet) in the navigation
        /// methods can find it.
        /// </summary>
        private IEnumerable<SheetVersionViewModel> UpdateVersionsImpl()
        {
            var versions = new List<SheetVersionViewModel>();
            var sheets = Project.SheetRepository.GetVersionsDescending(CurrentSheet.Sheet);

            foreach (var sheet in sheets)
            {
                // Avoid generating a new SheetVersionViewModel instance
                // The setter of CurrentSheet calls UpdateVersion
                // If we generate a new SVVM here we will get infinite recursion
                SheetVersionViewModel newSvvm;
                if (sheet.Sheet != CurrentSheet.Sheet)
                {
                    newSvvm = new SheetVersionViewModel(sheet.Sheet, true);
                }
                else
                {
                    newSvvm = CurrentSheet;
                }
                versions.Add(newSvvm);
            }

            return versions;
        }

        /// <summary>
        /// Moves the sheet collection back one sheet, raises a viewed event and wraps the sheet in
        /// a new view model; NavigateToNextSheetImpl below does the same in the other direction.
        /// Each is only reachable while the matching preview exists.
        /// </summary>
        private SheetVersionViewModel NavigateToPreviousSheetImpl()
        {
            var sheet = SheetCollection.MoveToPrevious();
            events.EntityViewed.Fire(sheet, NavigationSource.Previous, false);
            return new SheetVersionViewModel(sheet, true);
        }

        private SheetVersionViewModel NavigateToNextSheetImpl()
        {
            var sheet = SheetCollection.MoveToNext();
            events.EntityViewed.Fire(sheet, NavigationSource.Next, false);
            return new SheetVersionViewModel(sheet, true);
        }

        /// <summary>
        /// Returns the newest version, or null when there are no versions or the newest is already
        /// shown; null results are filtered out before reaching CurrentSheet. If CurrentSheet is
        /// not in the list, IndexOf gives -1 and the newest is returned.
        /// </summary>
        private SheetVersionViewModel NavigateToCurrentSetImpl()
        {
            if (!Versions.Any())
                return null;

            var indexOfCurrentVersion = Versions.IndexOf(CurrentSheet);
            if (indexOfCurrentVersion == 0)
                return null;

            return Versions.First();
        }

        /// <summary>
        /// Versions are ordered newest first, so the next version sits one index lower; from the
        /// newest, or when the current one is not found, it wraps to the oldest. With [v3, v2, v1],
        /// v2 goes to v3 and v3 goes to v1.
        /// </summary>
        private SheetVersionViewModel NavigateToNextVersionImpl()
        {
            var versions = Versions.ToList();
            if (!versions.Any()) return null;

            var indexOfCurrentVersion = versions.IndexOf(CurrentSheet);
            return indexOfCurrentVersion <= 0 ? versions.Last() : versions[indexOfCurrentVersion - 1];
        }

        /// <summary>
        /// Moves one index later in the newest-first list, toward older versions, wrapping at the
        /// end. With [v3, v2, v1], v1 at index 2 gives (2 + 1) % 3 = 0, that is v3; a current
        /// version not found gives -1 + 1 = 0.
        /// </summary>
        private SheetVersionViewModel NavigateToPreviousVersionImpl()
        {
            var versions = Versions.ToList();
            if (!Versions.Any()) return null;

            var indexOfPreviousVersion = (versions.IndexOf(CurrentSheet) + 1) % versions.Count;
            return versions[indexOfPreviousVersion];
        }


        #endregion Sheet Navigation

        #region Export to image

        /// <summary>
        /// Renders the current sheet with its annotations to a PNG stream for the share drawer; the
        /// disposable annotation objects are disposed when the using block ends, even if rendering
        /// throws.
        /// </summary>
        private MemoryStream RenderSheet()
        {
            var annotations = SheetMarkups.LoadAnnotationsNonInteractive(CurrentSheet.PgSheet);
            using (new ActionDisposable(() => annotations.OfType<IDisposable>().DisposeAll()))
            {
                return SheetPrinting.RenderSheet(CurrentSheet.Sheet, annotations, ImageFormat.Png);
            }
        }

        #endregion

        /// <summary>
        /// Marks versions that are not current with a suffix.
        /// </summary>
        public override string ToString()
        {
            if (CurrentSheet.Sheet.IsCurrent)
            {
                return CurrentSheet.Sheet.Name;
            }
            else
            {
                return CurrentSheet.Sheet.Name + " [NOT CURRENT]";
            }
        }

        #region Markup Layer

        /// <summary>
        /// Loads the sheet's annotation visuals, timing the whole load for analytics and the
        /// conversion step separately, and records the annotation count. The message lambdas read
        /// annotationVisuals when the timers end, so the count they log is that of the loaded list.
        /// Finally it publishes the visuals to Filters, which drives the stamp filters and counts.
        /// </summary>
        private List<ISheetVisual> LoadAnnotationsV1(SheetVersionViewModel sheet)
        {
            string sheetToLoad = sheet.Sheet.Uid;
            List<ISheetVisual> annotationVisuals = null;

            using (var analyticTimeSpan = analytics.AnnotationsLoadPerformance(Project.Uid, sheet.Sheet.Uid, 
                (time) => $"Loaded {annotationVisuals?.Count ?? 0} annotations for sheet {sheetToLoad} in {time.TotalMilliseconds}ms"))
            {
                using (DordeTorLogger.Benchmark(analyticTimeSpan, AnalyticsKey.AnnotationsDurationMilliseconds, (time) => $"Converted {annotationVisuals?.Count ?? 0} annotations for sheet {sheetToLoad} in {time.TotalMilliseconds}ms"))
                {
                    annotationVisuals = SheetMarkups.LoadAnnotationsV1(sheet.PgSheet.Annotations, lineSnapper).Cast<ISheetVisual>().ToList();
                }

                analyticTimeSpan.Add(AnalyticsKey.NumberOfAnnotations, annotationVisuals.Count);
            }

            Filters.AnnotationVisuals = annotationVisuals.ToImmutableHashSet();
            
            return annotationVisuals;
        }

        /// <summary>
        /// Replaces the markup visuals of the shown tile source while keeping its search highlight
        /// visuals, so highlights survive the reload.
        /// </summary>
        private void ReloadMarkups()
        {
            DeselectAll.SafeExecute();

            var annotationVisuals = TileSource?.SheetVisuals
                .Where(x => x is SheetTextHighlightVisual).ToList() ?? new List<ISheetVisual>();


            annotationVisuals.AddRange(LoadAnnotationVisuals(CurrentSheet));

            TileSource.SetAnnotationSource(annotationVisuals);
        }

        /// <summary>
        /// The single path the tile download uses to load visuals.
        /// </summary>
        private List<ISheetVisual> LoadAnnotationVisuals(SheetVersionViewModel sheet)
        {
            return LoadAnnotationsV1(sheet);
        }

        /// <summary>
        /// Looks up the current sheet's Uid in the results and converts each match frame to a Rect;
        /// a sheet without an entry gives an empty list.
        /// </summary>
        private ImmutableList<Rect> GetCurrentSheetMatch(Dictionary<string, List<SheetText>> matchesDictionary)
        {
            var sheetContainsMatch = matchesDictionary?.ContainsKey(CurrentSheet.Sheet.Uid) ?? false;
            if (!sheetContainsMatch)
            {
                return ImmutableList.Create<Rect>();
            }
            else
            {
                return matchesDictionary[CurrentSheet.Sheet.Uid].Select(x => x.Frame.ToRect()).ToImmutableList();
            }

        }

        /// <summary>
        /// Returns true and hands out the items only for photo or stamp annotations that have at
        /// least one photo; in every other case photoCollection stays null and false is returned.
        /// </summary>
        public static bool CheckPhotoAnnotation(Annotation annotation, ObservableCollection<PhotoItemViewModel> items,
            out ObservableCollection<PhotoItemViewModel> photoCollection)
        {
            photoCollection = null;

            if (annotation is Photos || annotation is Stamp)
            {
                if (items.Any())
                {
                    Logger.LogInfo(
                        $"Launching photo gallery for {annotation.Uid} ({annotation.AnnotationType}) with {items.Count} photos");
                    photoCollection = items;
                    return true;
                }
                else
                {
                    Logger.LogInfo(
                        $"Not launching photo gallery for {annotation.Uid} ({annotation.AnnotationType}) because it has no photos");
                }
            }
            return false;
        }

        #endregion Markup Layer

        /// <summary>
        /// Waits for the sheet resource to sync, then loads the tile file if it exists. A tile file
        /// that fails with InvalidPugException is reported as a warning and deleted, so the next
        /// visit can fetch it again; a missing or invalid file gives null, which makes the download
        /// discard its result.
        /// </summary>
        private static async Task<TileDataSource> LoadCurrentSheetAsync(SyncDownloadManager syncManager,
            SheetVersionViewModel sheet)
        {
            var resource = sheet.Sheet.Resource;
            await syncManager.WaitForSheetToSync(resource);

            if (File.Exists(sheet.Sheet.TilePath))
            {
                try
                {
                    return TileDataSource.Load(sheet.Sheet.Uid, sheet.Sheet.TilePath);
                }
                catch (InvalidPugException e)
                {
                    e.ProjectUid = sheet.Sheet.Project.Uid;
                    e.ReportAsWarning(e.Message);
                    new FileInfo(sheet.Sheet.TilePath).SafeDelete();
                }
            }
            return null;
        }

        /// <summary>
        /// Entry point from navigation: any previous collection that is disposable is disposed and
        /// replaced. CanvasInitialFocus is set before CurrentSheet so the new sheet's handlers can
        /// see it, and the item focus and search text are set afterwards, once the sheet is in
        /// place.
        /// </summary>
        public void SetSheets(ISheetCollection sheets, Rect? canvasInitialFocus = null,
            SheetItemFocus initialSheetViewItemFocus = null, string searchText = null)
        {
            (SheetCollection as IDisposable)?.Dispose();
            SheetCollection = sheets;

            CanvasInitialFocus = canvasInitialFocus;
            CurrentSheet = new SheetVersionViewModel(sheets.Current, true);
            SheetItemFocus = initialSheetViewItemFocus;
            SearchString = searchText;
        }

        /// <summary>
        /// Does nothing without a current sheet; otherwise it flips the favorite flag and raises
        /// the change event, which also refreshes the versions and the navigation previews.
        /// </summary>
        private void ToggleFavoriteImpl()
        {
            var sheet = CurrentSheet?.Sheet;
            if (sheet == null) return;

            sheet.ToggleFavorite();
            events.SheetFavoriteChanged.Fire(new SheetFavoritedEventArgs(sheet, sheet.IsFavorite, NavigationSource.Sheet));
        }
        
        /// <summary>
        /// Flips the filter that hides every annotation.
        /// </summary>
        private void ToggleHideEverythingImpl()
        {
            Filters.HideEverything.IsActive = !Filters.HideEverything.IsActive;
        }

        public void SetActionBarButtons(Annotation annotation)
        {
            var isAutoLinks = annotation.IsAutoHyperlink();

            // An open-link action needs a link with a link type other than None and a target.
            ShowOpenLinkActionBar = annotation is Link && ((Link)annotation).LinkType != LinkType.None && ((Link)annotation).Target != null;
            ActionBarIsMaster = annotation.IsMasterAnnotation;

            // Master annotations are checked for the RemoveMaster action, and other annotations for
            // PushMaster.
            var isActionAllowed = ActionBarIsMaster ? annotation.IsActionAllowed(AnnotationActions.RemoveMaster) : annotation.IsActionAllowed(AnnotationActions.PushMaster);
            ShowMasterActionBar = !isAutoLinks && isActionAllowed;

            // Only text, link, photo and stamp annotations can be edited, and then only when the
            // Edit action is allowed.
            if (annotation is Text || annotation is Link || annotation is Photos || annotation is Stamp)
            {
                ShowEditActionBar = annotation.IsActionAllowed(AnnotationActions.Edit);
            }
            else
            {
                ShowEditActionBar = false;
            }

            ShowDeleteActionBar = !isAutoLinks && annotation.IsActionAllowed(AnnotationActions.Delete);
            // Copy is hidden only for calibration lines; every other annotation, lines or not, can
            // be copied.
            ShowCopyActionBar = (annotation as Line)?.IsCalibration != true;
        }

        /// <summary>
        /// Builds the related links from every link annotation in the project plus the sheet's
        /// attachments; the detail view model is created for the first sheet and updated in place
        /// afterwards. Nothing happens for a null sheet.
        /// </summary>
        public void UpdateRelatedLinks(Sheet currentSheet)
        {
            if (currentSheet != null && Project != null)
            {
                if (RelatedLinksDetailViewModel == null)
                {
                    RelatedLinksDetailViewModel =
                        new RelatedLinksDetailViewModel(Project, Project.Annotations.OfType<Link>(),
                            currentSheet.Attachments.Select(x => x.Attachment), currentSheet.Uid, application);
                }
                else
                {
                    RelatedLinksDetailViewModel.UpdateLinks(Project.Annotations.OfType<Link>(),
                        currentSheet.Attachments.Select(x => x.Attachment), currentSheet.Uid);
                }
            }
        }          

        /// <summary>
        /// Loads and parses pdf to generate sheet visuals (ISheetVisual)
        /// </summary>
        public Task<PdfLoadStatus> LoadPdfLineData(CancellationToken ctk)
        {
            // Runs on the thread pool: waits for the sheet PDF to sync, then extracts the lines of
            // its first page into the snapper. Cancellation is checked at several points and
            // returns Cancelled early, without raising the failure event.
            return Task.Run(async () =>
            {
                var resource = new SheetPdfResource(CurrentSheet.PgSheet, CurrentSheet.PgSheet.PdfUri);
                var status = PdfLoadStatus.Success;

                await SyncManager.WaitForSheetToSync(resource);

                if (resource.IsDeployed)
                {
                    if (ctk.IsCancellationRequested) return PdfLoadStatus.Cancelled;

                    try
                    {
                        // The PDF library is initialized once per process, on the first load that
                        // needs it.
                        if (!PdfCommon.IsInitialize)
                        {
                            PdfCommon.Initialize(Configuration.GetPdfInitString());
                        }

                        using (Logger.Time("PDF: Total"))
                        using (var document = PdfDocument.Load(Configuration.GetSheetPdfPath(CurrentSheet.PgSheet.Project.Uid, CurrentSheet.Sheet.Uid)))
                        using (var page = document.Pages[0])
                        {
                            if (ctk.IsCancellationRequested) return PdfLoadStatus.Cancelled;

                            // Old snap lines are cleared before parsing, so a cancellation or an
                            // empty file after this point leaves the snapper with no lines.
                            lineSnapper.ClearSnapData();

                            List<LineD> lines;

                            using (Logger.Time("PDF: Line parse"))
                            {
                                // Scales PDF page units to sheet pixel units on each axis; for
                                // example, a sheet 3600 pixels wide over a page 1800 units wide
                                // gives a factor of 2.
                                lines = PdfLineExtractor.GetAllLines(page, CurrentSheet.PgSheet.Width / page.Width,
                                    CurrentSheet.PgSheet.Height / page.Height);
                            }

                            using (Logger.Time("PDF: RTree build"))
                            {
                                // A page without lines is reported as NoDataInFile, and nothing is
                                // added to the snapper.
                                if (lines.Count == 0)
                                {
                                    status = PdfLoadStatus.NoDataInFile;
                                }
                                else
                                {
                                    if (ctk.IsCancellationRequested) return PdfLoadStatus.Cancelled;
                                    lineSnapper.AppendLines(lines);
                                }
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        // Any load or parse error becomes ParseError, and the snapping failure
                        // event is raised below.
                        e.ReportAsWarning("Failed to load or parse PDF");
                        status = PdfLoadStatus.ParseError;
                    }
                }
                else if (resource.DownloadStatus == DownloadStatus.Failed)
                {
                    // A failed download and a resource that is not deployed for any other reason
                    // both end as FileNotFound.
                    status = PdfLoadStatus.FileNotFound;
                }
                else
                {
                    status = PdfLoadStatus.FileNotFound;
                }

                // Raised for NoDataInFile, ParseError and FileNotFound, but never for Cancelled,
                // since those paths return earlier.
                if (status != PdfLoadStatus.Success)
                    events.SheetSnappingFail.Fire(new SheetSnappingEventArgs(CurrentSheet.Sheet.Uid, status));

                return status;
            });
        }

        /// <summary>
        /// Does nothing when the state is unchanged; otherwise it switches the snapper between
        /// snapping to content and disabled, and raises the state change event unless fireEvent is
        /// false.
        /// </summary>
        public void SetSnappingState(bool state, bool fireEvent = true)
        {
            if (state == SnappingEnabled) return;

            SnappingEnabled = state;
            lineSnapper.SnapState = SnappingEnabled ? SnapState.SnapToContent : SnapState.Disabled;

            if (fireEvent)
            {
                events.SheetSnappingStateChange.Fire(new SheetSnappingEventArgs(CurrentSheet.Sheet.Uid, SnappingEnabled));
            }
        }

        private void ToggleBimModeImpl()
        {
            // The click event reports the visibility being switched to, so it is raised before the
            // toggle.
            application.Events.BimButtonClicked.Fire(new BimButtonClickEventArgs(Project.Uid, CurrentSheet.Sheet.Uid, true, BimModeEnabled ? BimModeVisibility.Off : BimModeVisibility.On));

            if (BimModeEnabled)
            {
                ExitBimMode();
            }
            else
            {
                // Started without awaiting; loading progress is shown through BimModeLoading.
                EnterBimMode().RunAsync();
            }
        }

        private async Task EnterBimMode()
        {
            // Clears the selection before switching the canvas to BIM objects.
            DeselectAll.SafeExecute();

            // Set the bim model as visible first, so that failures to load the model result in at least try to enable bim
            // If there's a failure to load, we'll set this back to false
            BimModeEnabled = true;

            // Cached data from an earlier load of this sheet is reused without reading the files
            // again.
            if (bimObjectCollection != null && bimPropertyDb != null)
            {
                // After initial sheet load, the BIM geometry is already preloaded, set it and we're done
                TileSource.SetBimObjects(bimObjectCollection);
                BimModeLoading = false;
            }
            else
            {
                BimModeLoading = true;

                // A fresh token source per load; ExitBimMode cancels it if the user leaves BIM
                // mode or the sheet changes during loading.
                bimModeCancellationTokenSource = new CancellationTokenSource();
                var token = bimModeCancellationTokenSource.Token;
                // The file paths are read before switching to the thread pool.
                string f2dPath = CurrentSheet.PgSheet.Bim.F2dPath;
                string pdbPath = CurrentSheet.PgSheet.Bim.PdbPath;

                var (loadedBimObjectCollection, loadedBimPropertyDb) = await Task.Run(() =>
                    {
                        return LoadBimGeometry(CurrentSheet.PgSheet.Width, CurrentSheet.PgSheet.Height, f2dPath, pdbPath, token);
                    }, token)
                    .ConfigureAwait(true);

                // Either part missing counts as a failed load, since LoadBimGeometry returns
                // (null, null) on any error.
                if (loadedBimObjectCollection == null || loadedBimPropertyDb == null)
                {
                    // If loading BimF2D failed, ensure we don't get stuck trying to show the BIM model
                    // Explicitly show error message if operation was not cancelled
                    var isCancelled = token.IsCancellationRequested;
                    // The cancellation state was read just above because this call cancels the
                    // same token source, after which the token would always report cancelled.
                    ExitBimMode();
                    
                    if(!isCancelled)
                        await bimLoadError();
                    return;
                }

                // There's a chance the user toggled BIM mode off during loading, do not process if the operation is cancelled.
                if (!token.IsCancellationRequested)
                {
                    bimObjectCollection = loadedBimObjectCollection;
                    // Cached together with the property database, so a later EnterBimMode on this
                    // sheet takes the fast path.
                    TileSource.SetBimObjects(loadedBimObjectCollection);

                    // Any earlier property database is disposed before it is replaced.
                    bimPropertyDb?.Dispose();
                    bimPropertyDb = loadedBimPropertyDb;
                }

                // Also cleared when the load was cancelled, since ExitBimMode may have run in the
                // meantime.
                BimModeLoading = false;
            }
        }

        /// <summary>
        /// When the user exits BIM mode, set it non-visible, reset that it's loading, request a cancellation if loading, and set the bim objects to null to produce same sheet as non-bim
        /// </summary>
        private void ExitBimMode()
        {
            // Safe to call when BIM mode was never entered; it is also called on every sheet
            // change.
            BimModeEnabled = false;
            BimModeLoading = false;
            // Cancelling makes an in-flight EnterBimMode discard the data it loads; clearing the
            // field means the next load creates a new source.
            bimModeCancellationTokenSource?.Cancel();
            bimModeCancellationTokenSource = null;
            // The tile source can be null between a sheet change and the end of the next download.
            TileSource?.SetBimObjects(null);
        }

        /// <summary>
        /// Runs on the thread pool. It builds the BIM objects from the F2D file scaled to the sheet
        /// size and opens the property database, raising started, succeeded or failed events with
        /// the elapsed time. Any exception, including one raised for cancellation, ends in (null,
        /// null).
        /// </summary>
        private (BimObjectCollection bimObjectCollection, PropertyDb bimPropertyDb) LoadBimGeometry(int sheetWidth, int sheetHeight,
            string f2dPath, string pdbPath, CancellationToken cancellationToken)
        {
            application.Events.BimGeometryLoadStarted.Fire(new BimSheetEventArgs(Project.Uid, CurrentSheet.Sheet.Uid));

            var stopWatch = new Stopwatch();
            stopWatch.Start();

            try
            {
                var bimObjectCollection = BimObjectCollection.CreateFromF2D(sheetWidth, sheetHeight, f2dPath, pdbPath, cancellationToken);
                var bimPropertyDb = new PropertyDb(pdbPath);
                application.Events.BimGeometryLoadSucceeded.Fire(
                    new BimLoadResultEventArgs(Project.Uid, CurrentSheet.Sheet.Uid, stopWatch.Elapsed));
                return (bimObjectCollection, bimPropertyDb);
            }
            catch (Exception exception)
            {
                application.Events.BimGeometryLoadFailed.Fire(new BimLoadResultEventArgs(Project.Uid, CurrentSheet.Sheet.Uid, stopWatch.Elapsed));
                Logger.LogError("Failed to load BIM model: {0}", exception);

                return (null, null);
            }
        }

        /// <summary>
        /// Looks up a BIM object's properties by database id; returns null until BIM data has been
        /// loaded for the current sheet, and again after a sheet change clears it.
        /// </summary>
        public PropertyDbObject GetBimProperties(uint dbid)
        {
            return bimPropertyDb?.GetObject(dbid);
        }
    }
}
