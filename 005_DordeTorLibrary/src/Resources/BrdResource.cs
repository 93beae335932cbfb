/*
 * Tracks one binary file of a project through a status value kept behind a lock and a one-shot
 * TaskCompletionSource that callers await. The starting status comes from whether the file already
 * exists at the path Configuration.GalbeVanResource builds from the relative path. Later statuses
 * arrive through UpdateStatus, which also raises property-change notifications for the two
 * properties derived from the status. The first terminal status completes the task, and later ones
 * only change the stored status. ChangePriority returns that task and, for High or Highest
 * priority, asks the project context's downloader to move the file forward.
 */
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Library.Network;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using System.Threading.Tasks;

namespace DordeTor.Library.Resources
{
    public class BrdResource : NotifyPropertyChanged, IResource
    {
        /// <summary>
        /// Read only in ChangePriority, to open the project context whose downloader is asked to
        /// prioritize this file.
        /// </summary>
        protected readonly string projectUid;

        /// <summary>
        /// Completed with the first terminal status passed to UpdateStatus; TrySetResult ignores
        /// later calls, so an awaiter that saw Failed keeps that result even if Success follows.
        /// </summary>
        private readonly TaskCompletionSource<BinaryDownloadStatus> taskCompletionSource = new TaskCompletionSource<BinaryDownloadStatus>();

        /// <summary>
        /// Guards status, which UpdateStatus writes and the two status properties read from
        /// whatever thread calls them.
        /// </summary>
        private readonly object locker = new object();

        private BinaryDownloadStatus status;

        public BrdResource(string projectUid, BinaryType type, string ownerUid, string relativeFilePath)
        {
            this.projectUid = projectUid;
            RelativeFilePath = relativeFilePath;
            // DeployPath is fixed here, so IsDeployed and the existence check just below both look
            // at this one path.
            DeployPath = Configuration.GalbeVanResource(relativeFilePath);
            BinaryType = type;
            OwnerUid = ownerUid;

            // Starting state comes from the disk: an existing file counts as Success and already
            // completes the task, otherwise the resource starts as Missing.
            if (System.IO.File.Exists(DeployPath))
            {
                UpdateStatus(BinaryDownloadStatus.Success);
            }
            else
            {
                UpdateStatus(BinaryDownloadStatus.Missing);
            }
        }

        public string RelativeFilePath { get; }
        
        public string DeployPath { get; }

        /// <summary>
        /// Always null; this file is located through RelativeFilePath and DeployPath.
        /// </summary>
        public string Url => null;

        /// <summary>
        /// Checks the disk on each read, so it can be true while the status is still Missing or
        /// Pending if the file appears before an update arrives.
        /// </summary>
        public virtual bool IsDeployed => System.IO.File.Exists(DeployPath);

        /// <summary>
        /// Missing, Pending and Downloading count as awaiting download, so Failed, Canceled,
        /// PermanentlyFailed and Unknown return false.
        /// </summary>
        public bool DownloadedOrAwaitingDownload
        {
            get
            {
                lock (locker)
                {
                    return status == BinaryDownloadStatus.Success
                        || status == BinaryDownloadStatus.Missing
                        || status == BinaryDownloadStatus.Pending
                        || status == BinaryDownloadStatus.Downloading;
                }
            }
        }

        public BinaryType BinaryType { get; }

        public string OwnerUid { get; }

        public DownloadStatus DownloadStatus
        {
            get
            {
                lock (locker)
                {
                    DownloadStatus result;
                    // Pending and Downloading both map to Started; PermanentlyFailed and Unknown are
                    // reported as Failed, and any unlisted value falls back to Pending.
                    switch (status)
                    {
                        case BinaryDownloadStatus.Missing:
                            result = DownloadStatus.Pending;
                            break;
                        case BinaryDownloadStatus.Pending:
                            result = DownloadStatus.Started;
                            break;
                        case BinaryDownloadStatus.Downloading:
                            result = DownloadStatus.Started;
                            break;
                        case BinaryDownloadStatus.Failed:
                            result = DownloadStatus.Failed;
                            break;
                        case BinaryDownloadStatus.Success:
                            result = DownloadStatus.Completed;
                            break;
                        case BinaryDownloadStatus.Canceled:
                            result = DownloadStatus.Cancelled;
                            break;
                        case BinaryDownloadStatus.PermanentlyFailed:
                            result = DownloadStatus.Failed;
                            break;
                        case BinaryDownloadStatus.Unknown:
                            result = DownloadStatus.Failed;
                            break;
                        default:
                            result = DownloadStatus.Pending;
                            break;
                    }
                    return result;
                }
            }
        }

        public override string ToString()
        {
            return $"{BinaryType} resource for {OwnerUid}";
        }

        /// <summary>
        /// Stores the status under the lock but completes the task and raises notifications outside
        /// it, so task continuations and property-change handlers run without the lock held.
        /// </summary>
        public void UpdateStatus(BinaryDownloadStatus status)
        {
            lock (locker)
            {
                this.status = status;
            }

            // Success, Canceled, Failed, PermanentlyFailed and Unknown end the wait; Missing, Pending and
            // Downloading leave the task pending.
            switch (status)
            {
                case BinaryDownloadStatus.Success:
                case BinaryDownloadStatus.Canceled:
                case BinaryDownloadStatus.Failed:
                case BinaryDownloadStatus.PermanentlyFailed:
                case BinaryDownloadStatus.Unknown:
                    taskCompletionSource.TrySetResult(status);
                    break;
            }

            // Both properties derive from status, so both are announced on every call, even when
            // the value did not change.
            OnPropertyChanged(nameof(DownloadStatus));
            OnPropertyChanged(nameof(DownloadedOrAwaitingDownload));
        }

        /// <summary>
        /// TrySetResult completes the task normally for every terminal status, Failed and Canceled
        /// included, so once any of them has arrived no prioritizing is requested. Priorities below
        /// High never reach the downloader.
        /// </summary>
        public virtual Task ChangePriority(IDownloadManager downloadManager, DownloadPriority priority, bool preventAddToQueue = false)
        {
            if (!taskCompletionSource.Task.IsCompletedSuccessfully
                && (priority == DownloadPriority.High || priority == DownloadPriority.Highest))
            {
                // The context is opened for this one request and disposed when the using block
                // ends.
                using(var context = GalbeVanContextExtensions.ProjectContext(Foundation.GalbeVanContext.Instance, projectUid))
                {
                    context.BinaryResourceDownloader.PrioritizeDownload__(RelativeFilePath);
                }
            }

            return taskCompletionSource.Task;
        }
    }
}
