/*
 * A sharing drawer that turns caller-supplied callbacks into commands for printing, saving a
 * snapshot, opening export and starting task or photo reports. The first constructor prints by
 * rendering the current sheet to a stream. It also binds stamp, photo and selection streams to
 * properties that drive the report descriptions and enable the report commands. The second
 * constructor prints from a snapshot taken through the snapshot service. Both constructors save by
 * calling prepareForSnapshot(true) and handing the still-running TakeSnapshotAsync task to the
 * preview callback. That task yields null when taking the snapshot fails.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Reports;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.ProjectList
{
    using Resources = DordeTor.Localization.Resources;
    public class ShareSheetDetailViewModel : DetailDrawerViewModelBase
    {
        /// <summary>
        /// Passed to the snapshot service by TakeSnapshotAsync.
        /// </summary>
        private readonly Project            project;
        /// <summary>
        /// Optional; TakeSnapshotAsync shows it only when it is not null.
        /// </summary>
        private readonly ItemSaveFailed     itemSaveFailedDialog;
        private readonly ISnapshotService   snapshotService;
        /// <summary>
        /// Its Events are fired after each successful snapshot.
        /// </summary>
        private readonly IApplication       application;

        /// <summary>
        /// True from the start of a print until the print callback or the snapshot step has
        /// finished; the view can use it to show progress.
        /// </summary>
        [Reactive]
        public bool IsPreparingPrint { get; private set; }

        [Reactive]
        public string TaskReportDescription { get; private set; }

        [Reactive]
        public string PhotoReportDescription { get; private set; }

        [Reactive]
        public string PrintingDescription { get; private set; }

        /// <summary>
        /// Bound only by the first constructor; the second leaves it at its default.
        /// </summary>
        [ObservableAsProperty]
        public int AvailableStamps { get; private set; }

        [ObservableAsProperty]
        public int AvailablePhotos { get; private set; }

        /// <summary>
        /// Starts as an empty array rather than a default one, because a default ImmutableArray
        /// cannot be enumerated by the Count calls below.
        /// </summary>
        [ObservableAsProperty]
        public ImmutableArray<Annotation> SelectedAnnotations { get; private set; }

        public ReactiveCommand<Unit, Unit> PrintSheet { get; }

        public ReactiveCommand<Unit, Unit> SaveSnapshot { get; }

        public ReactiveCommand<Unit, Unit> ExportSheet { get; }

        public ReactiveCommand<Unit, Unit> GeneratePhotoReport { get; }

        public ReactiveCommand<Unit, Unit> GenerateTaskReport { get; }

        /// <summary>
        /// Set only by the first constructor; the second leaves these three null.
        /// </summary>
        public Func<ISheet>             CurrentSheet { get; }
        public Func<bool, Task>         PrepareForSnapshot { get; }
        public Func<ReportType, Task>   ShowReportWizard { get; }

        /// <summary>
        /// Sheet-printing variant: it renders the live sheet and also feeds the report commands and
        /// descriptions from the three observables.
        /// </summary>
        public ShareSheetDetailViewModel(Project project,
                                         ISnapshotService snapshotService,
                                         Action<Project, MemoryStream, ISheet> printSheet,
                                         Func<ISheet> sheet,
                                         Func<MemoryStream> renderSheet,
                                         Func<bool, Task> prepareForSnapshot,
                                         Func<Task<Snapshot>, Task> showSnapshotPreview,
                                         Func<Task<MemoryStream>, Task> showRalnonoSnapshotPreview,
                                         Action showExportDrawer,
                                         Func<ReportType, Task> showReportWizard,
                                         IObservable<int> availableStamps,
                                         IObservable<int> availablePhotos,
                                         IObservable<ImmutableArray<Annotation>> selectedAnnotations,
                                         IApplication application = null,
                                         ItemSaveFailed itemSaveFailedDialog = null)
        {
            this.project = project;
            this.itemSaveFailedDialog = itemSaveFailedDialog;
            this.snapshotService = snapshotService;
            this.application = application;

            CurrentSheet = sheet;
            PrepareForSnapshot = prepareForSnapshot;
            ShowReportWizard = showReportWizard;
            PrintingDescription = Resources.PrintDescription;
            Title = Resources.Export;

            PrintSheet = ReactiveCommandEx.CreateFromTask(async () =>
            {
                // The sheet is captured before any await, so the print callback receives the sheet
                // that was current when the command started.
                var currentSheet = sheet();

                Logger.LogInfo($"Printing sheet {currentSheet}");

                IsPreparingPrint = true;
                await prepareForSnapshot(false);
                // Rendering runs on a pool thread so the UI stays responsive; it happens only
                // after prepareForSnapshot(false) has completed.
                var rendered = await Task.Run(() => renderSheet());

                // The stream is disposed as soon as printSheet returns, so the callback must
                // finish reading it synchronously.
                using (rendered)
                {
                    printSheet?.Invoke(project, rendered, currentSheet);
                    IsPreparingPrint = false;
                }
            });

            SaveSnapshot = ReactiveCommandEx.CreateFromTask(async () =>
            {
                await prepareForSnapshot(true);
                // The snapshot task is started but not awaited here, so the preview can appear
                // while capture is still running; the preview receives null if capture fails.
                var snapshottingTask = TakeSnapshotAsync();
                await showSnapshotPreview(snapshottingTask);
            });

            // Values are marshalled to the main thread so property change notifications reach the
            // UI on that thread.
            availableStamps
                .ToPropertyEx(this, x => x.AvailableStamps, scheduler: RxApp.MainThreadScheduler);

            availablePhotos
                .ToPropertyEx(this, x => x.AvailablePhotos, scheduler: RxApp.MainThreadScheduler);

            selectedAnnotations
                .ToPropertyEx(this, x => x.SelectedAnnotations, ImmutableArray<Annotation>.Empty, scheduler: RxApp.MainThreadScheduler);

            // Recomputes both descriptions whenever the totals or the selection change.
            this.WhenAnyValue(x => x.AvailableStamps, x => x.AvailablePhotos, x => x.SelectedAnnotations,
                (stampsCount, photosCount, selected) => (stampsCount, photosCount, selected))
                .Subscribe(x =>
                {
                    var stampsCountSelected = x.selected.Count(annotation => annotation.AnnotationType == AnnotationType.Stamp);
                    var photosCountSelected = x.selected.Count(annotation => annotation.AnnotationType == AnnotationType.Photo);

                    // Selected stamps take precedence over the total. For example, 3 selected out
                    // of 10 available gives a description built from 3, while 0 selected falls
                    // back to 10.
                    TaskReportDescription = string.Format(Resources.SheetReportTypeDescriptionIssuesFormat, PluralLists.TaskPluralForms.ToCountAndObject(stampsCountSelected > 0 ? stampsCountSelected : x.stampsCount).ToLower());

                    // Same rule for photos; the count then chooses between the two camera-markup
                    // word forms.
                    var photosCount = photosCountSelected > 0 ? photosCountSelected : x.photosCount;
                    PhotoReportDescription = string.Format(Resources.SheetReportTypeDescriptionPhotosFormat, photosCount,
                        photosCount.GetPluralString(PluralLists.CameraMarkupPluralForms[0], PluralLists.CameraMarkupPluralForms[1]).ToLower());
                });

            // The can-execute value is a single constant, so export stays disabled for the
            // command's whole life when no callback was given.
            ExportSheet = ReactiveCommandEx.Create(
                Observable.Return(showExportDrawer != null),
                () =>
                {
                    showExportDrawer();
                });

            // Enabled only while the stamp stream's latest value is above zero; it reads the raw
            // observable, not the AvailableStamps property.
            GenerateTaskReport = ReactiveCommandEx.CreateFromTask(
                availableStamps.Select(x => x > 0),
                async () =>
                {
                    await showReportWizard(ReportType.Tasks);
                });

            // Enabled only while the photo stream's latest value is above zero.
            GeneratePhotoReport = ReactiveCommandEx.CreateFromTask(
                availablePhotos.Select(x => x > 0),
                async () =>
                {
                    await showReportWizard(ReportType.Photos);
                });
        }

        /// <summary>
        /// Snapshot-printing variant: it has no report commands or counts, so those properties stay
        /// at their defaults.
        /// </summary>
        public ShareSheetDetailViewModel(Project project,
                                         ISnapshotService snapshotService,
                                         Action<Snapshot> printSheet,
                                         Action<MemoryStream> printRalnonoSheet,
                                         Func<bool, Task> prepareForSnapshot,
                                         Func<Task<Snapshot>, Task> showSnapshotPreview,
                                         Func<Task<MemoryStream>, Task> showRalnonoSnapshotPreview,
                                         Action showExportDrawer,
                                         IApplication application = null,
                                         ItemSaveFailed itemSaveFailedDialog = null)
        {
            this.itemSaveFailedDialog = itemSaveFailedDialog;
            this.snapshotService = snapshotService;
            this.application = application;
            this.project = project;

            PrintingDescription = Resources.PrintSnapshotDescription;
            Title = Resources.Export;

            PrintSheet = ReactiveCommandEx.CreateFromTask(async () =>
            {
                IsPreparingPrint = true;
                await prepareForSnapshot(false);
                // Passing true makes TakeSnapshotAsync fire the printed event instead of the
                // started event.
                var snapshot = await TakeSnapshotAsync(true);
                // Cleared before the null check, so the busy flag also resets when the snapshot
                // failed.
                IsPreparingPrint = false;

                // A failed snapshot comes back as null; printing is then skipped, since the
                // failure dialog has already been shown.
                if (snapshot != null)
                {
                    printSheet?.Invoke(snapshot);
                }
            });

            SaveSnapshot = ReactiveCommandEx.CreateFromTask(async () =>
            {
                await prepareForSnapshot(true);
                var snapshottingTask = TakeSnapshotAsync();
                await showSnapshotPreview(snapshottingTask);
            });

            ExportSheet = ReactiveCommandEx.Create(
                Observable.Return(showExportDrawer != null),
                () =>
                {
                    showExportDrawer();
                });
        }

        /// <summary>
        /// Returns the captured snapshot, or null when any exception occurs. The printingSnapshot
        /// flag only chooses which application event reports the snapshot type.
        /// </summary>
        async Task<Snapshot> TakeSnapshotAsync(bool printingSnapshot = false)
        {
            Snapshot snapshot = null;

            try
            {
                // The event below is fired only after this call succeeds.
                snapshot = await snapshotService.TakeSnapshotImage(project);

                if (printingSnapshot)
                {
                    application.Events.SnapshotPrinted.Fire(snapshot.SnapshotType);
                }
                else
                {
                    application.Events.SnapshotStarted.Fire(snapshot.SnapshotType);
                }
            }
            catch (Exception e)
            {
                // Any exception, including one raised while firing the event, discards the result
                // so callers see null.
                snapshot = null;
                if (itemSaveFailedDialog != null)
                {
                    // The dialog is awaited before the warning is reported, so the method returns
                    // only after the dialog task has completed.
                    await itemSaveFailedDialog(Resources.MarkupItemSnapshotName);
                }
                e.ReportAsWarning("Snapshot failed to save");
            }

            return snapshot;
        }
    }
}
