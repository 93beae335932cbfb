/*
 * Wraps one photo gallery item for display, exposing its date and its image and thumbnail URLs as
 * reactive properties. One constructor copies the paths straight from the item; the other takes
 * resource objects and sets each URL only if that resource is already deployed. Prioritize and
 * Deprioritize raise or lower the thumbnail's download priority through the download manager.
 * GetFullImage requests the full image at the highest priority, and ImageUrl or ThumbnailUrl is
 * set once its resource reports being deployed.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI.Fody.Helpers;
using System;
using System.Threading.Tasks;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    public class PhotoItemViewModel : BaseViewModel, IOnDemandImageDeployer
    {
        IResource thumbnailResource;
        IResource imageResource;

        IDownloadManager downloadManager;

        public IPhotoGalleryItem ImageItem { get; }

        /// <summary>
        /// Uses the user-created date when the item has no taken-on date.
        /// </summary>
        public DateTime TakenOnOrUserCreated => ImageItem.TakenOnDate ?? ImageItem.UserCreatedDate;

        public string TakenOnOrUserCreatedDatePretty => TakenOnOrUserCreated.ToLongDateString();

        public string TakenOnOrUserCreatedDateTimePretty => TakenOnOrUserCreated.ToSimpleDateAndTimeFormat(true, false, false);

        [Reactive] public string ImageUrl { get; private set; }

        [Reactive] public string ThumbnailUrl { get; private set; }

        public IApplication Application { get; }

        /// <summary>
        /// This constructor leaves both resources null, so GetThumbnail, Deprioritize and
        /// GetFullImage return without doing anything.
        /// </summary>
        public PhotoItemViewModel(IPhotoGalleryItem image, IApplication application = null)
        {
            Application = application;
            ImageItem = image;

            ThumbnailUrl = image.ThumbnailPath;
            ImageUrl = image.ImagePath;
        }

        public PhotoItemViewModel(IPhotoGalleryItem image,
                                  IResource thumbnailResource,
                                  IResource imageResource,
                                  IDownloadManager downloadManager = null,
                                  IApplication application = null)
        {
            Application = application;
            ImageItem = image;

            this.downloadManager = downloadManager;

            this.thumbnailResource = thumbnailResource;
            this.imageResource = imageResource;

            // A resource that is not yet deployed leaves its URL null until GetThumbnail or
            // GetFullImage fills it in.
            if (this.thumbnailResource.IsDeployed)
                ThumbnailUrl = this.thumbnailResource.DeployPath;

            if (this.imageResource.IsDeployed)
                ImageUrl = this.imageResource.DeployPath;
        }

        private async Task GetThumbnail()
        {
            // Returns early when a thumbnail URL is already set, so repeat calls cost nothing.
            if (!string.IsNullOrWhiteSpace(ThumbnailUrl) || thumbnailResource == null) return;

            if (!thumbnailResource.IsDeployed)
                await thumbnailResource.ChangePriority(downloadManager, DownloadPriority.High, false);

            // Checked again after the await. Only a deployed resource yields a URL; otherwise
            // ThumbnailUrl stays unset and a later call tries again.
            if (thumbnailResource.IsDeployed)
                ThumbnailUrl = thumbnailResource.DeployPath;
        }

        Task IOnDemandImageDeployer.Prioritize() => GetThumbnail();

        /// <summary>
        /// Drops the thumbnail back to normal priority only while it is still undeployed.
        /// </summary>
        async Task IOnDemandImageDeployer.Deprioritize()
        {
            if (thumbnailResource != null && !thumbnailResource.IsDeployed)
                await thumbnailResource.ChangePriority(downloadManager, DownloadPriority.Normal, false);
        }

        /// <summary>
        /// Requests the full image at Highest, one level above the thumbnail's High.
        /// </summary>
        public async Task GetFullImage()
        {
            if (imageResource == null) return;

            if (!imageResource.IsDeployed)
                await imageResource.ChangePriority(downloadManager, DownloadPriority.Highest, false);

            if (imageResource.IsDeployed)
                ImageUrl = imageResource.DeployPath;
        }

        /// <summary>
        /// Matches the search terms against the item's title only.
        /// </summary>
        public bool PhotoItemViewModelFilter(string[] searchTerms) => FilterUtils.Filter(searchTerms, new[] { ImageItem.Title });
    }
}
