/*
 * Implements the binary download callbacks by logging them. It answers true to both yes/no
 * questions, so every binary is treated as deletable and every post-processing step as successful.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;
using DordeTor.Foundation.Utils;

namespace DordeTor.Foundation
{
    /// <summary>
    /// Sample implementation of IBinaryDownloadStatus.
    /// </summary>
    public class MockBinaryDownloadStatus : IBinaryDownloadStatus
    {
        /// <summary>
        /// The stats argument is ignored; only a fixed message is logged.
        /// </summary>
        public void BinariesDidStartDownloading(BinaryDownloadStats statis, string projectUid)
        {
            Logger.LogInfo($"Binaries did start downloading.");
        }

        public void BinaryStatusChanged(string projectUid, BinaryDataModel newModel)
        {
            Logger.LogInfo($"Status changed for {newModel.Type} - status {newModel.Status}, url {newModel.DownloadUrl}");
        }

        public void BinaryDownloadDidError(BinaryDataModel model, string projectUid)
        {
            Logger.LogError($"Download error for {model.Type} - status {model.Status}, url {model.DownloadUrl}");
        }

        /// <summary>
        /// Returning true approves deletion of every binary it is asked about.
        /// </summary>
        public bool BinaryShouldBeDeleted(BinaryDataModel model, string projectUid)
        {
            Logger.LogInfo($"Binary should be deleted: {model.Type}, {model.RelativeFilePath}");
            return true;
        }

        /// <summary>
        /// Returning true reports post-processing as successful without doing any processing.
        /// </summary>
        public bool PostProcessBinary(PostprocessingBinaryDataModel processingModel, string projectUid)
        {
            Logger.LogInfo($"Postprocess binary: {processingModel.Type} for {processingModel.OwnerId}");
            return true;
        }

        public void BinariesDidStopDownloading(string projectUid)
        {
            Logger.LogInfo("Binaries stopped downloading for project: " + projectUid);
        }

        public void AggregatedStatusChanged(string projectUid)
        {
            Logger.LogInfo("Aggregated status changed for project: " + projectUid);
        }
    }
}
