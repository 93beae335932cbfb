/*
 * Payload for a viewed gallery photo with its application area and navigation action, all set once
 * by the constructor.
 */
using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
    public class PhotoViewedEventArgs : EventArgs
    {
        public ApplicationArea Area { get; }
        public IPhotoGalleryItem Photo { get; }
        public NavigationAction NavigationAction { get; }
        
        public PhotoViewedEventArgs(IPhotoGalleryItem photo, ApplicationArea area, NavigationAction navigationAction)
        {
            Area = area;
            Photo = photo;
            NavigationAction = navigationAction;
        }
    }
}
