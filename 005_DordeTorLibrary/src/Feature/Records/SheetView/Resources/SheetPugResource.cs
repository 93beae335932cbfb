/*
 * Downloads a sheet's pug package and extracts the thumbnail image it carries into a separate
 * file. Whether a download is needed depends on the package alone, while full deployment also
 * needs the thumbnail. A package already on disk without its thumbnail therefore gets only the
 * extraction step on the next deploy.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Library.Network;
using DordeTor.Library.Primitives;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Records.SheetView.Resources
{
    public class SheetPugResource : Resource
    {
        public bool BugsnagSent { get; set; }

        public override bool NeedsDownload => !IsPugDeployed;

        public bool IsPugDeployed => base.IsDeployed;

        public bool IsThumbnailDeployed => File.Exists(Configuration.GetSheetThumbnailPath(ProjectId, Uid));

        public override bool IsDeployed => IsPugDeployed && IsThumbnailDeployed;

        public SheetPugResource(Sheet sheet, string url) : base(ResourceType.SheetPug, sheet, url, Configuration.GetSheetPugPath(sheet.Project.Uid, sheet.Uid))
        {
        }

        protected override async Task OnDeploy(IDownloadManager downloadManager)
        {
            if (Url != null)
            {
                await base.OnDeploy(downloadManager);
                // Skipped after cancellation; the thumbnail then stays missing and is tried again
                // on a later deploy.
                if (IsPugDeployed && !IsThumbnailDeployed && !CancellationToken.IsCancellationRequested)
                {
                    SaveThumbnail();
                }
            }
        }

        private void SaveThumbnail()
        {
            try
            {
                var reader = PugReader.Open(DeployPath);

                // More than one matching entry makes SingleOrDefault throw, which the catch below
                // reports.
                var entry = reader.Index.SingleOrDefault(x => x.Name.EndsWith("_t.png"));

                if (entry == null)
                {
                    var message = "Unable to locate thumbnail entry in pug file " + Url;
                    new InvalidDataException(message).ReportAsWarning(message);
                    return;
                }

                using (var file = File.Create(Configuration.GetSheetThumbnailPath(ProjectId, Uid)))
                {
                    reader.GetFile(entry).CopyTo(file);
                }
            }
            catch (Exception e)
            {
                // Failures are reported as warnings and swallowed, so deployment finishes without
                // a thumbnail.
                e.ReportAsWarning("Failed to create thumbnail for sheet " + Uid);
            }
        }
    }
}
