/*
 * Changes the download priority of a photo's image resource, full size or thumbnail, so the image
 * is fetched on demand. Prioritize raises the resource to High and returns its local path once it
 * is deployed, reporting progress through a callback. Deprioritize puts resources that are not yet
 * deployed back to Normal.
 */
using System.IO;
using System.Threading.Tasks;

using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Utils
{
    public class PhotoOnDemandImageDeployerContainer : IOnDemandImageDeployerContainer
    {
        private readonly IDownloadManager downloadManager;

        public PhotoOnDemandImageDeployerContainer(IDownloadManager downloadManager)
        {
            this.downloadManager = downloadManager;
        }
        public async Task<string> Prioritize(object item, System.Action<bool> isDeploying,
            bool useThumbnail, bool addToQueue = false)
        {
            var resource = ItemResource(item, useThumbnail);
            if (resource == null)
            {
                return null;
            }
            return await PrioritizePhoto(downloadManager, resource, isDeploying, addToQueue);
        }

        internal static async Task<string> PrioritizePhoto(IDownloadManager downloadManager, IResource resource, System.Action<bool> isDeploying, bool addToQueue = false)
        {
            // If the file already exists, the path is returned at once without calling
            // isDeploying.
            if (File.Exists(resource.DeployPath))
            {
                return resource.DeployPath;
            }
            // isDeploying is told true only when a download is needed, and false once the priority
            // change has been awaited. The path is returned only if the resource reports deployed
            // by then; otherwise the result is null.
            isDeploying(!resource.IsDeployed);
            if (!resource.IsDeployed)
            {
                await resource.ChangePriority(downloadManager, DownloadPriority.High, preventAddToQueue: !addToQueue);
            }
            isDeploying(false);
            return resource.IsDeployed ? resource.DeployPath : null;
        }


        public async Task Deprioritize(object item, bool useThumbnail)
        {
            var resource = ItemResource(item, useThumbnail);

            // Null resources and resources that are already deployed are left unchanged.
            if (resource != null && !resource.IsDeployed)
            {
                await DeprioritizePhoto(downloadManager, resource);
            }
        }

        internal static async Task DeprioritizePhoto(IDownloadManager downloadManager, IResource resource)
        {
            await resource.ChangePriority(downloadManager, DownloadPriority.Normal, preventAddToQueue: true);
        }

        public IResource ItemResource(object item, bool thumbnail)
        {
            // A non-null item that is not an IPhotoBase throws InvalidCastException. A null item
            // yields null, so Prioritize returns null and Deprioritize does nothing.
            var photo = (IPhotoBase)item;
            return thumbnail ? photo?.ThumbnailResource : photo?.Resource;
        }
    }
}
