/*
 * Resource for a photo or its thumbnail that can skip downloading. A file left at the older
 * ".photo" location is moved into the deploy path instead, and a locally created photo waits for
 * its DownloadStatus to reach Completed. Other cases go through the base download.
 */
using System;
using System.IO;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;
using ReactiveUI;

namespace DordeTor.Library.Feature.Collaboration.Photos
{
    public class PhotoResource : Resource
    {
        public bool CreatedLocally { get; set; } = false;

        /// <summary>
        /// For example project "p1", photo "a" looks for &lt;root&gt;/p1/photos/a.photo, or
        /// a_t.photo for a thumbnail.
        /// </summary>
        public override bool NeedsDownload => !File.Exists(OldPhotoPath) && !CreatedLocally;
        private string OldPhotoPath => Type == ResourceType.PhotoThumbnail
            ? GetOldPhotoThumbnailPath(ProjectId, Uid)
            : GetOldPhotoPath(ProjectId, Uid);

        private static string GetOldPhotoPath(string projectId, string photoId)
        {
            return Path.Combine(Configuration.RootProjectDataDirectory, projectId, "photos", photoId + ".photo");
        }

        private static string GetOldPhotoThumbnailPath(string projectId, string photoId)
        {
            return Path.Combine(Configuration.RootProjectDataDirectory, projectId, "photos", photoId) + "_t.photo";
        }
        
        public PhotoResource(ResourceType resourceType, ProjectObject photo, string url, string localPath) : 
        base(resourceType, photo, url, localPath) {
            if (!(photo is IPhotoBase)) {
                throw new ArgumentException("ProjectObject needs to be a IPhotoBase");
            }
        }

        public override Task ChangePriority(IDownloadManager downloadManager, DownloadPriority priority, bool startIfNotStarted = true) {
            // When nothing needs downloading, deploys right away instead of queuing at a priority.
            return NeedsDownload ? base.ChangePriority(downloadManager, priority, startIfNotStarted) : OnDeploy(downloadManager);
        }

        protected override Task OnDeploy(IDownloadManager downloadManager) {
            if (CancellationToken.IsCancellationRequested) {
                return Task.CompletedTask;
            }

            // An old-location file is moved rather than copied, so it is found at most once.
            if (File.Exists(OldPhotoPath)) {
                Directory.CreateDirectory(Configuration.GetPhotoDirectory(ProjectId, Uid));
                File.Move(OldPhotoPath, DeployPath);
                return Task.CompletedTask;
            }
            if (CreatedLocally) {
                return WaitOnThumbnail();
            }

            return base.OnDeploy(downloadManager);
        }

        /// <summary>
        /// WhenAnyValue emits the current value first, so this finishes at once if the status is
        /// already Completed.
        /// </summary>
        public async Task WaitOnThumbnail() {
            await this.WhenAnyValue(x => x.DownloadStatus).Where(x => x == DownloadStatus.Completed).FirstAsync();
        }
    }
}
