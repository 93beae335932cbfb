/*
 * A detail-drawer view model for a single photo gallery item. It takes the current item from an
 * observable and fills reactive labels for the creator, the creation time and the capture time. It
 * also binds an editable title that is saved through a project edit transaction after typing
 * pauses. Location visibility and location text are computed properties, refreshed by a merged
 * subscription over the map-offline flag, the presence of a location and the photo. All
 * subscriptions live only while the view model is activated.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using LocalizedStrings = DordeTor.Localization.Resources;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    public class PhotoGalleryDetailViewModel : DetailDrawerViewModelBase, IActivatableViewModel
    {
        /// <summary>
        /// The PhotoTitle setter cuts longer values to this length.
        /// </summary>
        public const int PhotoTitleMaxLength = 50;

        public ViewModelActivator Activator { get; } = new ViewModelActivator();

        [Reactive]
        public IPhotoBase? Photo { get; private set; }

        [Reactive]
        public string? AddedByLabel { get; private set; }

        [Reactive]
        public string? TakenOnLabel { get; private set; }

        [Reactive]
        public string? AddedOnLabel { get; private set; }

        [Reactive]
        public bool IsMapOffline { get; set; }

        [ObservableAsProperty]
        public bool IsEditAllowed { get; private set; }

        /// <summary>
        /// Replaced for each non-null item. It is disposed when the item changes and on
        /// deactivation, so only one throttled save pipeline targets an item at a time.
        /// </summary>
        private IDisposable photoTitleSubscription;

        private readonly ApplicationArea area;

        private readonly DordeTorEvents? events;

        private string? photoTitle;
        public string? PhotoTitle
        {
            get => photoTitle;
            set
            {
                // A 60-character value keeps its first 50 characters. The change notification is
                // raised on every set, which is what feeds the throttled save pipeline.
                photoTitle = value != null && value.Length > PhotoTitleMaxLength ? value.Substring(0, PhotoTitleMaxLength) : value;
                this.RaisePropertyChanged(nameof(PhotoTitle));
            }
        }

        public bool PreventTags { get; }

        [ObservableAsProperty]
        public bool HasLocation { get; private set; }

        public PhotoGalleryDetailViewModel(DataModels.Project project, ApplicationArea area, IObservable<bool> isEditAllowed, IObservable<IPhotoGalleryItem?> currentImageItem, DordeTorEvents? events = null, bool preventTags = false)
        {
            this.area = area;
            this.events = events;
            PreventTags = preventTags;
            ShowDeleteButton = true;
            Title = LocalizedStrings.PhotoDetailsDrawerTitle;

            this.WhenActivated(disposables =>
                {
                    // The title subscription is reassigned per item rather than added to the
                    // activation bag, so it has to be disposed explicitly here.
                    disposables.Add(() =>
                        {
                            photoTitleSubscription?.Dispose();
                        });

                    isEditAllowed.ToPropertyEx(this, x => x.IsEditAllowed)
                        .AddTo(disposables);

                    currentImageItem
                        .Subscribe(item =>
                            {
                                // Disposed before the null check, so a null item stops saves to
                                // the previous item while its fields stay displayed.
                                photoTitleSubscription?.Dispose();

                                if (item == null)
                                    return;

                                Photo = item.PhotoBase;
                                // Assigned before the new subscription exists, so loading an item
                                // does not itself schedule a save.
                                PhotoTitle = item.Title;

                                var savePhotoTitleCommand =
                                    ReactiveCommandEx.Create(() => SavePhotoTitle(item, PhotoTitle));

                                // ObservableForProperty skips the current value. The throttle
                                // waits until the title is unchanged for TypingDebounce, and the
                                // command captures this particular item.
                                photoTitleSubscription = this.ObservableForProperty(x => x.PhotoTitle)
                                    .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                                    .SafeInvokeCommand(savePhotoTitleCommand);

                                AddedByLabel = string.Format(LocalizedStrings.AddedByCreatorFormat, item.CreatedByName);
                                AddedOnLabel = string.Format(LocalizedStrings.AddedOnDateTimeFormat,
                                    item.UserCreatedDate.ToLocalTime());
                                // Stays null when the photo has no capture date, rather than
                                // formatting an empty value.
                                TakenOnLabel = Photo?.TakenOnDate == null
                                    ? null
                                    : string.Format(LocalizedStrings.TakenOnDateTimeFormat,
                                        Photo.TakenOnDate.Value.ToLocalTime());
                            })
                        .AddTo(disposables);

                    // HasLocation is true only when both latitude and longitude are non-null.
                    this.WhenAnyValue(x => x.Photo)
                        .Select(
                            photo =>
                                photo is { Latitude: { }, Longitude: { } })
                        .ToPropertyEx(this, x => x.HasLocation)
                        .AddTo(disposables);

                    // ShowMap and LocationLabelText have no backing fields, so their change
                    // notifications are raised manually whenever any input they read changes.
                    Observable.Merge(
                            this.ObservableForProperty(x => x.IsMapOffline)
                                .ToUnit(),
                            this.ObservableForProperty(x => x.HasLocation)
                                .ToUnit(),
                            this.ObservableForProperty(x => x.Photo)
                                .ToUnit())
                        .Subscribe(_ =>
                            {
                                this.RaisePropertyChanged(nameof(LocationLabelText));
                                this.RaisePropertyChanged(nameof(ShowMap));
                            })
                        .AddTo(disposables);
                }
            );
        }

        public bool ShowMap => !IsMapOffline && HasLocation;

        public string? LocationLabelText
        {
            get
            {
                // The offline message takes precedence even when coordinates exist.
                if (IsMapOffline)
                {
                    return LocalizedStrings.MapOffline;
                }

                if (Photo?.Latitude != null && Photo?.Longitude != null)
                {
                    // N6 gives six decimals in the current culture, e.g. 48.1234567 becomes
                    // 48.123457.
                    return string.Format(LocalizedStrings.LatitudeLongitudeSeparator, string.Format("{0:N6}", Photo.Latitude), string.Format("{0:N6}", Photo.Longitude));
                }

                return LocalizedStrings.None;
            }
        }

        /// <summary>
        /// Snapshots are saved without checking IsEditAllowed. Other items are saved only when
        /// allowed and backed by a Photo. In every other case the displayed title is reset to the
        /// item's stored title on the main thread scheduler. The field set and the edit event share
        /// one transaction.
        /// </summary>
        private void SavePhotoTitle(IPhotoGalleryItem photoGalleryItem, string? newTitle)
        {
            if (photoGalleryItem == null)
                return;

            if (photoGalleryItem is Snapshot snapshot)
            {
                snapshot.Project.Edit(tx =>
                    {
                        tx.Set(snapshot, x => x.Title, newTitle);
                        events?.EntityEdited.Fire(snapshot, area, tx);
                    }
                );
            }
            else if (photoGalleryItem.IsEditAllowed)
            {
                var photoBase = photoGalleryItem.PhotoBase;
                if (photoBase is Photo photo)
                {
                    photo.Project.Edit(tx =>
                        {
                            tx.Set(photo, x => x.Title, newTitle);
                            events?.EntityEdited.Fire(photo, area, tx);
                        }
                    );
                }
                else
                {
                    Logger.LogError("Invalid photo type for saving title");
                    RxApp.MainThreadScheduler.Invoke(() => PhotoTitle = photoGalleryItem.Title);
                }
            }
            else
            {
                RxApp.MainThreadScheduler.Invoke(() => PhotoTitle = photoGalleryItem.Title);
            }
        }
    }
}
