/*
 * Presents a viewable's download state as an IResource by reading the binary resource downloader's
 * aggregate status at one revision. When the source owner differs from the viewable owner, the two
 * owners' statuses are combined. The constructor evaluates this once through a short-lived project
 * context. Later calls to Update with a downloader refresh the three reactive properties. It has
 * no deploy path or URL, and ChangePriority does nothing.
 */
using JetBrains.Annotations;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Threading.Tasks;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Library.Feature.Records.Viewables
{
    public class ViewableResource : ReactiveObject, IResource
    {
        public string DeployPath => null;

        [Reactive] public bool IsDeployed { get; private set; }

        public string Url => null;

        [Reactive] public DownloadStatus DownloadStatus { get; private set; }

        [Reactive] public bool DownloadedOrAwaitingDownload { get; private set; }

        private readonly string sourceOwnerUid;

        private readonly string viewableOwnerUid;

        /// <summary>
        /// One revision is used for both the source-owner and the viewable-owner lookups.
        /// </summary>
        private readonly long revision;

        public ViewableResource(string projectUid, string sourceOwnerUid, string viewableOwnerUid, long revision)
        {
            this.sourceOwnerUid = sourceOwnerUid;
            this.viewableOwnerUid = viewableOwnerUid;
            this.revision = revision;

            using (var context = GalbeVanContext.Instance.ProjectContext(projectUid))
            {
                Update(context.BinaryResourceDownloader);
            }
        }

        public Task ChangePriority(IDownloadManager downloadManager, DownloadPriority priority, bool preventAddToQueue = false)
        {
            // Returns an already-completed task without touching the download manager or the
            // queue.
            return Task.CompletedTask;
        }

        public void Update(BinaryResourceDownloader brd)
        {
            var sourceOwnerAggregateStatus = brd.GetAggregateStatus(sourceOwnerUid, revision);
            // When both uids are equal, one lookup is enough; otherwise the viewable owner's
            // status is merged with CoalescedWith, using the viewable owner's status as the
            // receiver.
            if (sourceOwnerUid != viewableOwnerUid)
            {
                var sheetAndViewableAggregateStatus = brd.GetAggregateStatus(viewableOwnerUid, revision);
                sourceOwnerAggregateStatus = sheetAndViewableAggregateStatus.CoalescedWith(sourceOwnerAggregateStatus);
            }

            DownloadStatus = sourceOwnerAggregateStatus.ToDordeTorStatus();
            // IsDeployed follows DownloadStatus and is true only when the mapped status is
            // Completed.
            IsDeployed = DownloadStatus == DownloadStatus.Completed;
            // This flag is taken from the combined aggregate status directly, not from the mapped
            // DownloadStatus.
            DownloadedOrAwaitingDownload = sourceOwnerAggregateStatus.DownloadedOrAwaitingDownload();
        }
    }
}
