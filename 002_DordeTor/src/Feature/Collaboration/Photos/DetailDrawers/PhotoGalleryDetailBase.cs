/*
 * Declares the typed base that pairs the photo gallery detail view with its view model.
 */
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers
{
    public class PhotoGalleryDetailBase : ViewForUserControl<PhotoGalleryDetailViewModel, PhotoGalleryDetail> { }
}
