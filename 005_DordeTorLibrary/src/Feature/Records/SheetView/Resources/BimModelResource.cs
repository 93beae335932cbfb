/*
 * Manages a downloadable BIM model archive whose usable form is an extracted folder beside it,
 * named after the archive path minus its extension. Deploying first lets the base resource
 * download. Then, on a background task, it unzips a freshly downloaded archive, deletes the
 * archive and publishes the path of the bubble.json inside the folder. Presence of that folder is
 * what counts as deployed, and checking for it also marks the download as completed.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Primitives;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Feature.Records.SheetView.Resources
{
    public class BimModelResource : Resource
    {
        private string bubbleManifestPath;

        /// <summary>
        /// Drops the extension, so an archive at models/abc.zip extracts into models/abc.
        /// </summary>
        public string UnzippedPath => Path.ChangeExtension(DeployPath, null);

        /// <summary>
        /// A download is needed only when the extracted folder is missing and the base deployment
        /// check also fails.
        /// </summary>
        public override bool NeedsDownload => !IsDeployed && !base.IsDeployed;

        public BimModelResource(string url, string path, string uid, Project project) : base(ResourceType.Bim, project.Uid, uid, url, path, project.Summary.DownloadManager)
        {
        }

        public override bool IsDeployed
        {
            get
            {
                var extracted = Directory.Exists(UnzippedPath);
                if (extracted)
                {
                    DownloadStatus = DownloadStatus.Completed;
                }
                return extracted;
            }
        }

        public string BubbleManifestPath
        {
            get { return bubbleManifestPath; }
            private set
            {
                if (bubbleManifestPath != value)
                {
                    bubbleManifestPath = value;
                    OnPropertyChanged(nameof(BubbleManifestPath));
                }
            }
        }

        /// <summary>
        /// When nothing needs fetching, deployment runs directly, so an archive already on disk
        /// still gets unzipped and its manifest path set.
        /// </summary>
        public override Task ChangePriority(IDownloadManager downloadManager, DownloadPriority priority, bool startIfNotStarted = true)
        {
            return NeedsDownload ? base.ChangePriority(downloadManager, priority, startIfNotStarted) : OnDeploy(downloadManager);
        }

        protected override async Task OnDeploy(IDownloadManager downloadManager)
        {
            if (Url != null)
            {
                await base.OnDeploy(downloadManager);
                if (DownloadStatus == DownloadStatus.Completed)
                {
                    await Task.Run(() =>
                    {
                        if (!IsDeployed) // If it's not deployed, it got freshly downloaded.
                        {
                            ZipUtils.UnzipToDirectory(DeployPath, UnzippedPath);
                            // Runs only after the unzip returns, so an extraction that throws
                            // leaves the archive in place.
                            IoHelpers.SafeDeleteFile(DeployPath, true);
                        }
                        BubbleManifestPath = Path.Combine(UnzippedPath, "bubble.json");
                    }, CancellationToken);
                }
            }
        }
    }
}
