/*
 * Event arguments carrying one photo item view model, which is set in the constructor and is
 * read-only afterwards.
 */
using System;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;

namespace DordeTor.DetailDrawers.DetailEventArgs
{
    public class LaunchPhotoGalleryEventArgs : EventArgs
    {
        public LaunchPhotoGalleryEventArgs(PhotoItemViewModel photo)
        {
            PhotoItem = photo;
        }

        public PhotoItemViewModel PhotoItem { get; }

    }
}
