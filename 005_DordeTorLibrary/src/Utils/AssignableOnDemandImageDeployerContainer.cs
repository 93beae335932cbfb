/*
 * Lets callers raise or lower the download priority of the image behind an assignable object and
 * get its local path once it exists. Prioritize goes from an object to its full-size or thumbnail
 * resource. If a file already sits at the deploy path, it returns that path at once. Otherwise it
 * asks the download manager for high priority and reports progress through the isDeploying
 * callback. Deprioritize puts a resource that is not yet deployed back to normal priority.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Utils
{
    public class AssignableOnDemandImageDeployerContainer : IOnDemandImageDeployerContainer
    {
        private readonly IApplication application;
        private readonly IDownloadManager downloadManager;

        public AssignableOnDemandImageDeployerContainer(IApplication application, IDownloadManager downloadManager)
        {
            this.application = application;
            this.downloadManager = downloadManager;
        }

        public async Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue = false)
        {
            var resource = ItemResource(item, useThumbnail);
            // Objects that are not IAssignableObject, or that lack a resource or URL, give null
            // and no download is requested.
            if (string.IsNullOrWhiteSpace(resource?.Url))
            {
                return null;
            }

            return await Prioritize(resource, isDeploying, addToQueue);
        }

        /// <summary>
        /// The resource must be non-null here; only the object overload checks for that.
        /// </summary>
        public async Task<string> Prioritize(IResource resource, Action<bool> isDeploying, bool addToQueue = false)
        {
            // An existing file at DeployPath returns at once, without checking IsDeployed.
            if (!File.Exists(resource.DeployPath))
            {
                //deploy if necessary
                isDeploying(!resource.IsDeployed);
                if (!resource.IsDeployed)
                {
                    await resource.ChangePriority(downloadManager, DownloadPriority.High, !addToQueue);
                }

                isDeploying(false);

                // The result depends on IsDeployed after the await; if the resource is still not
                // deployed, null is returned even though the request was made.
                if (resource.IsDeployed)
                {
                    return resource.DeployPath;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return resource.DeployPath;
            }
        }

        public async Task Deprioritize(object item, bool useThumbnail)
        {
            await Deprioritize(ItemResource(item, useThumbnail));
        }

        public async Task Deprioritize(IResource resource)
        {
            // A null resource makes this test false, and deployed resources keep their current
            // priority.
            if (!(resource?.IsDeployed ?? true) && !string.IsNullOrWhiteSpace(resource?.Url)) // if we are storing the item (downloaded), don't lower priority
            {
                await resource.ChangePriority(downloadManager, DownloadPriority.Normal, true);
            }
        }

        public IResource ItemResource(object item, bool thumbnail)
        {
            var assignable = item as IAssignableObject;
            return thumbnail ? assignable?.ThumbnailResource : assignable?.Resource;
        }
    }
}
