/*
 * Shows a photo as a card with its thumbnail, title, capture or upload date, coordinates, a 360
 * overlay and a view-on-sheet link. The constructor wires clicks on the image and on the sheet
 * hyperlink to two events. Both events pass the bound photo as sender. On activation, the fields
 * are filled once from the DataContext.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Feature.Collaboration.Photos.Equirectangular;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Photos.ItemUserControls
{
    /// <summary>
    /// Base type for PhotoPinItem
    /// </summary>
    public class PhotoPinItemBase : ViewForUserControl<IPhotoBase, PhotoPinItem>
    {
    }

    public partial class PhotoPinItem : PhotoPinItemBase
    {
        /// <summary>
        /// Both events are raised with the photo as sender and null event args, so subscribers read
        /// the photo by casting the sender.
        /// </summary>
        public event EventHandler PhotoClickEventHandler;
        public event EventHandler ViewSheetEventHandler;

        public PhotoPinItem()
        {
            InitializeComponent();
            this.photoImage.MouseUp += (_, __) => this.PhotoImage_MouseUp();
            this.sheetHyperlink.Command = ReactiveCommandEx.Create(
                () => ViewSheetEventHandler?.Invoke(ViewModel, null));
            this.WhenActivated(WhenActivated);
        }

        private void WhenActivated(CompositeDisposable disposables)
        {
            if (!(DataContext is IPhotoBase item))
            {
                return;
            }
            ViewModel = item;
            // The item must also be an IPhotoGalleryItem, or this cast throws. The
            // PhotoItemViewModel is built only to supply the thumbnail URL and image item.
            var viewModel = new PhotoItemViewModel((IPhotoGalleryItem)ViewModel);
            this.photoImage.SetValue(DordeTor.ImageControl.BackgroundImageLoadBehavior.UrlProperty, viewModel.ThumbnailUrl);
            this.photoImage.SetValue(DordeTor.ImageControl.ContainerBasedImageResourceDeployBehavior.ModelProperty, viewModel.ImageItem);
            this.title.Text = ViewModel.Title;
            // With no taken-on date, the upload date is shown with the added-on format; otherwise
            // the capture date is used. Both texts include the creator's name.
            if (!viewModel.ImageItem.TakenOnDate.HasValue)
            {
                this.takenDate.Text = string.Format(
                    Localization.Resources.PhotoAddedOnDateFormat, viewModel.ImageItem.CreatedByName,
                    viewModel.ImageItem.UserCreatedDate.ToSimpleDateAndTimeFormat());
            }
            else
            {
                this.takenDate.Text = string.Format(
                    Localization.Resources.PhotoCaptureDateFormat, viewModel.ImageItem.CreatedByName,
                    viewModel.ImageItem.TakenOnDate.Value.ToSimpleDateAndTimeFormat());
            }
            // N6 rounds to six decimals, so a latitude of 45.1234567 shows as 45.123457.
            this.location.Text = $"{ViewModel.Latitude:N6}, {ViewModel.Longitude:N6}";
            this.opaqueOverlay.Visibility = ((IPhotoGalleryItem)ViewModel).Is360.ToVisibility();
            // The property below throws NotSupportedException for any view model that is not a
            // Photo.
            this.viewOnSheetContainer.Visibility = ShouldShowViewOnSheetButton.ToVisibility();
        }

        private bool ShouldShowViewOnSheetButton
        {
            get
            {
                switch (ViewModel)
                {
                    case Photo photo:
                        // Only gallery and annotation photos can link to a sheet. An annotation on
                        // the first annotation link is checked before punches. Otherwise the first
                        // punch must have an active stamp.
                        if (photo.Type != PhotoType.Gallery && photo.Type != PhotoType.Annotation)
                        {
                            return false;
                        }

                        if (photo.AnnotationPhotos.Count > 0 &&
                            photo.AnnotationPhotos.First().Annotation != null)
                        {
                            return true;
                        }

                        if (photo.PunchPhotos.Count > 0)
                        {
                            return photo.PunchPhotos.First().Punch?.ActiveStamp != null;
                        }

                        return false;
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        private void PhotoImage_MouseUp()
        {
            PhotoClickEventHandler?.Invoke(ViewModel, null);
        }
    }
}
