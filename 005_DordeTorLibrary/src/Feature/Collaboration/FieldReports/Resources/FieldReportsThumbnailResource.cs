/*
 * Describes a field report's thumbnail image, stored at a path derived from its uid and project
 * uid and fetched through the project's download manager.
 */
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Resources
{
    public class FieldReportsThumbnailResource : Resource
    {
        /// <summary>
        /// The image counts as needing a download whenever it is not deployed.
        /// </summary>
        public override bool NeedsDownload => !IsDeployed;

        public FieldReportsThumbnailResource(string url, string uid, Project project)
          : base(ResourceType.FieldReportThumbnail, project.Uid, uid, url, Configuration.GetFieldReportThumbnailPath(uid, project.Uid), project.Summary.DownloadManager)
        {
        }

        protected override async Task OnDeploy(IDownloadManager downloadManager)
        {
            // When there is no URL, deploying does nothing.
            if (Url == null)
                return;

            await base.OnDeploy(downloadManager);
        }
    }
}
