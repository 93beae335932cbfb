namespace DordeTor.DetailDrawers
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Threading.Tasks;
    using Autodesk.RALNONO.AnalyticsLib;
    using DordeTor.DetailDrawers.DetailEventArgs;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;

    /// <summary>
    ///     Interface to support allowing photo management within a detail drawer.
    ///     This separates the basic detail drawer functionality from what is needed to
    ///     work with photos.
    /// </summary>
    public interface IPhotoAwareDetailDrawer : IDetailDrawer
    {
        /// <summary>
        ///     Local method to Add Photos given a file.
        /// </summary>
        /// <param name="photoFiles">Files to upload.</param>
        /// <param name="origin">Origin of photo add.</param>
        /// <param name="tags">Initial photo tags.</param>
        /// <returns>Collection of uploaded photo items.</returns>
        Task<IEnumerable<IPhotoGalleryItem>> AddPhotos(
            string[] photoFiles,
            ImageOrigin origin,
            ImmutableList<PhotoTagViewModel> tags
        );

        /// <summary>
        ///     Event called when the user clicks on a photo.
        /// </summary>
        event EventHandler<LaunchPhotoGalleryEventArgs> PhotoClicked;

        /// <summary>
        ///     Event called when the user wants to add a photo.
        /// </summary>
        event EventHandler<PhotoAddRequestedEventArgs> AddPhotosRequested;
    }
}
