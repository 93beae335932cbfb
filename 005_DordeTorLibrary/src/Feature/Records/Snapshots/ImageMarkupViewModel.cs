/*
 * Drives a screen where an image that is still being produced is marked up, then saved, printed or
 * emailed. The constructor attaches a continuation to the in-flight image task. When that task
 * finishes, the continuation sets the item, its date and a default title, and for a snapshot it
 * builds a snapshot service from the supplied factory. Save picks its save path and analytics
 * event by the item's concrete type, and email goes through the share service. A failed load, a
 * failed save, a successful save or email, and clearing the temp files each end by raising
 * MarkupCompleted, with a null item when nothing was kept.
 */
using System;
using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using DordeTor.Diagnostics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    public class ImageMarkupViewModel : BaseViewModel
    {
        private readonly Project project;
        private readonly Func<Task<IPhotoGalleryItem>> saveImage;
        private readonly IApplication application;
        private readonly ItemSaveFailed markupSaveFailedDialog;
        private readonly IShareSnapshot shareSnapshotService;

        /// <summary>
        /// Built only when the loaded item is a Snapshot and stays null for every other item type;
        /// the print, email and snapshot-save paths call it.
        /// </summary>
        private ISnapshotService? snapshotService;

        [Reactive] public string? CreationDate { get; private set; }
        [Reactive] public string? Title { get; set; }
        [Reactive] public string? ImagePath { get; private set; }
        [Reactive] public IPhotoGalleryItem? ImageMarkupItem { get; private set; }
        [Reactive] public bool IsSavingImageItem { get; private set; }
        [Reactive] public bool MarkedUp { get; set; }
        [ObservableAsProperty] public bool EnableControls { get; }
        [ObservableAsProperty] public bool ShowSnapshotActions { get; }
        /// <summary>
        /// Set from outside; a snapshot save fires the annotation event only when this is above
        /// zero, while the other item types report it regardless.
        /// </summary>
        [Reactive] public int MarkupCount { get; set; }
        public bool IsMarkingUpExistingItem { get; }
        /// <summary>
        /// Typed views of ImageMarkupItem; each is null while nothing is loaded or when the item is
        /// of another type.
        /// </summary>
        public Snapshot? Snapshot => ImageMarkupItem as Snapshot;
        public AttachmentImage? AttachmentImage => ImageMarkupItem as AttachmentImage;
        public ReactiveCommand<Unit, Unit> SaveMarkedupImage { get; }
        public ReactiveCommand<Unit, Unit> Print { get; }
        public ReactiveCommand<Unit, Unit> EmailMarkedUpSnapshot { get; }

        /// <summary>
        /// The result carries the kept item, or null when markup ended without one, plus a flag
        /// that only the email path sets to true.
        /// </summary>
        public event EventHandler<ImageMarkupResult>? MarkupCompleted;

        public ImageMarkupViewModel(
            Task<IPhotoGalleryItem> inflightImage,
            bool isMarkingUpExistingItem,
            Func<Task<MemoryStream>> saveSheetVisual,
            Action<Snapshot, Sheet?, Sheet?> print,
            Func<Task<IPhotoGalleryItem>> saveImage,
            Project project,
            IApplication? application = null,
            Constructor<SnapshotService>? snapshotServiceFactory = null,
            IShareSnapshot? shareSnapshotService = null,
            ItemSaveFailed? markupSaveFailedDialog = null)
        {
            // Starts true because the image task is still running; HandleImageCreationCompleted
            // sets it back to false on both a failed and a successful load.
            IsSavingImageItem = true;
            IsMarkingUpExistingItem = isMarkingUpExistingItem;
            this.project = project;
            // For a new snapshot the view shows TempImagePath, the same file ClearTempItem
            // deletes; existing items and other types show ImagePath. This is re-evaluated on
            // every change of ImageMarkupItem, including the initial null.
            this.WhenAnyValue(x => x.ImageMarkupItem)
                .Select(_ => IsMarkingUpExistingItem || Snapshot == null ? ImageMarkupItem?.ImagePath : Snapshot.TempImagePath)
                .BindTo(this, x => x.ImagePath)
                .AddTo(disposables);

            // The continuation runs on the constructing thread's synchronization context so the
            // reactive properties are set there; FromCurrentSynchronizationContext throws if the
            // constructor runs where no context is current.
            inflightImage.ContinueWith(completedItem => HandleImageCreationCompleted(saveSheetVisual, snapshotServiceFactory, shareSnapshotService, completedItem), TaskScheduler.FromCurrentSynchronizationContext());
            this.saveImage = saveImage;
            this.application = application;
            this.markupSaveFailedDialog = markupSaveFailedDialog;
            this.shareSnapshotService = shareSnapshotService;
            // Save can execute only after the image has loaded, that is, once ImageMarkupItem is
            // non-null.
            SaveMarkedupImage = ReactiveCommandEx.CreateFromTask(this.WhenAnyValue(x => x.ImageMarkupItem)
                .Select(x => x != null),
                SaveMarkedupImageImpl);
            // True while no save is executing; email and print share this gate so neither can
            // start during a save.
            var enableControls = SaveMarkedupImage.IsExecuting.Select(x => !x);
            // Holds false until IsExecuting delivers its first value.
            enableControls.ToPropertyEx(this, x => x.EnableControls, false).AddTo(disposables);
            // Exposes whether the loaded item is a Snapshot, for snapshot-specific UI.
            this.WhenAnyValue(x => x.ImageMarkupItem).Select(x => x is Snapshot).ToPropertyEx(this, x => x.ShowSnapshotActions).AddTo(disposables);
            EmailMarkedUpSnapshot = ReactiveCommandEx.CreateFromTask(enableControls, EmailMarkedupSnapshotImpl);
            Print = ReactiveCommandEx.CreateFromTask(enableControls, async () =>
            {
                // Renders a fresh snapshot image through the snapshot service and applies the
                // current, possibly edited, title before handing it to the print delegate with no
                // sheets.
                var snapshotToPrint = await snapshotService.TakeSnapshotImage(Snapshot.Project);
                snapshotToPrint.Title = Title;

                Logger.LogInfo($"Printing snapshot {snapshotToPrint}");
                print?.Invoke(snapshotToPrint, null, null);
            });
        }

        private void HandleImageCreationCompleted(
            Func<Task<MemoryStream>> saveSheetVisual,
            Constructor<SnapshotService>? snapshotServiceFactory,
            IShareSnapshot? shareSnapshotService,
            Task<IPhotoGalleryItem> completedItem)
        {
            // The view model may be disposed while the image loads; in that case nothing is set
            // and no event is raised.
            if (disposables.IsDisposed)
            {
                return;
            }

            // A failed or cancelled image leaves nothing to mark up, so markup ends with no item.
            if (completedItem.IsFaulted || completedItem.IsCanceled)
            {
                // Exception is null for a cancelled task, so only a faulted load is reported.
                completedItem.Exception?.ReportAsWarning("Image for markup failed to load");
                IsSavingImageItem = false;
                MarkupCompleted?.Invoke(this, new ImageMarkupResult(null, false));
                return;
            }

            // Failures are handled above, so Result holds the finished item here.
            ImageMarkupItem = completedItem.Result;
            CreationDate = ImageMarkupItem.CreationDateString;
            // Existing items get an edited title, and only attachment images keep their extension
            // at the end of it.
            Title = GetDefaultTitle(IsMarkingUpExistingItem, ImageMarkupItem.Title, AttachmentImage != null);
            if (Snapshot != null)
            {
                // The factory receives a creator lambda. The sheet, viewport frame and sheet uid
                // are passed as getters, so they are read from Snapshot whenever the service calls
                // them, whereas CompareSheetUid is read once, here.
                snapshotService = snapshotServiceFactory.Invoke(_ => new SnapshotService(
                    saveSheetVisual,
                    () => Snapshot.Sheet,
                    () => Snapshot.ViewportFrame,
                    Snapshot.CompareSheetUid,
                    () => Snapshot.SheetUid));
            }

            // Cleared last, after the item, title and snapshot service are set.
            IsSavingImageItem = false;
        }

        /// <summary>
        /// For an existing attachment titled "plan.pdf", only the name part goes through
        /// GetPhotoEditedTitle and the extension is appended back; for an existing photo, the whole
        /// title is edited. New items keep their title unchanged.
        /// </summary>
        private string? GetDefaultTitle(bool isMarkingUpExistingItem, string? title, bool isDocument)
        {
            if (isMarkingUpExistingItem)
            {
                var filename = FileNameUtils.RemoveExtension(title);
                var extension = FileNameUtils.GetExtension(title);

                // If the name or the extension comes back empty, for example a title with no
                // extension, the whole title is edited instead.
                return !string.IsNullOrEmpty(filename) && !string.IsNullOrEmpty(extension) && isDocument
                    ? Photo.GetPhotoEditedTitle(filename) + extension
                    : Photo.GetPhotoEditedTitle(title);
            }
            return title;
        }

        /// <summary>
        /// Deletes a snapshot's temp image and thumbnail and ends markup with no item; for other
        /// types, only the event is raised.
        /// </summary>
        public void ClearTempItem()
        {
            if (Snapshot != null)
            {
                FileUtils.SafeDelete(new FileInfo(Snapshot.TempImagePath));
                FileUtils.SafeDelete(new FileInfo(Snapshot.TempThumbnailPath));
            }
            MarkupCompleted?.Invoke(this, new ImageMarkupResult(null, false));
        }

        private async Task SaveMarkedupImageImpl()
        {
            try
            {
                IPhotoGalleryItem photo;
                // Cases are tested top to bottom, so Photo acts as the fallback after the named
                // types; any other type throws into the catch below.
                switch (ImageMarkupItem)
                {
                    case Snapshot snapshot:
                        photo = await snapshotService.SaveSnapshotWithUpdatedImage(snapshot, IsMarkingUpExistingItem, Title);
                        // Snapshot creation is reported on every snapshot save, using the type of
                        // the returned copy; the cast expects the service to return a Snapshot.
                        application.Events.SnapshotCreated.Fire(new SnapshotCreationEventArgs(SnapshotCreationSource.Save, ((Snapshot)photo).SnapshotType, this.MarkedUp));

                        if (MarkupCount > 0)
                        {
                            application.Events.ImageAnnotationSave.Fire(new ImageMarkupSaveEventArgs(
                                ImageMarkupType.Snapshot,
                                MarkupCount,
                                !IsMarkingUpExistingItem,
                                ImageMarkupItem));
                        }
                        break;
                    // For non-snapshot types the annotation event fires before the save delegate
                    // runs, so it is reported even when that save then fails.
                    case PunchPhoto _:
                        application.Events.ImageAnnotationSave.Fire(new ImageMarkupSaveEventArgs(
                            ImageMarkupType.Task,
                            MarkupCount,
                            !IsMarkingUpExistingItem,
                            ImageMarkupItem));
                        photo = await saveImage.Invoke();
                        break;
                    case AnnotationPhoto _:
                        application.Events.ImageAnnotationSave.Fire(new ImageMarkupSaveEventArgs(
                            ImageMarkupType.ProgressPhoto,
                            MarkupCount,
                            !IsMarkingUpExistingItem,
                            ImageMarkupItem));
                        photo = await saveImage.Invoke();
                        break;
                    case AttachmentImage _:
                        application.Events.ImageAnnotationSave.Fire(new ImageMarkupSaveEventArgs(
                            ImageMarkupType.Document,
                            MarkupCount,
                            !IsMarkingUpExistingItem,
                            ImageMarkupItem));
                        photo = await saveImage.Invoke();
                        break;
                    case Photo _:
                        application.Events.ImageAnnotationSave.Fire(new ImageMarkupSaveEventArgs(
                            ImageMarkupType.Gallery,
                            MarkupCount,
                            !IsMarkingUpExistingItem,
                            ImageMarkupItem));
                        photo = await saveImage.Invoke();
                        break;
                    default:
                        throw new InvalidTypeException("Cannot save markup for photo of that type.");
                }

                // The flag is false on save; only the email path passes true.
                MarkupCompleted?.Invoke(this, new ImageMarkupResult(photo, false));
            }
            catch (Exception e)
            {
                // Any failure, including an unknown item type, is logged and shown in the failure
                // dialog, and markup then ends with no item.
                e.ReportAsWarning($"{ImageMarkupItem.ItemTypeName} failed to save");
                await markupSaveFailedDialog(ImageMarkupItem.ItemTypeName);
                MarkupCompleted?.Invoke(this, new ImageMarkupResult(null, false));
            }
        }

        /// <summary>
        /// Renders the marked-up snapshot, titles it, and lets the share service email and save it.
        /// A null result means nothing was saved, so no event fires and markup stays open.
        /// </summary>
        private async Task EmailMarkedupSnapshotImpl()
        {
            var markedUpSnapshot = await snapshotService.TakeSnapshotImage(Snapshot.Project);
            markedUpSnapshot.Title = Title;
            var savedSnapshot = await shareSnapshotService.EmailAndSave(snapshotService, markedUpSnapshot);

            if (savedSnapshot == null)
            {
                return;
            }

            application.Events.SnapshotCreated.Fire(new SnapshotCreationEventArgs(SnapshotCreationSource.Email, savedSnapshot.SnapshotType, this.MarkedUp));
            MarkupCompleted?.Invoke(this, new ImageMarkupResult(savedSnapshot, true));
        }
    }
}
