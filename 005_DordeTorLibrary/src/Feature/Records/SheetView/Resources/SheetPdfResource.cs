using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Records.SheetView.Resources
{
    /// <summary>
    /// Sheet PDF download, capped at MaxSizeBytes, which is 3 MiB (3 * 1024 * 1024).
    /// </summary>
    public class SheetPdfResource : Resource
    {
        public const int MaxSizeBytes = 3145728;      

        /// <summary>
        /// The ResourceType is SheetPdf, so a project download does not count the PDF as a sheet package.
        /// </summary>
        public SheetPdfResource(Sheet sheet, string url) : base(ResourceType.SheetPdf, sheet, url, Configuration.GetSheetPdfPath(sheet.Project.Uid, sheet.Uid))
        {
            MaxDownloadSize = MaxSizeBytes;
        }

        protected override async Task OnDeploy(IDownloadManager downloadManager)
        {
            if (Url != null)
            {
                await base.OnDeploy(downloadManager);
            }
        }
    }
}
