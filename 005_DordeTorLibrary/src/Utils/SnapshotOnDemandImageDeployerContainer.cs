/*
 * Fetches snapshot images on demand, and each call chooses either the full image or the thumbnail
 * resource. Prioritize returns the deploy path at once when that file exists. Otherwise it raises
 * the download to high priority, reports progress through isDeploying, and returns the path only
 * if the resource is deployed after the wait. Deprioritize moves an undeployed resource back to
 * normal priority.
 */
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Utils
{
  public class SnapshotOnDemandImageDeployerContainer : IOnDemandImageDeployerContainer
  {
    private readonly IApplication application;
    private readonly IDownloadManager downloadManager;

    public SnapshotOnDemandImageDeployerContainer(IApplication application, IDownloadManager downloadManager)
    {
      this.application = application;
      this.downloadManager = downloadManager;
    }

    public async Task<string> Prioritize(object item, System.Action<bool> isDeploying, bool useThumbnail, bool addToQueue = false)
    {
      var resource = ItemResource(item, useThumbnail);
      if (resource == null)
      {
        // If there is no snapshot, or no resource of the chosen kind, the result is null and
        // isDeploying is never called.
        return null;
      }

      return await Prioritize(resource, isDeploying, addToQueue);
    }

    public async Task<string> Prioritize(IResource resource, System.Action<bool> isDeploying, bool addToQueue = false)
    {
      if (!System.IO.File.Exists(resource.DeployPath))
      {
        isDeploying(!resource.IsDeployed);

        if (!resource.IsDeployed)
        {
          // The last argument is true unless the caller asked only to queue the download.
          await resource.ChangePriority(downloadManager, DownloadPriority.High, !addToQueue);
        }

        isDeploying(false);

        return resource.IsDeployed ? resource.DeployPath : null;
      }

      return resource.DeployPath;
    }
    
    public async Task Deprioritize(object item, bool useThumbnail)
    {
      var resource = ItemResource(item, useThumbnail);

      await Deprioritize(resource);
    }

    public async Task Deprioritize(IResource resource)
    {
      // Null resources and resources that are already deployed are left alone.
      if (resource != null && !resource.IsDeployed)
      {
        await resource.ChangePriority(downloadManager, DownloadPriority.Normal, true);
      }
    }

    public IResource ItemResource(object item, bool thumbnail = true)
    {
      var snapshot = (Snapshot) item;
      // A non-null item that is not a Snapshot makes the cast throw.
      return thumbnail ? snapshot?.ThumbnailResource : snapshot?.Resource;
    }
  }
}
