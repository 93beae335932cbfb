/*
 * A deployable resource with its URL, deploy path and download state. ChangePriority takes the
 * download manager as an argument, and preventAddToQueue defaults to false.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using DordeTor.Library.Network;

namespace DordeTor.Library.Resources {
    public interface IResource : INotifyPropertyChanged {
        string DeployPath { get; }
        string Url { get; }
        bool IsDeployed { get; }

        DownloadStatus DownloadStatus { get; }
        bool DownloadedOrAwaitingDownload { get; }
Task ChangePriority(IDownloadManager downloadManager, DownloadPriority priority, bool preventAddToQueue = false);
    }
}
