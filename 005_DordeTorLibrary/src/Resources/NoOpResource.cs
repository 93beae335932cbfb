/*
 * A shared IResource instance that reports itself deployed and complete and has no path or URL;
 * ChangePriority returns an already finished task.
 */
using DordeTor.Library.Network;
using System.Threading.Tasks;

namespace DordeTor.Library.Resources
{
    public class NoOpResource : IResource
    {
        public static NoOpResource Instance { get; } = new NoOpResource();

        public string DeployPath => null;
        
        public string Url => null;

        public bool IsDeployed => true;

        public DownloadStatus DownloadStatus => DownloadStatus.Completed;

        public bool DownloadedOrAwaitingDownload => true;

        /// <summary>
        /// Nothing in this class raises it, since every property returns a constant.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public Task ChangePriority(IDownloadManager downloadManager, DownloadPriority priority, bool preventAddToQueue = false)
        {
            return Task.CompletedTask;
        }
    }
}
