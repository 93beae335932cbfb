/*
 * Drives a drawer for exporting one or more field reports as a PDF or Excel staple pack. The
 * constructor sets up reactive subscriptions: the PDF and XLS choices set ExportType, which
 * decides which options panel is visible, and the incoming filters and report count are cached
 * into fields. ShowStaplePackDrawer checks the project's push queue before opening the drawer.
 * CreateExport fires an event and sends a request built by CreateStaplePackData to the API.
 * GetApiPollingDisposable and DownloadFile then wait for the result and save it to disk. Every
 * subscription is added to disposables, and application and dordetorApi must be non-null before
 * exporting, polling or downloading.
 */
using System;
using System.Net.Http;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.DataModels;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Unit = System.Reactive.Unit;
using Root = DordeTor.Foundation.Root;
using IDisposable = System.IDisposable;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class FieldReportOptionsDetailViewModel :
        DetailDrawerViewModelBase,
        IStaplePackType,
        IDisposable
    {
        private readonly IApplication application;
        private readonly IDordeTorApi dordetorApi;
        /// <summary>
        /// Latest filters from the observable passed to the constructor; it stays null until that
        /// observable emits.
        /// </summary>
        private WireFilters fieldReportFilters;
        private int numberOfFieldReports;

        [Reactive]
        public StaplePackFileTypes ExportType { get; set; }

        public bool ShowPhotos { get; }
        public bool ShowDocuments { get; }
        public bool ShowSnapshots { get; }
        public bool ShowTasks { get; }

        [Reactive]
        public bool IncludePhotos { get; set; }

        [Reactive]
        public bool IncludeDocuments { get; set; }

        [Reactive]
        public bool IncludeSnapshots { get; set; }

        [Reactive]
        public bool IncludeTasks { get; set; }

        [Reactive]
        public bool PdfReport { get; set; }

        [Reactive]
        public bool XlsReport { get; set; }

        [Reactive]
        public bool ShowSecondStep { get; set; }

        [Reactive]
        public bool ShowReferencesPanel { get; set; }

        [Reactive]
        public bool ShowXLSPanel { get; set; }

        public ReactiveCommand<Unit, Unit> ShowStaplePackDrawer { get; }

        public string ItemsDescription => UnifiedResourceMapper.GetResource("FieldReports");

        /// <summary>
        /// Wraps a single report in a one-value filter (its uid plus its type uid) and a count of
        /// 1, then defers to the observable-based constructor.
        /// </summary>
        public FieldReportOptionsDetailViewModel(
            FieldReport fieldReport,
            Action showStaplePackDrawer,
            Func<Task> showProjectSyncingDialog,
            Project project,
            IApplication application = null,
            IDordeTorApi dordetorApi = null) :
            this(Observable.Return(new WireFilters { Uids = new[] { fieldReport.Uid }, FieldReportTypeUid = fieldReport.FieldReportType.Uid }),
                Observable.Return(1),
                showStaplePackDrawer,
                showProjectSyncingDialog,
                project,
                application,
                dordetorApi)
        {
        }

        public string DownloadItemButtonTitle { get; } = Resources.Download;

        public FieldReportOptionsDetailViewModel(
            IObservable<WireFilters> fieldReportFilters,
            IObservable<int> numberOfFieldReports,
            Action showStaplePackDrawer,
            Func<Task> showProjectSyncingDialog,
            Project project,
            IApplication application = null,
            IDordeTorApi dordetorApi = null)
        {
            this.application = application;
            this.dordetorApi = dordetorApi;

            Title = UnifiedResourceMapper.GetResource("FieldReportExportDrawerTitle");

            // The Show flags are get-only, so they stay true for the object's lifetime. The
            // Include flags start checked and can be cleared by the user.
            IncludePhotos = ShowPhotos = IncludeDocuments = ShowDocuments = IncludeSnapshots = ShowSnapshots = IncludeTasks = ShowTasks = true;

            this.WhenAnyValue(x => x.XlsReport, x => x.PdfReport)
                .Subscribe(x =>
                {
                    // PDF takes priority: if both boxes are checked, ExportType becomes Pdf. If
                    // both are cleared, ExportType keeps its last value.
                    if (PdfReport)
                    {
                        ExportType = StaplePackFileTypes.Pdf;
                    } else if (XlsReport)
                    {
                        ExportType = StaplePackFileTypes.Xlsx;
                    }
                }).AddTo(disposables);

            // The second step is shown as soon as either format is checked. For example, xls=false
            // and pdf=true gives true.
            this.WhenAnyValue(x => x.XlsReport, x => x.PdfReport,
                    (xls, pdf) => xls || pdf)
                .Subscribe(x => ShowSecondStep = x).AddTo(disposables);

            // WhenAnyValue emits the current value on subscribe, so both panels are set during
            // construction and not only after a change.
            this.WhenAnyValue(x => x.ExportType).Subscribe(() =>
            {
                ShowReferencesPanel = ExportType == StaplePackFileTypes.Pdf;
                ShowXLSPanel = ExportType == StaplePackFileTypes.Xlsx;
            }).AddTo(disposables);

            fieldReportFilters.Subscribe(filters => this.fieldReportFilters = filters).AddTo(disposables);

            numberOfFieldReports.Subscribe(reportCount =>
            {
                this.numberOfFieldReports = reportCount;
                // Uses the singular title for a count of 0 or 1 and the plural title for 2 or
                // more. For example, 3 selected reports give the plural title.
                Title = reportCount < 2 ? UnifiedResourceMapper.GetResource("FieldReportExportDrawerTitle") : UnifiedResourceMapper.GetResource("FieldReportExportPluralDrawerTitle");
            }).AddTo(disposables);

            ShowStaplePackDrawer = ReactiveCommandEx.CreateFromTask(async () =>
            {
                // The project context is disposed when the command body ends, because of the using
                // declaration.
                using var projectContext = DordeTor.Foundation.GalbeVanContext.Instance.ProjectContext(project.Uid);
                var pgfOperations = projectContext.PushQueue.OperationCount();
                // Any pending push operation shows the syncing dialog instead of the drawer, so
                // the drawer opens only when the queue reports zero.
                if (pgfOperations > 0)
                {
                    await showProjectSyncingDialog();
                }
                else
                {
                    showStaplePackDrawer?.Invoke();
                }
            });
        }

        private WireCreateStaplePackRequest CreateStaplePackData()
        {
            application.Events.FieldReportExportDownloaded.Fire();

            // Each include flag also requires ShowReferencesPanel, which is true only for Pdf. An
            // Xlsx export therefore sends false for all four flags, whatever the checkboxes say.
            // Documents are sent under IncludeAttachments.
            return new WireCreateTypedStaplePackRequest
            {
                Type = StaplePackTypes.FieldReport,
                FieldReportFilters = fieldReportFilters,
                IncludeAttachments = ShowReferencesPanel && ShowDocuments && IncludeDocuments,
                IncludePhotos = ShowReferencesPanel && ShowPhotos && IncludePhotos,
                IncludeSnapshots = ShowReferencesPanel && ShowSnapshots && IncludeSnapshots,
                IncludeTasks = ShowReferencesPanel && ShowTasks && IncludeTasks,
                ReportUtcOffset = Convert.ToInt32(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes),
                ExportFileType = ExportType,
                NumberOfFieldReports = numberOfFieldReports
            };
        }

        public async Task<IExport> CreateExport(string projectUid)
        {
            // The event carries the raw checkbox values, not the panel-gated values used in the
            // request.
            application.Events.FieldReportExportCreated.Fire(new FieldReportExportEventArgs
            {
                IncludeTasks = IncludeTasks,
                IncludeAttachments = IncludeDocuments,
                IncludePhotos = IncludePhotos,
                IncludeSnapshots = IncludeSnapshots
            });
            return await dordetorApi.CreateStaplePack(projectUid, CreateStaplePackData());
        }

        public bool ShowCreateAnotherButton => false;

        public async Task DownloadFile(IExport file, Action<string> showToast, Action<string, string> showFileDownloadedToast, SaveFileDialog saveFileDialog)
        {
            try
            {
                // Only Pdf maps to a .pdf file; every other export type is saved with the Zip
                // extension.
                FileExtension extensionType = ExportType == StaplePackFileTypes.Pdf ? FileExtension.Pdf : FileExtension.Zip;
                var extension = EnumMemberCache.GetEnumMemberName(extensionType);
                var proposedFileName = Configuration.SanitizeFileName(string.Format(Resources.DefaultExportFileName, DateTime.Now.ToString("g"), extension));
                // The dialog returns a nullable bool, so both false and null cancel without
                // downloading or showing a toast.
                var confirm = saveFileDialog(Resources.SavePdfFileDialogTitle, proposedFileName, extensionType, out var filename);

                if (confirm == true)
                {
                    application.Events.FieldReportExportDownloaded.Fire();
                    // The file is downloaded to a temp path and moved only after the await
                    // completes, so the chosen path receives only a fully downloaded file.
                    var tempFile = FileManager.GenerateTempFileName("." + extension);
                    await FileManager.DownloadFileAsync(file.FileUrl, tempFile);
                    IoHelpers.Move(tempFile, filename);

                    showFileDownloadedToast(Resources.ToastFileDownloaded, filename);
                }
            }
            catch (Exception e)
            {
                Logger.LogError($"Staple Pack failed to save to disk", e);
                showToast(Resources.ToastPdfFailedToSave);
            }
        }

        /// <summary>
        /// Polling is handed to the legacy staple-pack helper with this instance's API. The caller
        /// disposes the result to stop polling.
        /// </summary>
        public IDisposable GetApiPollingDisposable(
            IExport export,
            TaskCompletionSource<(ProgressState, IExport)> completionSource,
            string projectUid) =>
            StaplePackHelper.GetLegacyStaplePackPollingDisposable(export, completionSource, dordetorApi, projectUid);

        public void OnCopyLink(string stapleId)
        {

        }
    }
}
