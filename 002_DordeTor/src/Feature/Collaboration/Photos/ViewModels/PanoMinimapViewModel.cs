/*
 * Keeps a minimap image and a list of 360-degree photo annotations in step with the selected
 * photo. PhotosAnnotation is derived from the selected photo's first annotation link, and the
 * SelectedPhotoViewModel setter raises its change by hand. One subscription reloads the sheet
 * thumbnail as the minimap bitmap. A second subscription reruns when the selection, its image URL,
 * the annotation or the minimap's Loaded event changes, and passes the sheet's 360 photo
 * annotations to the caller's callback on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using static DordeTor.Utils.Loggers.Logger;

using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;

namespace DordeTor.Feature.Collaboration.Photos.ViewModels
{
    public class PanoMinimapViewModel : BaseViewModel
    {
        private PhotoItemViewModel selectedPhotoViewModel;

        [Reactive]
        public ObservableCollection<PhotoItemViewModel> PhotoCollection { get; set; }
       
        /// <summary>
        /// This is null when nothing is selected, when the photo base is not a Photo, or when there
        /// are no annotation links. Only the first link is used.
        /// </summary>
        public Library.DataModels.Annotations.Photos PhotosAnnotation => (SelectedPhotoViewModel?.ImageItem.PhotoBase as Photo)?.AnnotationPhotos.FirstOrDefault()?.Annotation;

        [Reactive]
        public BitmapSource MinimapBitmapSource { get; set; }

        public IApplication Application { get; set; }

        [Reactive]
        public PerspectiveCamera PerspectiveCamera { get; private set; }

        public PhotoItemViewModel SelectedPhotoViewModel
        {
            get => selectedPhotoViewModel;
            set
            {
                // The full image is requested before the field is stored, even when the value has
                // not changed.
                value?.GetFullImage();
                this.RaiseAndSetIfChanged(ref selectedPhotoViewModel, value);
                // PhotosAnnotation has no backing field or setter, so its change notice must be
                // raised here. Without it, the thumbnail and rebuild subscriptions would not see
                // the new sheet.
                this.RaisePropertyChanged(nameof(PhotosAnnotation));
            }
        }

        public PanoMinimapViewModel(
            Func<IReadOnlyList<Library.DataModels.Annotations.Photos>, CompositeDisposable> createPhotosAction, IObservable<RoutedEventArgs> minimapLoaded)
        {
            this.WhenAnyValueNotNull(t => t.PhotosAnnotation)
                .Subscribe(_ =>
                {
                    // A missing sheet or an empty thumbnail path clears the minimap instead of
                    // keeping the previous image.
                    var hasImage = !string.IsNullOrEmpty(PhotosAnnotation?.Sheet?.ThumbnailPath);
                    MinimapBitmapSource = hasImage ? ImageLoader.LoadImage(PhotosAnnotation.Sheet.ThumbnailPath) : null;
                })
                .AddTo(disposables);

            // Each trigger is reduced to Unit, so any one of them causes a rebuild from the
            // current state, including the view's Loaded event.
            Observable.Merge(
                          this.WhenAnyValueNotNull(t => t.SelectedPhotoViewModel).ToUnit(),
                          this.WhenAnyValueNotNull(t => t.SelectedPhotoViewModel.ImageUrl).ToUnit(),
                          this.WhenAnyValueNotNull(t => t.PhotosAnnotation).ToUnit(),
                          minimapLoaded.ToUnit()
                        )
                    .Where(_ => PhotosAnnotation != null && SelectedPhotoViewModel?.ImageUrl != null)
                    .Select(_ => PhotosAnnotation.Sheet.Annotations
                                       .OfType<Library.DataModels.Annotations.Photos>()
                                       .Where(t => t.Items.Any(y => y.Is360))
                                       .ToImmutableList())
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(photos => { createPhotosAction(photos).AddTo(disposables); })
                    .AddTo(disposables);
        }
    }
}
