/*
 * Backs the options drawer for exporting sheets as a PDF staple pack, in one of two modes. In the
 * current-sheet (wysiwyg) mode only the visible annotations go into the request. In the
 * selected-sheets mode all annotations are included and a create-another button is offered. Both
 * public constructors feed observables into the private one, which copies each latest sheet list,
 * total count and annotation set into fields and refreshes Title. StaplePackDetailViewModel drives
 * it through IStaplePackType: CreateExport builds and sends the request, GetApiPollingDisposable
 * waits for it, and DownloadFile saves the result.
 */
using System;
using System.Collections.Immutable;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Resources = DordeTor.Localization.Resources;


namespace DordeTor.Library.ViewModels.Detail.StaplePacks
{
    using Resources = DordeTor.Localization.Resources;
    public class SheetsOptionsDetailViewModel : DetailDrawerViewModelBase, IStaplePackType, IDisposable
    {
        /// <summary>
        /// Read only for its Uid in the SheetShared analytics event.
        /// </summary>
        private readonly Project project;
        /// <summary>
        /// Null until the selectedSheets observable first emits; SetTitle copes with null, but
        /// CreateStaplePackData and DownloadFile read Count directly, so they need an emission to
        /// have arrived.
        /// </summary>
        private ImmutableList<Sheet> selectedSheets;
        /// <summary>
        /// Only ever assigned in wysiwyg mode, because the all-sheets constructor passes
        /// Observable.Empty, which never emits.
        /// </summary>
        private ImmutableHashSet<IAnnotationVisualBase> sheetAnnotations;
        /// <summary>
        /// Sent to the backend as IncludeUserAnnotations.
        /// </summary>
        [Reactive] public bool IncludePersonalMarkup { get; set; }
        /// <summary>
        /// Sent to the backend as IncludeMasterAnnotations.
        /// </summary>
        [Reactive] public bool IncludePublishedMarkup { get; set; }
        /// <summary>
        /// Source of the analytics events fired on open, share and download.
        /// </summary>
        readonly IApplication application;
        readonly IDordeTorApi dordetorApi;

        /// <summary>
        ///     Viewmodel for a 'Create Document' drawer opened when sharing only a subset of sheets. It has options for which
        ///     parts of the Staple Pack to include such as markups and personal markups.
        /// </summary>
        public SheetsOptionsDetailViewModel(
            Project project,
            IObservable<Sheet> currentSheet,
            IObservable<ImmutableHashSet<IAnnotationVisualBase>> sheetAnnotations,
            IApplication application = null,
            IDordeTorApi dordetorApi = null)
            : this(project,
                currentSheet.Select(x => ImmutableList.Create(x)),
                wysiwyg: true,
                sheetAnnotations,
                Observable.Return(0),
                includePersonalMarkup: true,
                includePublishedMarkup: true,
                showStaplePackDrawer: null,
                application: application, dordetorApi: dordetorApi)
        {
        }

        /// <summary>
        ///     Viewmodel for a 'Create Document' drawer opened when sharing all sheets. It has options for which
        ///     parts of the Staple Pack to include such as markups and personal markups.
        /// </summary>
        public SheetsOptionsDetailViewModel(
            Project project,
            IObservable<ImmutableList<Sheet>> selectedSheets,
            IObservable<int> totalAvailableForSelection,
            bool includePersonalMarkup,
            bool includePublishedMarkup,
            Action<SheetsOptionsDetailViewModel> showStaplePackDrawer,
            IApplication application = null,
            IDordeTorApi dordetorApi = null)
            : this(project,
                selectedSheets,
                wysiwyg: false,
                sheetAnnotations: Observable.Empty<ImmutableHashSet<IAnnotationVisualBase>>(),
                totalAvailableForSelection: totalAvailableForSelection,
                includePersonalMarkup: includePersonalMarkup,
                includePublishedMarkup: includePublishedMarkup,
                showStaplePackDrawer: showStaplePackDrawer,
                application: application, dordetorApi: dordetorApi)
        {
        }

