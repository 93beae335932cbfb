/*
 * Gives the photo gallery page a non-generic base that pairs PhotoGalleryViewModel with
 * PhotoGalleryControl and passes the window and application to ViewForPage.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Photos.Screens
{
    public class PhotoGalleryControlBase : ViewForPage<PhotoGalleryViewModel, PhotoGalleryControl>
    {
        public PhotoGalleryControlBase(IContainerWindow window, IApplication application) 
            : base (window, application) { }

    }
}
