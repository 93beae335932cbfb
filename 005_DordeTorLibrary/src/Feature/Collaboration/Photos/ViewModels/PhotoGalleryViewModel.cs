/*
 * A view model for a full-screen photo gallery that pages through a list of photo, snapshot and
 * attachment-image view models, with delete, rotate, download and a details drawer. Changing
 * CurrentPhotoIndex drives everything: the index subscription picks the item and UpdatePhoto
 * rebuilds the title binding, the permission flags and a per-photo removal watcher, all held in
 * currentDisposable and replaced on each switch. Navigation wraps around both ends and first
 * purges photo items whose photo has gone. Deletions remove items from the working copy and from
 * the caller's list; IsDeleting keeps the removal watchers from navigating while a delete moves
 * the index itself.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using System.Collections.ObjectModel;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using DordeTor.Library.Events;
using DordeTor.Library.Network;
using DordeTor.Library.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Reactive;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    public class PhotoGalleryViewModel : BaseViewModel
    {
        /// <summary>
        /// True while DeleteCurrentPhoto runs; the removal watchers built in UpdatePhoto skip their
        /// events while it is set.
        /// </summary>
        public bool IsDeleting { get; private set; }

        /// <summary>
        /// Subscriptions that belong to the photo being shown; UpdatePhoto disposes and recreates
        /// this set on every photo switch.
        /// </summary>
        private CompositeDisposable currentDisposable;

        private readonly ApplicationArea area;
        private readonly ConfirmPhotoDeleteDialog confirmPhotoDeleteDialog;
        private readonly SaveFileDialog saveFileDialog;
        /// <summary>
        /// The caller's collection. Deletions remove items here as well as from PhotoCollection, so
        /// they do not reappear when the caller shows it again.
        /// </summary>
        private readonly ObservableCollection<PhotoItemViewModel> startPhotos;
        private readonly DordeTorEvents events;
        private readonly bool preventDeleteMode;
        private readonly bool preventEditMode;
        private readonly bool preventImageMarkup;
        private readonly ConfirmSnapshotDeleteDialog snapshotsDeleteDialog;
        /// <summary>
        /// Backing field for CurrentPhotoIndex.
        /// </summary>
        private int currentPhotoIndex;
        [Reactive] public IPhotoBase CurrentPhoto { get; private set; }
        [Reactive] public ObservableCollection<PhotoItemViewModel> PhotoCollection { get; private set; }
        [Reactive] public string Title { get; private set; }
        [Reactive] public string CreationDateString { get; private set; }
        [Reactive] public PhotoItemViewModel GalleryItem { get; private set; }
        [Reactive] public bool IsEditAllowed { get; private set; }
        [Reactive] public bool IsDeleteAllowed { get; private set; }
        [Reactive] public bool IsRotateAllowed { get; private set; }
        [Reactive] public int Rotation { get; private set; }
        [Reactive] public bool IsMarkupAllowed { get; private set; }
        [Reactive] public bool HasNextPhoto { get; private set; }
        [Reactive] public bool HasPreviousPhoto { get; private set; }
        [Reactive] public ImageType ImageType { get; private set; }
        /// <summary>
        /// Camera for the 3D view; unlike the other reactive properties, it can be set from
        /// outside.
        /// </summary>
        [Reactive] public System.Windows.Media.Media3D.PerspectiveCamera Camera { get; set; }
        public Action<string, string> ShowFileDownloadedToast { get; set; }

        public IObservable<bool> PhotoDownloaded { get; }
        public IObservable<bool> IsEditAllowedObservable { get; }
        public IObservable<IPhotoGalleryItem> ImageItemObservable { get; }
        [Reactive] public bool IsPhotoDetailsDrawerOpen { get; set; }
        public ReactiveCommand<Unit, Unit> Details { get; }
        public ReactiveCommand<Unit, Unit> Close { get; }
        public ReactiveCommand<Unit, Unit> Delete { get; }
        public ReactiveCommand<Unit, Unit> Next { get; }
        public ReactiveCommand<Unit, Unit> Previous { get; }
        public ReactiveCommand<Unit, Unit> Rotate { get; }
        public ReactiveCommand<Unit, Unit> Download { get; set; }

        public IApplication Application { get; }
        public Project Project { get; }

        /// <summary>
        /// The current item through three views; each is null when nothing is shown or, for the
        /// casts, when the item is of another type.
        /// </summary>
        private IPhotoGalleryItem PhotoGalleryItem => GalleryItem?.ImageItem;
        private Snapshot Snapshot => GalleryItem?.ImageItem as Snapshot;
        private PhotoItem PhotoItemForDeleteCheck => GalleryItem?.ImageItem as PhotoItem;
        public bool PreventTags { get; private set; }
        /// <summary>
        /// Same as the main constructor, with image markup left allowed (preventImageMarkup passed
        /// as false).
        /// </summary>
        public PhotoGalleryViewModel(
            ObservableCollection<PhotoItemViewModel> photos,
            int initialIndex,
            ApplicationArea area,
            bool preventDeleteMode,
            bool preventEditMode,
            bool preventTags,
            Project project,
            ConfirmSnapshotDeleteDialog snapshotsDeleteDialog = null,
            DordeTorEvents events = null,
            ConfirmPhotoDeleteDialog confirmPhotoDeleteDialog = null,
            SaveFileDialog saveFileDialog = null,
            IApplication application = null)
            : this(photos, initialIndex, area, preventDeleteMode, preventEditMode, preventTags, false, project, snapshotsDeleteDialog, events, confirmPhotoDeleteDialog, saveFileDialog, application)
        {
        }
        /// <summary>
        /// Main constructor. The prevent flags only narrow what the current item itself allows;
        /// each permission is recomputed in UpdatePhoto.
        /// </summary>
        public PhotoGalleryViewModel(
            ObservableCollection<PhotoItemViewModel> photos,
            int initialIndex,
            ApplicationArea area,
            bool preventDeleteMode,
            bool preventEditMode,
            bool preventTags,
            bool preventImageMarkup,
            Project project,
            ConfirmSnapshotDeleteDialog snapshotsDeleteDialog = null,
            DordeTorEvents events = null,
            ConfirmPhotoDeleteDialog confirmPhotoDeleteDialog = null,
            SaveFileDialog saveFileDialog = null,
            IApplication application = null)
        {
            startPhotos = photos;
            this.events = events;
            this.area = area;
            this.confirmPhotoDeleteDialog = confirmPhotoDeleteDialog;
            this.saveFileDialog = saveFileDialog;
            this.preventDeleteMode = preventDeleteMode;
            this.preventEditMode = preventEditMode;
            PreventTags = preventTags;
            this.preventImageMarkup = preventImageMarkup;
            this.snapshotsDeleteDialog = snapshotsDeleteDialog;
            Project = project;

            // A working copy, so navigation purges and deletions act on this list and on
            // startPhotos separately.
            PhotoCollection = new ObservableCollection<PhotoItemViewModel>(photos);

            IsEditAllowedObservable = this.WhenAnyValue(x => x.IsEditAllowed);
            ImageItemObservable = this.WhenAnyValue(x => x.GalleryItem.ImageItem);

            // An out-of-range start index falls back to the first photo, for example 7 with 5
            // photos becomes 0.
            if (initialIndex < 0 || initialIndex >= PhotoCollection.Count)
            {
                initialIndex = 0;
            }

            CurrentPhotoIndex = initialIndex;
            Application = application;
            // The first photo is loaded directly because the index subscription below does not yet
            // exist.
            UpdatePhoto(PhotoCollection[CurrentPhotoIndex]);

            // True once the current item's download has completed; this gates Rotate and Download.
            // It follows GalleryItem, so it tracks each new photo.
            PhotoDownloaded = this.WhenAnyValue(x => x.PhotoGalleryItem.DownloadStatus)
                .Select(status => status == DownloadStatus.Completed)
                .ObserveOn(RxApp.MainThreadScheduler);

            Details = ReactiveCommandEx.Create(DetailsImpl);
            Close = ReactiveCommandEx.Create(CloseImpl);
            // Next and Previous are enabled only while there is more than one photo; Delete
            // follows the current item's delete permission.
            Next = ReactiveCommandEx.Create(this.WhenAnyValue(x => x.HasNextPhoto), NextImpl);
            Previous = ReactiveCommandEx.Create(this.WhenAnyValue(x => x.HasPreviousPhoto), PreviousImpl);
            Delete = ReactiveCommandEx.CreateFromTask(this.WhenAnyValue(vm => vm.IsDeleteAllowed), DeleteCurrentPhoto);

            Rotate = ReactiveCommandEx.Create(PhotoDownloaded, RotateImpl);
            Download = ReactiveCommandEx.Create(PhotoDownloaded, DownloadImpl);

            // Disposing the view model also ends the current photo's subscriptions, which are kept
            // outside the shared disposables.
            disposables.Add(() =>
            {
                currentDisposable?.Dispose();
            });

            // Navigation wraps around, so both directions are available together once there are
            // two or more photos.
            HasNextPhoto = HasPreviousPhoto = PhotoCollection.Count > 1;

            // When PhotoCollection is replaced, paging restarts at the first item and the flags
            // follow the new count.
            this.WhenChanged(vm => vm.PhotoCollection).Subscribe(x =>
            {
                CurrentPhotoIndex = 0;
                HasNextPhoto = HasPreviousPhoto = x != null && x.Count > 1;
            }).AddTo(disposables);

            // WhenAnyValue emits the current value at once, so an Open event for the initial photo
            // fires during construction.
            this.WhenAnyValue(vm => vm.PhotoCollection).Subscribe(x =>
            {
                events.PhotoViewed.Fire(new PhotoViewedEventArgs(GalleryItem.ImageItem, area, NavigationAction.Open));
            }).AddTo(disposables);

            // Each index change shows the item at that index. Out-of-range values, such as -1 from
            // GoToPhoto or from an empty purge, leave the shown photo as it is.
            this.WhenEveryValue(vm => vm.CurrentPhotoIndex).Subscribe(photoIndex =>
            {
                if (photoIndex >= 0 && PhotoCollection.Count > photoIndex)
                {
                    GalleryItem = PhotoCollection[photoIndex];
                    UpdatePhoto(GalleryItem);
                }
            }).AddTo(disposables);
        }

        private void DownloadImpl()
        {
            // Saves the current item through the save-file dialog and reports the result through
            // the toast callback.
            GalleryUtils.DownloadItem(GalleryItem.ImageItem, Application.Events, saveFileDialog, ShowFileDownloadedToast);
        }

        /// <summary>
        /// Raises change notifications on every set, even when the value stays the same, so setting
        /// the same index again still re-runs the index subscription.
        /// </summary>
        public int CurrentPhotoIndex
        {
            get { return currentPhotoIndex; }
            set
            {
                this.RaisePropertyChanging(nameof(CurrentPhotoIndex));
                currentPhotoIndex = value;
                this.RaisePropertyChanged(nameof(CurrentPhotoIndex));
            }
        }

        private void DetailsImpl()
        {
            IsPhotoDetailsDrawerOpen = !IsPhotoDetailsDrawerOpen;
        }

        /// <summary>
        /// Purges removed photos first, so startPhotos is not affected but PhotoCollection is left
        /// current, then clears the item and tells listeners the gallery closed.
        /// </summary>
        private void CloseImpl()
        {
            RemoveDeletedPhotos();
            GalleryItem = null;
            events.PhotoGalleryClosed.Fire();
        }

        /// <summary>
        /// Deletes the current snapshot or photo after the user confirms, then moves to a valid
        /// index or closes the gallery when nothing is left.
        /// </summary>
        public async Task DeleteCurrentPhoto()
        {
            if (IsDeleteAllowed && GalleryItem != null)
            {
                IsDeleting = true;

                var deleteSucceeded = false;

                if (GalleryItem.ImageItem is Snapshot snapshot)
                {
                    deleteSucceeded = await DeleteSnapshot(snapshot);
                }
                else
                {
                    deleteSucceeded = await DeletePhotos();
                }

                // A cancelled or refused delete leaves the collection and index as they were.
                if (!deleteSucceeded)
                {
                    IsDeleting = false;
                    return;
                }

                if (PhotoCollection.Count == 1)
                {
                    HasNextPhoto = false;
                    HasPreviousPhoto = false;
                }

                if (PhotoCollection.Count > 0)
                {
                    // The modulo keeps the index in range after removal. Deleting the last of 4
                    // photos at index 3 leaves 3 photos, and 3 % 3 = 0 wraps to the first.
                    // Deleting at index 1 keeps index 1, which now holds the next photo, and the
                    // setter still notifies.
                    CurrentPhotoIndex %= PhotoCollection.Count;
                }
                else
                {
                    // The last photo was deleted, so the gallery closes.
                    await Close.SafeExecuteAsync(default);
                }

            }

            // Cleared on every path, including when delete is not allowed or nothing is shown.
            IsDeleting = false;

        }
        private async Task<bool> DeleteSnapshot(Snapshot snapshot)
        {
            // Captured before the dialog awaits, so the item that was confirmed is removed even if
            // GalleryItem changes while the dialog is open.
            var galleryItem = GalleryItem;
            if (!await snapshotsDeleteDialog(snapshot.DisplayTitle))
            {
                return false;
            }
            // Removes the snapshot within a project edit and announces the removal for this area.
            Project.Edit(snapshot.Delete);
            events.EntityRemoved.Fire(snapshot, area);

            // The confirmed snapshot's view model is removed from both lists, so it does not
            // reappear from the starting list.
            PhotoCollection.Remove(galleryItem);
            startPhotos.Remove(galleryItem);
            return true;
        }

        /// <summary>
        /// Deletes a deletable gallery item after confirmation. Any other item type returns false,
        /// which leaves the gallery unchanged.
        /// </summary>
        private async Task<bool> DeletePhotos()
        {
            if (GalleryItem?.ImageItem is IDeletablePhotoGalleryItem imageItem)
            {
                // Uid and item are captured before the dialog awaits, so later lookups and events
                // refer to the photo that was confirmed.
                string uid = GalleryItem.ImageItem.Uid;
                var photo = GalleryItem.ImageItem;

                if (!await confirmPhotoDeleteDialog(photo.Title))
                {
                    events.Dialogs.DeletePhoto.Cancelled.Fire(area, photo);
                    return false;
                }

                Project.Edit(imageItem.Delete);

                // Collects every view model in either list with the deleted Uid, so duplicates of
                // the same photo are removed as well. Distinct drops instances that appear in both
                // lists, and ToArray takes a snapshot before the collections are modified.
                var toRemove = startPhotos
                    .Concat(PhotoCollection)
                    .Where(x => x.ImageItem.Uid == uid)
                    .Distinct()
                    .ToArray();

                foreach (var item in toRemove)
                {
                    PhotoCollection.Remove(item);
                    startPhotos.Remove(item);
                }

                events.PhotoDeleted.Fire(new PhotoDeletedEventArgs(photo, area));
                return true;
            }

            return false;
        }

        private void NextImpl()
        {
            RemoveDeletedPhotos();
            if (PhotoCollection.Count == 0)
            {
                Close.SafeExecute();
                return;
            }
            // Wraps forward: from index 4 of 5 photos, (4 + 1) % 5 = 0.
            CurrentPhotoIndex = (CurrentPhotoIndex + 1) % PhotoCollection.Count;
            var photoViewModel = PhotoCollection[CurrentPhotoIndex];
            events.PhotoViewed.Fire(new PhotoViewedEventArgs(photoViewModel.ImageItem, area, NavigationAction.Next));
        }

        private void PreviousImpl()
        {
            RemoveDeletedPhotos();
            if (PhotoCollection.Count == 0)
            {
                Close.SafeExecute();
                return;
            }
            // Wraps backward: from index 0, it goes to the last photo.
            if (CurrentPhotoIndex - 1 < 0)
            {
                CurrentPhotoIndex = PhotoCollection.Count - 1;
            }
            else { CurrentPhotoIndex--; }
            var photoViewModel = PhotoCollection[CurrentPhotoIndex];
            events.PhotoViewed.Fire(new PhotoViewedEventArgs(photoViewModel.ImageItem, area, NavigationAction.Previous));
        }

        public void RotateImpl()
        {
            // Cycles through 0, 90, 180 and 270 degrees, then back to 0; UpdatePhoto resets the
            // rotation to 0 for each new photo.
            Rotation = (Rotation + 90) % 360;
            if(CurrentPhoto != null)
            {
                events.PhotoRotate.Fire(CurrentPhoto.Uid);
            }
            
        }

        /// <summary>
        /// Drops photo items whose Photo has become null and shifts the current index so it still
        /// points at the same position relative to the remaining items.
        /// </summary>
        private void RemoveDeletedPhotos()
        {
            var photosToRemove = PhotoCollection
                .Where(x => x.ImageItem is PhotoItem)
                .Where(x => ((PhotoItem)x.ImageItem).Photo == null)
                .ToArray();

            // All indexes are taken from the collection before any removal. The loop relies on
            // photosToRemove being in collection order, so the first one past the current index
            // ends the count.
            int numberRemovedBeforeCurrent = 0;

            foreach (var vm in photosToRemove)
            {
                int index = PhotoCollection.IndexOf(vm);
                if (index <= CurrentPhotoIndex)
                {
                    ++numberRemovedBeforeCurrent;
                }
                else
                {
                    break;
                }
            }

            foreach (var vm in photosToRemove)
            {
                PhotoCollection.Remove(vm);
            }

            // Example: [A,B,C,D,E] at index 3 with B and D gone counts 2, leaving [A,C,E] at index
            // 1 (C). If only A goes while at index 0, the index becomes -1 and wraps to the last
            // photo; if every photo goes, it ends at -1.
            CurrentPhotoIndex -= numberRemovedBeforeCurrent;
            if (CurrentPhotoIndex < 0)
            {
                CurrentPhotoIndex = PhotoCollection.Count - 1;
            }
        }

        public void GoToPhoto(PhotoItemViewModel item)
        {
            // IndexOf gives -1 for an item not in the collection; the index subscription ignores
            // that value.
            var index = PhotoCollection.IndexOf(item);
            if (CurrentPhotoIndex != index)
            {
                CurrentPhotoIndex = index;
            }
        }

        private void UpdatePhoto(PhotoItemViewModel photoViewModel)
        {
            // Ends the previous photo's title and removal subscriptions before new ones are made
            // for this photo.
            currentDisposable?.Dispose();
            currentDisposable = new CompositeDisposable();

            photoViewModel.GetFullImage().RunAsync();

            // Starts loading the following photo's full image ahead of time, wrapping to the first
            // after the last; with one photo it reloads the same one.
            int nextPhoto = (CurrentPhotoIndex + 1) % PhotoCollection.Count;
            var nextPhotoModel = PhotoCollection[nextPhoto];
            nextPhotoModel.GetFullImage().RunAsync();

            GalleryItem = photoViewModel;
            Rotation = 0;

            // Editable items bind Title live, so renames show at once; the Snapshot and
            // AttachmentImage checks come before the general gallery-item case. Read-only items
            // take the title once.
            if (GalleryItem.ImageItem.IsEditAllowed)
            {
                if (GalleryItem.ImageItem is Snapshot snapshot)
                {
                    snapshot.WhenAnyValue(x => x.Title)
                        .ObserveOn(RxApp.MainThreadScheduler)
                        .Subscribe(title => Title = title)
                        .AddTo(currentDisposable);
                }
                else if (GalleryItem.ImageItem is AttachmentImage doc)
                {
                    doc.WhenAnyValue(x => x.Title)
                        .ObserveOn(RxApp.MainThreadScheduler)
                        .Subscribe(title => Title = title)
                        .AddTo(currentDisposable);
                }
                else if (GalleryItem.ImageItem is IPhotoGalleryItem photoItem)
                {

                    photoItem.PhotoBase.WhenAnyValue(x => x.Title)
                        .ObserveOn(RxApp.MainThreadScheduler)
                        .Subscribe(title => Title = title)
                        .AddTo(currentDisposable);
                }
            }
            else
            {
                Title = GalleryItem.ImageItem.Title;
            }

            // Each permission needs both the gallery-level setting and the item's own flag; delete
            // also needs a deletable item.
            IsMarkupAllowed = !preventImageMarkup && PhotoGalleryItem.IsMarkupAllowed;
            IsDeleteAllowed = !preventDeleteMode && PhotoGalleryItem is IDeletablePhotoGalleryItem deletableItem && deletableItem.IsDeleteAllowed;
            IsEditAllowed = !preventEditMode && PhotoGalleryItem.IsEditAllowed;
            IsRotateAllowed = PhotoGalleryItem.IsRotateAllowed;
            CreationDateString = PhotoGalleryItem.CreationDateString;
            CurrentPhoto = photoViewModel.ImageItem.PhotoBase;

            // Watches for the photo being removed by something other than this gallery's delete.
            // Once its Uid leaves the project's photo list, the gallery moves on with Next, or
            // closes when Next.SafeExecute returns false.
            if (photoViewModel.ImageItem is IPhotoBase photo)
            {
                Project
                    .Photos
                    .Changed()
                    .Where(x => !this.IsDeleting)
                    .Where(_ => !Project.Photos.Any(projectPhoto => projectPhoto.Uid == photo.Uid))
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(_ =>
                    {
                        if (!Next.SafeExecute())
                        {
                            Close.SafeExecute();
                        }
                    }).AddTo(currentDisposable);
            }
            else if (photoViewModel.ImageItem is PhotoItem)
            {
                // For photo items, removal shows up as the item's Photo becoming null, which
                // triggers the same move-on-or-close step.
                this
                    .ObservableForProperty(x => x.PhotoItemForDeleteCheck.Photo)
                    .Where(x => !this.IsDeleting && x.Value == null)
                    .Subscribe(_ =>
                    {
                        if (!Next.SafeExecute())
                        {
                            Close.SafeExecute();
                        }
                    }).AddTo(currentDisposable);
            }
            // Items without a PhotoBase get the default ImageType.
            var photoBase = CurrentPhoto;
            ImageType = photoBase == null ? default(ImageType) : photoBase.ImageType;
        }
    }
}