        /// <summary>
        /// Hands this instance to the callback given to the all-sheets constructor; in wysiwyg mode
        /// that callback is null, so executing the command does nothing.
        /// </summary>
        public ReactiveCommand<Unit, Unit> ShowStaplePackDrawer { get; }

        /// <summary>
        /// True only when built from the current-sheet constructor; it switches
        /// CreateStaplePackData to filter annotations by visibility.
        /// </summary>
        public bool Wysiwyg { get; }
        
        /// <summary>
        /// StaplePackDetailViewModel also hides this button while generation is running.
        /// </summary>
        public bool ShowCreateAnotherButton => !Wysiwyg;

        /// <summary>
        /// Used in log messages on failure; for sheets with Uids a and b it reads "sheets: a, b".
        /// </summary>
        public string ItemsDescription => "sheets: " + string.Join(", ", selectedSheets.Select(sheet => sheet.Uid));

        /// <summary>
        /// Both public constructors funnel here; the current-sheet one passes Observable.Return(0)
        /// as the total, so totalAvailableSheets stays 0 in that mode.
        /// </summary>
        private SheetsOptionsDetailViewModel(
            Project project,
            IObservable<ImmutableList<Sheet>> selectedSheets,
            bool wysiwyg,
            IObservable<ImmutableHashSet<IAnnotationVisualBase>> sheetAnnotations,
            IObservable<int> totalAvailableForSelection,
            bool includePersonalMarkup,
            bool includePublishedMarkup,
            Action<SheetsOptionsDetailViewModel> showStaplePackDrawer,
            IApplication application,
            IDordeTorApi dordetorApi)
        {
            this.project = project;
            this.application = application;
            this.dordetorApi = dordetorApi;

            IncludePersonalMarkup = includePersonalMarkup;
            IncludePublishedMarkup = includePublishedMarkup;
            Wysiwyg = wysiwyg;

            // Each emission replaces the stored list and recomputes the title from it.
            selectedSheets
                .Subscribe(selectList =>
                {
                    this.selectedSheets = selectList;
                    SetTitle();
                })
                .AddTo(disposables);

            // Count updates are moved to the main thread scheduler before they touch the title;
            // sheet list updates are not.
            totalAvailableForSelection
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(count =>
                {
                    totalAvailableSheets = count;
                    SetTitle();
                })
                .AddTo(disposables);

            // Only the latest set is kept; it is read when the request is built, not when it
            // arrives.
            sheetAnnotations.Subscribe(annotations => this.sheetAnnotations = annotations).AddTo(disposables);

            // create optional fire-and-forget analytics call that only fires if the drawer is opened (rather than only instantiated)
            this.WhenAnyValue(x => x.IsOpen)
                .Where(x => x)
                .Subscribe(_ => application.Events.SheetExportViewed.Fire())
                .AddTo(disposables);

            // The callback is captured here, so the command never sees a later change to it.
            ShowStaplePackDrawer = ReactiveCommandEx.Create(() => { showStaplePackDrawer?.Invoke(this); });
        }

        public string DownloadItemButtonTitle { get; } = Resources.DownloadPdf;

        public StaplePackFileTypes ExportType { get; }

        /// <summary>
        /// Last count from totalAvailableForSelection, starting at 0.
        /// </summary>
        int totalAvailableSheets;
        /// <summary>
        /// With 10 available: 10 selected, none, or null gives the all-sheets text with 10; one
        /// selected gives that sheet's name; 3 selected gives the N-sheets text with 3. In wysiwyg
        /// mode the total is 0 and one sheet is selected, so the name branch is taken.
        /// </summary>
        public void SetTitle()
        {
            if (selectedSheets == null ||
                selectedSheets.Count == 0 ||
                totalAvailableSheets == selectedSheets.Count)
            {
                Title = string.Format(Resources.ExportAllSheets, totalAvailableSheets);
            }
            else if (selectedSheets.Count == 1)
            {
                var selected = selectedSheets.First();
                Title = string.Format(Resources.ExportSheet, selected.Name);
            }
            else
            {
                Title = string.Format(Resources.ExportNSheets, selectedSheets.Count);
            }
        }

