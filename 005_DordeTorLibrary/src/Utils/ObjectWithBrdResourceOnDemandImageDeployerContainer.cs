/*
 * Turns objects that carry a resource into local file paths for on-demand images, raising a
 * resource's download priority when it is needed and lowering it when it is not. The object
 * overloads pick the thumbnail or full resource through ItemResource and hand it to the IResource
 * overloads.
 */
using DordeTor.Library.Network;
using System.IO;
using System.Threading.Tasks;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Utils
{
    public class ObjectWithBrdResourceOnDemandImageDeployerContainer : IOnDemandImageDeployerContainer
    {
        // IOnDemandImageDeployerContainer functions

        public async Task<string> Prioritize(
            object item,
            System.Action<bool> isDeploying,
            bool useThumbnail,
            bool addToQueue = false)
        {
            var resource = ItemResource(item, useThumbnail);
            if (resource == null)
            {
                return null;
            }
            return await Prioritize(resource, isDeploying, addToQueue);
        }

        public async Task<string> Prioritize(IResource resource, System.Action<bool> isDeploying, bool addToQueue = false)
        {
            // A file already at the deploy path is returned at once, without calling isDeploying.
            if (File.Exists(resource.DeployPath))
            {
                return resource.DeployPath;
            }
            // isDeploying is told true only while a download is awaited and is reset to false
            // afterwards; the path is returned only if the resource reports deployed after the
            // wait.
            isDeploying(!resource.IsDeployed);
            if (!resource.IsDeployed)
            {
                await resource.ChangePriority(null, DownloadPriority.High, !addToQueue);
            }
            isDeploying(false);
            return resource.IsDeployed ? resource.DeployPath : null;
        }

        public async Task Deprioritize(object item, bool useThumbnail)
        {
            var resource = ItemResource(item, useThumbnail);
            await Deprioritize(resource);
        }

        public async Task Deprioritize(IResource resource)
        {
            if (resource != null && !resource.IsDeployed)
            {
                await resource.ChangePriority(null, DownloadPriority.Normal, true);
            }
        }

        /// <summary>
        /// Items that do not implement IObjectWithBrdResource give null, which the Prioritize
        /// overload turns into a null path and Deprioritize ignores.
        /// </summary>
        public IResource ItemResource(object item, bool thumbnail = true)
        {
            var objectWithResource = item as IObjectWithBrdResource;
            return thumbnail ? objectWithResource?.ThumbnailResource : objectWithResource?.Resource;
        }
    }
}
