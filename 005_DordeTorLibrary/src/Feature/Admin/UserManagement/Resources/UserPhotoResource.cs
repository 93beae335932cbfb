/*
 * Downloadable resource for one user's full-size photo, stored at the photo path derived from the
 * user uid and handled by the project's download manager.
 */
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Resources;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Feature.Admin.UserManagement.Resources
{
	public class UserPhotoResource : Resource
	{
		/// <summary>
		/// Asks for a download whenever the file is not yet deployed.
		/// </summary>
		public override bool NeedsDownload => !IsDeployed;

		public UserPhotoResource(string url, string uid, Project project)
            : base(ResourceType.UserPhoto,
                  project.Uid,
                  uid,
                  url,
                  Configuration.GetUserPhotoFilePath(uid),
                  project.Summary.DownloadManager)
		{ }

        protected override async Task OnDeploy(IDownloadManager downloadManager)
        {
            // A null URL skips the base deploy, so a user without a photo triggers no download.
            if (Url != null)
            {
                await base.OnDeploy(downloadManager);
            }
        }
    }
}