        /// <summary>
        /// Fires the SheetShared event on every call, before the request is built, so each export
        /// attempt is counted.
        /// </summary>
        WireCreateStaplePackRequest CreateStaplePackData()
        {
            application.Events.SheetShared.Fire(new SheetShareEventArgs(
                project.Uid,
                selectedSheets.Count,
                IncludePublishedMarkup,
                IncludePersonalMarkup));

            // Outside wysiwyg mode this stays null, so AnnotationUids is sent as null.
            IAnnotationVisualBase[] annotations = null;
            if (Wysiwyg)
            {
                // Keeps annotations that are visible and have an Annotation; only the first
                // selected sheet's count is compared, which fits the single-sheet wysiwyg mode.
                // With 5 on the sheet and 5 kept, null is sent; with 3 kept, their 3 Uids are
                // sent.
                annotations = sheetAnnotations.Where(x => x.IsVisible && x.Annotation != null).ToArray();
                // If all annotations are visible, pass null, to indicate export of all
                // annotations (render TLS). It's better to pass null in this case and not
                // pass the explicit list of UIDs, as backend will not do a verification step
                // whether list of UIDs is actually that of all annotations or not
                if (annotations.Length == selectedSheets[0].Annotations.Count)
                {
                    annotations = null;
                }
            }

            // ReportUtcOffset takes only whole hours of the current offset, so a zone at +5:30
            // sends 5.
            return new WireCreateTypedStaplePackRequest
            {
                Type = StaplePackTypes.Staple,
                IncludeMasterAnnotations = IncludePublishedMarkup,
                IncludeUserAnnotations = IncludePersonalMarkup,
                ReportUtcOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours,
                Sheets = selectedSheets.Select(x => x.Uid).ToArray(),
                AnnotationUids = annotations?.Select(x => x.Annotation.Uid).ToList(),
                ExportFileType = StaplePackFileTypes.Pdf
            };
        }

        /// <summary>
        /// Called by StaplePackDetailViewModel when generation starts; the returned export is still
        /// in progress and is then polled.
        /// </summary>
        public async Task<IExport> CreateExport(string projectUid)
        {
            return await dordetorApi.CreateStaplePack(projectUid, CreateStaplePackData());
        }

        /// <summary>
        /// Proposes a name built from the current time in the short "g" format and the Pdf member
        /// name, then sanitized. Only a true dialog result proceeds. The file is downloaded to a
        /// temp path and moved to the chosen name, so that path is written only after the download
        /// completes. Any exception is logged and shown as a toast, not rethrown.
        /// </summary>
        public async Task DownloadFile(IExport file, Action<string> showToast, Action<string, string> showFileDownloadedToast, SaveFileDialog saveFileDialog)
        {
            try
            {
                var proposedFileName = Configuration.SanitizeFileName(
                    string.Format(Resources.DefaultExportFileName, DateTime.Now.ToString("g"), StaplePackFileTypes.Pdf.GetEnumMemberName()));

                var confirm = saveFileDialog(Resources.SavePdfFileDialogTitle, proposedFileName, FileExtension.Pdf, out var filename);

                if (confirm == true)
                {
                    application.Events.SheetDownloaded.Fire(selectedSheets.Count);
                    var tempFile = FileManager.GenerateTempFileName(".pdf");
                    await FileManager.DownloadFileAsync(file.FileUrl, tempFile);
                    IoHelpers.Move(tempFile, filename);
                    showFileDownloadedToast(Resources.ToastFileDownloaded, filename);
                }
            }
            catch (Exception e)
            {
                Logger.LogError("Staple Pack PDF failed to save to disk", e);
                showToast(Resources.ToastPdfFailedToSave);
            }
        }

        /// <summary>
        /// The helper completes the given completion source with the final state and export, which
        /// GenerateExportImpl awaits.
        /// </summary>
        public IDisposable GetApiPollingDisposable(IExport export, TaskCompletionSource<(ProgressState state, IExport export)> completionSource, string projectUid)
        {
            return StaplePackHelper.GetLegacyStaplePackPollingDisposable(export, completionSource, dordetorApi, projectUid);
        }

        public void OnCopyLink(string stapleId)
        {
        }
    }
}
