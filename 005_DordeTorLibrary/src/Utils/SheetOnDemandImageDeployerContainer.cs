/*
 * Gets a sheet's thumbnail image on demand. An existing file is returned at once. Otherwise the
 * sheet's thumbnail resource is raised to high download priority, and its path is returned only
 * once it is deployed. Deprioritize moves an undeployed resource back to normal priority.
 */
using System.Threading.Tasks;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Utils
{
  public class SheetOnDemandImageDeployerContainer : IOnDemandImageDeployerContainer
  {
    private readonly IDownloadManager downloadManager;

    public SheetOnDemandImageDeployerContainer(IDownloadManager downloadManager)
    {
      this.downloadManager = downloadManager;
    }

    public async Task<string> Prioritize(object item, System.Action<bool> isDeploying, bool useThumbnail = false, bool addToQueue = false)
    {
      var sheet = (ISheetBase) item;
      if (!System.IO.File.Exists(sheet.ThumbnailPath))
      {
        var sheetResource = ItemResource(item, useThumbnail);

        // isDeploying is raised only when a download is needed, and it is reset after the awaited
        // priority change.
        isDeploying(!sheetResource.IsDeployed);

        if (!sheetResource.IsDeployed)
        {
          await sheetResource.ChangePriority(downloadManager, DownloadPriority.High, !addToQueue);
        }

        isDeploying(false);

        return sheetResource.IsDeployed ? sheet.ThumbnailPath : null;
      }

      return sheet.ThumbnailPath;
    }

    public async Task Deprioritize(object item, bool useThumbnail = false)
    {
      var sheetResource = ItemResource(item, useThumbnail);

      if (sheetResource != null && !sheetResource.IsDeployed)
      {
        await sheetResource.ChangePriority(downloadManager, DownloadPriority.Normal, true);
      }
    }

    public IResource ItemResource(object item, bool thumbnail = true)
    {
      // Both flags are ignored here: a sheet yields its thumbnail resource, and a null item yields
      // null.
      return ((ISheetBase) item)?.ThumbnailResource;
    }
  }
}
