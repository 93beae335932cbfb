/*
 * Payload carrying a gallery item and an application area, both set once by the constructor.
 */
using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
    public class PhotoDeletedEventArgs : EventArgs
    {
        public ApplicationArea Area { get; }
        public IPhotoGalleryItem Photo { get; }
        public NavigationAction NavigationAction { get; }

        public PhotoDeletedEventArgs(IPhotoGalleryItem photo, ApplicationArea area)
        {
            Area = area;
            Photo = photo;
        }
    }
}
