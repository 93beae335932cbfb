/*
 * Event arguments bundling file paths, an image origin and a list of tags for a photo add request,
 * each stored exactly as passed and exposed read-only.
 */
using System;
using System.Collections.Immutable;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;

namespace DordeTor.DetailDrawers.DetailEventArgs
{
    public class PhotoAddRequestedEventArgs : EventArgs
    {
        public PhotoAddRequestedEventArgs(string[] fileList, ImageOrigin imageOrigin, ImmutableList<PhotoTagViewModel> tags)
        {
            FileList = fileList;
            ImageOrigin = imageOrigin;
            Tags = tags;
        }

        /// <summary>
        /// The caller's array is kept as is, not copied.
        /// </summary>
        public string[] FileList { get; }

        public ImageOrigin ImageOrigin { get; }

        public ImmutableList<PhotoTagViewModel> Tags { get; }
    }
}
