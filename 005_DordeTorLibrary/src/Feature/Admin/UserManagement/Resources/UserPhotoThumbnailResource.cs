/*
 * Downloadable resource for one user's photo thumbnail, stored at the thumbnail path derived from
 * the user uid and handled by the project's download manager.
 */
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Resources;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Feature.Admin.UserManagement.Resources
{
    public class UserPhotoThumbnailResource : Resource
    {
        /// <summary>
        /// Asks for a download whenever the thumbnail file is not yet deployed.
        /// </summary>
        public override bool NeedsDownload => !IsDeployed;

        public UserPhotoThumbnailResource(string url, string uid, Project project)
            : base(ResourceType.UserPhotoThumbnail,
                  project.Uid,
                  uid,
                  url,
                  Configuration.GetUserPhotoThumbnailPath(uid),
                  project.Summary.DownloadManager)
        { }

        protected override async Task OnDeploy(IDownloadManager downloadManager)
        {
            // A null URL skips the base deploy, so a user without a thumbnail triggers no
            // download.
            if (Url != null)
            {
                await base.OnDeploy(downloadManager);
            }
        }
    }
}
