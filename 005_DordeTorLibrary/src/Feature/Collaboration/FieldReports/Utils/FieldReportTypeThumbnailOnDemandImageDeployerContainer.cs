/*
 * Raises or lowers the download priority of a field report type's thumbnail resource through the
 * injected download manager, and returns its local path once it is deployed. Prioritize reports
 * through isDeploying whether a download is pending. Deprioritize returns undeployed resources to
 * normal priority.
 */
using System;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Utils
{
    public class FieldReportTypeThumbnailOnDemandImageDeployerContainer : IOnDemandImageDeployerContainer
    {
        private readonly IDownloadManager downloadManager;

        public FieldReportTypeThumbnailOnDemandImageDeployerContainer(IDownloadManager downloadManager)
        {
            this.downloadManager = downloadManager;
        }

        public async Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail = true, bool addToQueue = false)
        {
            var thumbnailResource = ItemResource(item, useThumbnail);

            // No resource or no deploy path means there is nothing to show, so null is returned
            // without calling isDeploying.
            if (string.IsNullOrEmpty(thumbnailResource?.DeployPath))
            {
                return null;
            }

            // Signals true only when a download is needed; the later call resets it to false
            // either way.
            isDeploying(!thumbnailResource.IsDeployed);

            if (!thumbnailResource.IsDeployed)
            {
                await thumbnailResource.ChangePriority(downloadManager, DownloadPriority.High, !addToQueue);
            }

            isDeploying(false);

            // Deployment is checked again after the await, so a path comes back only when the
            // resource is actually deployed.
            return thumbnailResource.IsDeployed ? thumbnailResource.DeployPath : null;
        }

        public async Task Deprioritize(object item, bool useThumbnail = true)
        {
            var thumbnailResource = ItemResource(item, useThumbnail);
            if (thumbnailResource != null && !thumbnailResource.IsDeployed)
            {
                await thumbnailResource.ChangePriority(downloadManager, DownloadPriority.Normal, true);
            }
        }

        /// <summary>
        /// The thumbnail flag does not change the result; the item must be a FieldReportType or the
        /// cast throws.
        /// </summary>
        public IResource ItemResource(object item, bool thumbnail = true)
        {
            var fieldReportType = (FieldReportType) item;
            return fieldReportType.ThumbnailResource;
        }
    }
}
