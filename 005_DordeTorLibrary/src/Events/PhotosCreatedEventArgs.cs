/*
 * Payload for newly created gallery photos with area and image origin; the photo list is kept by
 * reference, so later changes to the caller's list show through.
 */
using System;
using System.Collections.Generic;
using DordeTor.Library.DataModels;
using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events
{
    public class PhotosCreatedEventArgs : EventArgs
    {
        public ApplicationArea Area { get; }
        public List<IPhotoGalleryItem> Photos { get; }
        public ImageOrigin ImageOrigin { get; }

        public PhotosCreatedEventArgs(List<IPhotoGalleryItem> photos, ApplicationArea area, ImageOrigin imageOrigin)
        {
            Area = area;
            Photos = photos;
            ImageOrigin = imageOrigin;
        }
    }
}
