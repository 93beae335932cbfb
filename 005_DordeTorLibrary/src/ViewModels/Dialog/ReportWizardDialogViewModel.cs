using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using DordeTor.Diagnostics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Reports;
using DordeTor.Library.Reports.ReportTemplates;
using DordeTor.Library.Reports.Utils;
using DordeTor.Library.Utils;
using DordeTor.Library.Resources;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using static DordeTor.Library.Reports.Utils.ReportWizardUtils;
using static DordeTor.Library.Utils.MainThreadServices;
using static DordeTor.Utils.Constants;
using static DordeTor.Utils.ReactiveCommandEx;
using static DordeTor.Utils.ProcessUtils;
using static DordeTor.Utils.Loggers.Logger;

namespace DordeTor.Library.ViewModels.Dialog
{
    using Resources = DordeTor.Localization.Resources;

    /// <summary>
    /// Base for report wizards of one data model type; subclasses supply the constructor inputs and
    /// decide which resources count as missing, while each item converts itself to TReportData via
    /// ToReportData.
    /// </summary>
    public abstract class ReportWizardDialogViewModel<TDataModel, TReportData> : DialogViewModelBase
        where TDataModel : IReportableObject<TReportData> where TReportData : IReportData
    {
        private readonly Project project;
        private readonly ReportType reportType;
        private readonly DordeTorEvents events;
        /// <summary>
        /// Called at generation time to get the full data set in report order; SelectedItems only
        /// filters this array and never reorders it.
        /// </summary>
        private readonly Func<TDataModel[]> sortedDataArrayFactory;
        private readonly IImageService imageService;
        private readonly IPortraitService portraitService;
        /// <summary>
        /// Invoked on the thread pool only when navigationSource is Sheet; the stream it returns is
        /// turned into the sheet snapshot image.
        /// </summary>
        private readonly Func<MemoryStream> generateFilteredSheetPrint;
        /// <summary>
        /// Only the Name of the returned sheet is used; a null delegate or null sheet gives an
        /// empty snapshot sheet name.
        /// </summary>
        private readonly Func<Sheet> generatedReportOrigin;
        private readonly DialogList.CouldNotCreateReportDialog couldNotCreateReport;
        private readonly DialogList.ReportTooLargeDialog reportTooLarge;
        private readonly DialogList.CouldNotSaveReportDialog couldNotSaveReport;
        private readonly DialogList.CreateReportImagesDownloading createReportResourcesDownloading;
        private readonly DialogList.SaveFileDialog saveFileDialog;
        private readonly DialogList.PickPhotosDialog pickPhotosDialog;
        private readonly NavigationSource navigationSource;
        /// <summary>
        /// Logo bytes set by IconButtonCommandImpl; while null, reports get an empty byte array as
        /// LogoImage.
        /// </summary>
        private byte[] iconImage;
        /// <summary>
        /// Cached between preview builds so repeated previews reuse one snapshot, while every real
        /// report rebuilds it.
        /// </summary>
        private byte[] snapshotImage;

        [Reactive] public string ReportWizardTitle { get; internal set; }
        [Reactive] public bool IsOverItemCountLimit { get; set; }
        /// <summary>
        /// This class only reads GenerationPage and PreviewPage; all navigation compares
        /// VisiblePageIndex against them.
        /// </summary>
        [Reactive] public int GenerationPage { get; set; }
        [Reactive] public int PreviewPage { get; set; }
        [Reactive] public int VisiblePageIndex { get; set; }
        [Reactive] public string NextButtonText { get; set; }
        [Reactive] public string PreviousButtonText { get; set; }
        /// <summary>
        /// The four format flags are checked in the order Csv, Xls, Doc, Pdf and the first true one
        /// sets FileExtension; if none is true, FileExtension keeps its previous value.
        /// </summary>
        [Reactive] public bool IsCsvReportTypeSelected { get; set; }
        [Reactive] public bool IsXlsReportTypeSelected { get; set; }
        [Reactive] public bool IsDocReportTypeSelected { get; set; }
        [Reactive] public bool IsPdfReportTypeSelected { get; set; }

        [Reactive] public bool IncludePhotos { get; set; }
        [Reactive] public bool IncludeComments { get; set; }
        [Reactive] public bool NewPagePerItem { get; set; }

        [Reactive] public FileExtension FileExtension { get; private set; }

        /// <summary>
        /// True only for Docx and Pdf; this gates previews, progress percentages, the preview page
        /// and the missing-resource prompt.
        /// </summary>
        [ObservableAsProperty] public bool IsDocumentReport { get; }

        [Reactive] public string LogoPath { get; set; }
        public ReactiveCommand<Unit, Unit> LogoHyperlinkCommand { get; }

        public DerivedCollection<ReportTemplateMetadata> Templates { get; private set; }
        [Reactive] public bool ShouldShowTemplateSelector { get; private set; }
        [Reactive] public ReportTemplateMetadata SelectedTemplate { get; set; }

        [Reactive] public bool IsDummyReportGenerating { get; private set; }
        [Reactive] public string DummyReportPath { get; private set; }

        [Reactive] public ProgressState ReportGeneratingState { get; private set; }
        [Reactive] public double PercentComplete { get; private set; }
        [ObservableAsProperty] public string GeneratingReportStatusText { get; }
        [Reactive] public string SavePath { get; private set; }

        /// <summary>
        /// An empty selection means every item from sortedDataArrayFactory is reported (see
        /// GetDataList).
        /// </summary>
        public ObservableCollectionEx<TDataModel> SelectedItems { get; }
        [ObservableAsProperty] public int TotalPossibleItems { get; }
        [ObservableAsProperty] public int TotalFilteredPossibleItems { get; }
        public string DefaultReportName { get; }

        protected ReportWizardDialogViewModel(ObservableCollectionEx<TDataModel> selectedItems,
            Func<TDataModel[]> sortedDataArrayFactory,
            IObservable<int> totalPossibleItems,
            IObservable<int> totalFilteredPossibleItems,
            ReportType reportType,
            NavigationSource navigationSource,
            Project project,
            DordeTorEvents events,
            IImageService imageService,
            IPortraitService portraitService,
            DialogList.CouldNotCreateReportDialog couldNotCreateReport,
            DialogList.ReportTooLargeDialog reportTooLarge,
            DialogList.CouldNotSaveReportDialog couldNotSaveReport,
            DialogList.CreateReportImagesDownloading createReportResourcesDownloading,
            DialogList.SaveFileDialog saveFileDialog,
            DialogList.PickPhotosDialog pickPhotosDialog,
            int itemCountLimit,
            string defaultReportName,
            Func<MemoryStream> generateFilteredSheetPrint = null,
            Func<Sheet> generatedReportOrigin = null) : base(string.Empty)
        {
            SelectedItems = selectedItems;
            this.project = project;
            this.events = events;
            this.imageService = imageService;
            this.portraitService = portraitService;
            this.generateFilteredSheetPrint = generateFilteredSheetPrint;
            this.generatedReportOrigin = generatedReportOrigin;
            this.sortedDataArrayFactory = sortedDataArrayFactory;
            this.reportType = reportType;
            this.couldNotCreateReport = couldNotCreateReport;
            this.reportTooLarge = reportTooLarge;
            this.couldNotSaveReport = couldNotSaveReport;
            this.createReportResourcesDownloading = createReportResourcesDownloading;
            this.saveFileDialog = saveFileDialog;
            this.pickPhotosDialog = pickPhotosDialog;
            this.navigationSource = navigationSource;

            ButtonMode = DialogButtonMode.TwoButtons;
            ButtonsAutomaticallyCloseDialog = false;
            ShowCloseButton = true;

            DefaultReportName = defaultReportName;
            IncludePhotos = true;
            IncludeComments = true;
            NewPagePerItem = true;
            
            // Both count streams are bound on the main thread scheduler and disposed with the
            // dialog.
            totalPossibleItems.ToPropertyEx(this, x => x.TotalPossibleItems, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);
            totalFilteredPossibleItems.ToPropertyEx(this, x => x.TotalFilteredPossibleItems,
                scheduler: RxApp.MainThreadScheduler).AddTo(disposables);

            #region Updating report wizard title when amount of data changes

            // Any change of either total or of the selection recomputes the title and the
            // over-limit flag, so limitSatisfied below sees fresh values.
            Observable.Merge(this.WhenAnyValue(x => x.TotalPossibleItems).ToUnit(),
                    this.WhenAnyValue(x => x.TotalFilteredPossibleItems).ToUnit(),
                    SelectedItems.CollectionChangedObservable.ToUnit())
                .Subscribe(_ =>
                {
                    (ReportWizardTitle, IsOverItemCountLimit) = GetReportWizardTitle(
                        navigationSource,
                        reportType,
                        SelectedItems.Count,
                        TotalPossibleItems,
                        TotalFilteredPossibleItems, itemCountLimit);
                })
                .AddTo(disposables);

            #endregion

            #region Handle report type selection

            var csvSelectedObs = this.WhenAnyValue(x => x.IsCsvReportTypeSelected);
            var xlsSelectedObs = this.WhenAnyValue(x => x.IsXlsReportTypeSelected);
            var docSelectedObs = this.WhenAnyValue(x => x.IsDocReportTypeSelected);
            var pdfSelectedObs = this.WhenAnyValue(x => x.IsPdfReportTypeSelected);

            // Word and PDF reports are blocked when the item count is over the limit. This value
            // is re-evaluated when IsOverItemCountLimit or the Word or PDF selection changes.
            var limitSatisfied = this.WhenAnyValue(x => x.IsOverItemCountLimit, x => x.IsDocReportTypeSelected,
                x => x.IsPdfReportTypeSelected, (isOverLimit, _, __) => isOverLimit).Select((bool isOverLimit) =>
            {
                // Example: over the limit with Pdf selected gives false and disables
                // PrimaryCommand; over the limit with Csv selected gives true.
                if (isOverLimit && (IsDocReportTypeSelected || IsPdfReportTypeSelected))
                {
                    return false;
                }

                return true;
            });

            // Each of the four flag streams emits its current value on subscribe, so FileExtension
            // is set once at construction as well as on every change.
            Observable.Merge(
                    csvSelectedObs,
                    xlsSelectedObs,
                    docSelectedObs,
                    pdfSelectedObs
                )
                .Subscribe(_ =>
                {
                    if (IsCsvReportTypeSelected)
                    {
                        FileExtension = FileExtension.Csv;
                    }
                    else if (IsXlsReportTypeSelected)
                    {
                        FileExtension = FileExtension.Xlsx;
                    }
                    else if (IsDocReportTypeSelected)
                    {
                        FileExtension = FileExtension.Docx;
                    }
                    else if (IsPdfReportTypeSelected)
                    {
                        FileExtension = FileExtension.Pdf;
                    }
                })
                .AddTo(disposables);

            // Derives IsDocumentReport from the chosen extension; both preview generation and page
            // navigation depend on it.
            this.WhenAnyValue(x => x.FileExtension)
                .Select(fileType => fileType == FileExtension.Docx || fileType == FileExtension.Pdf)
                .ToPropertyEx(this, x => x.IsDocumentReport, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            #endregion

            LogoHyperlinkCommand = Create(IconButtonCommandImpl);

            // Runs before the preview pipeline is built so SelectedTemplate already holds the
            // first template when the preview reads its PhotosPerRow.
            ResetTemplates();

            // Preview builder: only for document reports, it renders dummy data for the report
            // type to a temporary XPS file and publishes the path once rendering finishes, with
            // IsDummyReportGenerating true while it runs.
            var generateDummyReport = CreateFromTask(async () =>
            {
                if (!IsDocumentReport)
                {
                    return;
                }

                string tempFileName = FileUtils.GenerateTempFileName(EnumMemberCache.GetEnumMemberName(FileExtension.Xps));
                IsDummyReportGenerating = true;
                ReportDataContext context = new ReportDataContext(portraitService, imageService, IncludePhotos,
                    IncludeComments, NewPagePerItem);
                // Passing true as isDummyReport keeps a cached snapshot and suppresses the
                // ReportGenerated event.
                await GenerateReport(FileExtension.Xps,
                    ReportUtils.GetDummyData(reportType, context, SelectedTemplate.PhotosPerRow, 2)
                        .Cast<TReportData>()
                        .ToArray(), tempFileName, true);
                DummyReportPath = tempFileName;
                IsDummyReportGenerating = false;
            });

            // Any change to the logo, template or content options rebuilds the preview; throttling
            // by MergedObservableDebounce collapses a burst of changes into one build, and the
            // command is then invoked on the main thread.
            Observable
                .Merge(
                    this.WhenAnyValue(x => x.LogoPath).ToUnit(),
                    this.WhenAnyValue(x => x.SelectedTemplate).ToUnit(),
                    this.WhenAnyValue(x => x.IncludePhotos).ToUnit(),
                    this.WhenAnyValue(x => x.IncludeComments).ToUnit(),
                    this.WhenAnyValue(x => x.NewPagePerItem).ToUnit()
                )
                .Throttle(MergedObservableDebounce)
                .ObserveOn(RxApp.MainThreadScheduler)
                .SafeInvokeCommand(generateDummyReport)
                .AddTo(disposables);

            Observable.Merge(
                this.WhenAnyValue(x => x.ReportGeneratingState).ToUnit(),
                this.WhenAnyValue(x => x.PercentComplete).ToUnit()
            ).Select((_) =>
            {
                // Example: Running with a document report and PercentComplete 42.7 formats 42 into
                // the status; Running with CSV shows the plain generating text; every state other
                // than Running and Succeeded shows the failed text.
                return this.ReportGeneratingState switch
                {
                    ProgressState.Running => this.IsDocumentReport
                        ? string.Format(Resources.ReportWizardGeneratingFormat, (int) this.PercentComplete)
                        : Resources.ReportWizardGenerating,
                    ProgressState.Succeeded => Resources.ReportWizardGenerated,
                    _ => Resources.ReportWizardFailed,
                };
            }).ToPropertyEx(this, x => x.GeneratingReportStatusText, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            #region Page selection

            this.WhenAnyValue(x => x.IsDocumentReport)
                .Subscribe(_ =>
                {
                    // Switching to Docx or Pdf turns page-per-item and photos on, and switching to
                    // Csv or Xlsx turns them off, overriding earlier user choices each time the
                    // format family changes.
                    this.NewPagePerItem = this.IsDocumentReport;
                    this.IncludePhotos = this.IsDocumentReport;
                })
                .AddTo(disposables);

            Observable.Merge(
                    this.WhenAnyValue(x => x.VisiblePageIndex).ToUnit(),
                    this.WhenAnyValue(x => x.IsDocumentReport).ToUnit(),
                    this.WhenAnyValue(x => x.GenerationPage).ToUnit(),
                    this.WhenAnyValue(x => x.PreviewPage).ToUnit())
                .Subscribe(_ =>
                {
                    // The first page offers Cancel instead of Back; the generation page replaces
                    // both labels with open-file and open-folder actions.
                    this.PreviousButtonText =
                        this.VisiblePageIndex == 0 ? Resources.Cancel : Resources.Back;
                    if (this.VisiblePageIndex == this.GenerationPage)
                    {
                        this.NextButtonText = Resources.OpenFile;
                        this.PreviousButtonText = Resources.OpenFolder;
                    }
                    else
                    {
                        // Non-document formats have no preview page, so from any page before
                        // generation the primary button already reads Save Report.
                        var nextIsGeneration = this.VisiblePageIndex >= this.PreviewPage || !this.IsDocumentReport;
                        this.NextButtonText = nextIsGeneration ? Resources.SaveReport : Resources.Next;
                    }
                })
                .AddTo(disposables);

            // limitSatisfied is the can-execute stream, so the primary button is disabled while a
            // document format is chosen over the item limit.
            this.PrimaryCommand = CreateFromTask(limitSatisfied, async () =>
            {
                // On the generation page the primary action opens the saved file, records Primary
                // as the result and closes the dialog.
                if (VisiblePageIndex == GenerationPage)
                {
                    //Open file
                    SafeOpen(this.SavePath);
                    this.Result = DialogResult.Primary;
                    ReactiveCommandEx.SafeExecute(this.CloseCommand, this.Result);
                }
                else if (VisiblePageIndex < PreviewPage && IsDocumentReport)
                {
                    // Document reports step forward through pages until the preview page is
                    // reached.
                    VisiblePageIndex += 1;
                }
                else
                {
                    // The state drives GeneratingReportStatusText; PercentComplete is reset
                    // afterwards so the next run starts from zero.
                    ReportGeneratingState = ProgressState.Running;
                    bool reportSucceeded = await GenerateReport(FileExtension);
                    ReportGeneratingState = reportSucceeded ? ProgressState.Succeeded : ProgressState.Failed;
                    this.PercentComplete = 0;
                }
            });

            // The secondary button is disabled while PrimaryCommand runs, so the user cannot
            // navigate back or close mid-generation.
            this.SecondaryCommand = Create(this.PrimaryCommand.IsExecuting.Select(x => !x), () =>
            {
                if (this.VisiblePageIndex == GenerationPage)
                {
                    // On the generation page the secondary action opens the folder of the saved
                    // report instead of going back.
                    SafeOpen(Path.GetDirectoryName(this.SavePath));
                    this.Result = DialogResult.Secondary;
                    ReactiveCommandEx.SafeExecute(this.CloseCommand, this.Result);
                }
                else if (VisiblePageIndex > 0)
                {
                    // Any page after the first steps back one page.
                    VisiblePageIndex -= 1;
                }
                else
                {
                    this.Result = DialogResult.Secondary; //Make sure this is set
                    ReactiveCommandEx.SafeExecute(this.CloseCommand, this.Result);
                }
            });

            #endregion
        }

        /// <summary>
        /// Accepts only a single non-blank path from the picker; the image is converted to JPEG,
        /// resized with 500 as the size argument and kept for the report's logo. Setting LogoPath
        /// then triggers a preview rebuild.
        /// </summary>
        public void IconButtonCommandImpl()
        {
            var result = pickPhotosDialog(false);

            if (result != null && result.Length == 1 && !string.IsNullOrWhiteSpace(result[0]))
            {
                iconImage = imageService.ResizeImageByteArray(
                    imageService.GetImageAsJpegBytes(result[0]),
                    500);

                LogoPath = result[0];
            }
        }

        /// <summary>
        /// Builds Templates from the registry for this report type, scheduled onto the main thread.
        /// The selector is shown only when more than one template exists. With none, an error is
        /// logged and SelectedTemplate is left as it was; otherwise the first template is selected.
        /// </summary>
        public void ResetTemplates()
        {
            Templates = TemplateRegistry.GetOfReportType(reportType)
                .DeriveProjection(x => x)
                .ChainSchedule(RxApp.MainThreadScheduler);
            ShouldShowTemplateSelector = Templates.Count > 1;

            if (!Templates.Any())
            {
                LogExceptional(
                    $"No report templates of type {reportType} found with in the report template directory \r\n({typeof(ReportTemplateMetadata).Namespace}).");
            }
            else
            {
                SelectedTemplate = Templates.First();
            }
        }

        /// <summary>
        /// Called when the user chooses to continue without missing resources; by default photos
        /// are dropped so the report does not need them.
        /// </summary>
        protected virtual void OnMissingResourcesIgnored()
        {
            IncludePhotos = false;
        }

        /// <summary>
        /// Returns the resources the given items still lack; GenerateReport calls it before and
        /// again after waiting for downloads.
        /// </summary>
        protected abstract IEnumerable<Resource> GetMissingResources(IEnumerable<TDataModel> items);

        /// <summary>
        /// Maps the download prompt to a plan: Primary ignores the resources (photos off) and
        /// continues, Optional continues after deploying every missing resource, and any other
        /// answer cancels.
        /// </summary>
        private async Task<(bool isCancelled, Task waitForMissingResources)> ConfirmIfWaitingForResources(
            IReadOnlyList<Resource> missingResources)
        {
            var confirmation = await createReportResourcesDownloading();

            if (confirmation == DialogResult.Primary)
            {
                OnMissingResourcesIgnored();
                return (false, null);
            }

            if (confirmation == DialogResult.Optional)
            {
                return (false, Task.WhenAll(missingResources.Select(x => x.Deploy())));
            }

            return (true, null);
        }

        /// <summary>
        /// Entry point for saving the real report. Cancelling the save dialog returns false before
        /// any page change. Otherwise the view jumps to the generation page and returns to the
        /// original page on cancel or failure, while SavePath is set only on success.
        /// </summary>
        public async Task<bool> GenerateReport(FileExtension exportFileExtension)
        {
            var saveResult = saveFileDialog(Resources.SaveAsReport, DefaultReportName, FileExtension, out string filePath);
            if (!saveResult.Value)
            {
                return false;
            }

            int originalPageIndex = VisiblePageIndex;
            VisiblePageIndex = GenerationPage;

            // Local wrapper so the failure dialog can be awaited from the main thread scheduler
            // below.
            async Task CouldNotCreateReportDialog()
            {
                await this.couldNotCreateReport.Invoke();
            }
                
            // Filters the sorted data array by the current selection, keeping sorted order; the
            // list is materialized once so both missing-resource checks and IsLast use the same
            // items.
            IReadOnlyList<TDataModel> items = GetDataList(sortedDataArrayFactory(), SelectedItems.ToHashSet()).ToList();
            var missingResources = GetMissingResources(items).ToArray();
            // The resource prompt appears only when photos are included in a Docx or Pdf report;
            // otherwise generation proceeds straight away.
            if (missingResources.Length > 0 && IncludePhotos && IsDocumentReport)
            {
                var (isCancelled, waitForMissingResources) = await ConfirmIfWaitingForResources(missingResources);

                if (isCancelled)
                {
                    VisiblePageIndex = originalPageIndex;
                    return false;
                }

                if (waitForMissingResources != null)
                {
                    await waitForMissingResources;

                    bool generated = false;
                    // Check if there are still downloads in progress.
                    if (GetMissingResources(items).Any())
                    {
                        // Resources still missing after the wait cancel generation: the failure
                        // dialog is shown on the main thread, the page is restored and SavePath is
                        // cleared.
                        await RxApp.MainThreadScheduler.InvokeAsync(() => CouldNotCreateReportDialog());
                        VisiblePageIndex = originalPageIndex;
                        SavePath = null;
                    }
                    else
                    {
                        generated = await GenerateAndSaveReport();
                    }

                    // This branch returns false when the report could not be created or saving
                    // failed, so the caller marks the report as Failed in those cases.
                    return generated;
                }
            }

            return await GenerateAndSaveReport();

            // Builds the context at call time, so an IncludePhotos change made by
            // OnMissingResourcesIgnored is applied. IsLast marks only the final item; with three
            // items only index 2 gets true.
            async Task<bool> GenerateAndSaveReport()
            {
                var context = new ReportDataContext(portraitService, imageService, IncludePhotos, IncludeComments, NewPagePerItem);
                TReportData[] orderedData = items
                    .Select((x, index) =>
                    {
                        TReportData reportData = x.ToReportData(context);
                        reportData.IsLast = index == items.Count - 1;
                        return reportData;
                    })
                    .ToArray();

                bool reportSucceeded = await GenerateReport(exportFileExtension, orderedData, filePath, false);
                if (!reportSucceeded)
                {
                    VisiblePageIndex = originalPageIndex;
                    SavePath = null;
                }
                else
                {
                    SavePath = filePath;
                }

                return reportSucceeded;
            }
        }

        /// <summary>
        /// Shared by previews and real reports. Builds project header data, creates the report for
        /// the given extension and writes it to filePath. It returns false only when a
        /// ReportGenerationException was caught; other exceptions propagate to the caller.
        /// </summary>
        public async Task<bool> GenerateReport(FileExtension exportFileExtension, TReportData[] orderedData, string filePath, bool isDummyReport)
        {
            var address1Vars = new[] {project.Summary.Street1, project.Summary.Street2};
            var address2Vars = new[] {project.Summary.City, project.Summary.Region, project.Summary.PostalCode, project.Summary.GetCountryAsRegion()};
            // Snapshot is needed only for Sheet-sourced reports: the first preview builds it,
            // later previews reuse it, and every real report rebuilds it from the current sheet
            // print.
            if (navigationSource == NavigationSource.Sheet && (snapshotImage == null || !isDummyReport))
            {
                byte[] portraitImage;
                using (var stream = await Task.Run(() => generateFilteredSheetPrint()))
                {
                    portraitImage = imageService.ForceImageOrientation(stream, ImageOrientation.Portrait);
                }

                // The portrait-forced image is re-encoded as JPEG and resized with 2000 as the
                // size argument before it is embedded.
                snapshotImage = imageService.ResizeImageByteArray(imageService.GetImageAsJpegBytes(portraitImage), 2000);
            }
            var projectData = new ProjectReportData
            {
                ProjectUid = project.Uid,
                ProjectName = project.Summary.Name,
                Author = $"{project.DataModel.LoggedInUser.DisplayString} ({project.DataModel.LoggedInUser.Email})",
                Address1 = address1Vars.JoinIgnoreNullOrEmpty(", "),
                Address2 = address2Vars.JoinIgnoreNullOrEmpty(", "),
                LogoImage = iconImage ?? new byte[0],
                Date = DateTime.Now,
                CountDescription = reportType.GetPluralList().ToCountAndObject(orderedData.Length).ToLower(),
                NewPagePerItem = NewPagePerItem,
                SheetSnapshot = snapshotImage ?? new byte[0],
                SnapshotSheetName = generatedReportOrigin?.Invoke()?.Name ?? "",
            };
            // A fresh context mirrors the current option flags, which may differ from those used
            // when orderedData was built.
            var context = new ReportDataContext(portraitService, imageService, IncludePhotos, IncludeComments, NewPagePerItem);
            var report = ReportFactory.Create(reportType, context, exportFileExtension, orderedData, projectData, this.SelectedTemplate);
            // The event carries counts for analytics; the photo total sums each item's Photos
            // length, counting a null item or null photo array as zero.
            var reportEvent = new ReportGeneratedEventArgs(reportType, exportFileExtension, orderedData.Length,
                orderedData.Sum(x => x?.Photos?.Length ?? 0),
                IncludeComments, IncludePhotos, NewPagePerItem, navigationSource);

            try
            {
                // Only document reports expose progress; the handler is attached here and detached
                // in finally so repeated runs do not stack subscriptions.
                switch (report)
                {
                    case DocumentReport<TReportData> docReport:
                        docReport.PercentChangeHandler += DocReportOnPercentChangeHandler;
                        break;
                }

                // When there is no report data nothing is created or fired, and the method still
                // returns true.
                if (report.ReportData.Any())
                {
                    await report.Create(filePath, reportEvent);

                    // Preview builds are not reported as generated reports.
                    if (!isDummyReport)
                    {
                        events.ReportGenerated.Fire(reportEvent);
                    }
                }
            }
            catch (ReportGenerationException e)
            {
                // The failure kind is attached to the event before it is fired, so listeners see
                // why generation failed.
                reportEvent.Failure = e.Failure;
                events.ReportGenerationFailed.Fire(reportEvent);

                // Dialogs run on the main thread and are chosen by failure kind; only the
                // unspecified kind is also reported as an error with the exception message.
                await RxApp.MainThreadScheduler.InvokeAsync(async () =>
                {
                    switch (e.Failure)
                    {
                        case ReportGenerationFailure.Save:
                            await this.couldNotSaveReport(Path.GetFileName(filePath));
                            break;
                        case ReportGenerationFailure.TooLarge:
                            await this.reportTooLarge();
                            break;
                        case ReportGenerationFailure.Unspecified:
                            e.ReportAsError(e.Message);
                            await this.couldNotCreateReport();
                            break;
                    }
                });
                return false;
            }
            finally
            {
                switch (report)
                {
                    case DocumentReport<TReportData> docReport:
                        docReport.PercentChangeHandler -= DocReportOnPercentChangeHandler;
                        break;
                }
            }

            return true;
        }

        private void DocReportOnPercentChangeHandler(object sender, EventArgs eventArgs)
        {
            // Progress events may come from a worker thread, so the value is applied on the main
            // thread; the cast assumes every sender raises PercentCompleteEventArgs.
            RunOnMainThread(() => PercentComplete = ((PercentCompleteEventArgs)eventArgs).PercentComplete);
        }

        /// <summary>
        /// Example: dataSet [a, b, c] with selection {c, a} yields [a, c] in dataSet order; an
        /// empty selection yields the whole dataSet.
        /// </summary>
        public IEnumerable<TDataModel> GetDataList(TDataModel[] dataSet, HashSet<TDataModel> selectedRows)
            => selectedRows.Count > 0 ? dataSet.Where(selectedRows.Contains) : dataSet;
    }
}
