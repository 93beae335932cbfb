using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Library.Network;

namespace DordeTor.Library.Utils
{
    public static class BinaryDownloadStatusExtensions
    {
        public static object BinaryDownloadNamespace { get; private set; }

        public static BinaryStatusClass StatusClass(this BinaryDownloadStatus @this)
        {
            return BinaryDataNamespace.StatusClassFor(@this);
        }

        public static BinaryDownloadStatus CoalescedWith(this BinaryDownloadStatus @this, BinaryDownloadStatus that)
        {
            return BinaryDataNamespace.CoalesceStatuses(@this, that);
        }

        public static DownloadStatus ToDordeTorStatus(this BinaryDownloadStatus @this)
        {
            BinaryStatusClass statusClass = @this.StatusClass();
            switch (statusClass)
            {
                case BinaryStatusClass.Downloading:
                    return DownloadStatus.Started;
                case BinaryStatusClass.Cancelled:
                    return DownloadStatus.Cancelled;
                case BinaryStatusClass.Failed:
                    return DownloadStatus.Failed;
                case BinaryStatusClass.Completed:
                    return DownloadStatus.Completed;
                default:
                    return DownloadStatus.Failed;
            }
        }

        public static bool DownloadedOrAwaitingDownload(this BinaryDownloadStatus @this)
        {
            BinaryStatusClass statusClass = @this.StatusClass();
            switch (statusClass)
            {
                case BinaryStatusClass.Downloading:
                case BinaryStatusClass.Completed:
                    return true;
                case BinaryStatusClass.Cancelled:
                case BinaryStatusClass.Failed:
                    return false;
                default:
                    return false;
            }
        }
    }
}
