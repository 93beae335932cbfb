/*
 * Callback contract for binary downloads, keyed by project uid: a download run starting with stats
 * and stopping, each binary's status change or error, and aggregate status changes.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;

namespace DordeTor.Foundation
{
    /// <summary>
    /// Receives the native core's binary download events.
    /// </summary>
    public interface IBinaryDownloadStatus
    {
        void BinariesDidStartDownloading(BinaryDownloadStats stats, string projectUid);

        void BinaryStatusChanged(string projectUid, BinaryDataModel newModel);

        void BinaryDownloadDidError(BinaryDataModel model, string projectUid);

        /// <summary>
        /// Unlike the notifications, this and PostProcessBinary return a bool that the caller
        /// receives back.
        /// </summary>
        bool BinaryShouldBeDeleted(BinaryDataModel model, string projectUid);

        bool PostProcessBinary(PostprocessingBinaryDataModel processingModel, string projectUid);

        void BinariesDidStopDownloading(string projectUid);

        void AggregatedStatusChanged(string projectUid);
    }
}
