/*
 * Classifies binary download statuses and translates them into the library's own DownloadStatus.
 * Classification and the merging of two statuses are both delegated to BinaryDataNamespace. The
 * methods below switch on that class, so a new status class only changes their answers if it is
 * added to their switches.
 */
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

        /// <summary>
        /// In progress maps to Started, canceled to Cancelled, error to Failed and success to
        /// Completed; any other class is reported as Failed.
        /// </summary>
        public static DownloadStatus ToDordeTorStatus(this BinaryDownloadStatus @this)
        {
            BinaryStatusClass statusClass = @this.StatusClass();
            switch (statusClass)
            {
                case BinaryStatusClass.InProgress:
                    return DownloadStatus.Started;
                case BinaryStatusClass.Canceled:
                    return DownloadStatus.Cancelled;
                case BinaryStatusClass.Error:
                    return DownloadStatus.Failed;
                case BinaryStatusClass.Success:
                    return DownloadStatus.Completed;
                default:
                    return DownloadStatus.Failed;
            }
        }

        /// <summary>
        /// True only for the in-progress and success classes; every other class, including unknown
        /// ones, gives false.
        /// </summary>
        public static bool DownloadedOrAwaitingDownload(this BinaryDownloadStatus @this)
        {
            BinaryStatusClass statusClass = @this.StatusClass();
            switch (statusClass)
            {
                case BinaryStatusClass.InProgress:
                case BinaryStatusClass.Success:
                    return true;
                case BinaryStatusClass.Canceled:
                case BinaryStatusClass.Error:
                    return false;
                default:
                    return false;
            }
        }
    }
}
