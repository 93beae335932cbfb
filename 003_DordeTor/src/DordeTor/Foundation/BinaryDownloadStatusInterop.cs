/*
 * Adapts native binary-download callbacks to an IBinaryDownloadStatus implementation. Model
 * arguments arrive as stable refs. Each one is wrapped through FromStableRef in a using
 * declaration, so the wrapper is disposed as soon as the handler returns. Handlers must copy any
 * data they need instead of keeping the model. Boolean handler results are passed straight back to
 * the caller.
 */
namespace DordeTor.Foundation
{
    using System;
    using static CodeGen.Lib;
    using static CodeGen.PinnedExtensions;
    using CodeGen;
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;

    internal class BinaryDownloadStatusInterop
    {
        private readonly IBinaryDownloadStatus binaryDownloadStatus;

        internal BinaryDownloadStatusInterop(IBinaryDownloadStatus binaryDownloadStatus)
        {
            this.binaryDownloadStatus = binaryDownloadStatus;
        }

        internal void BinariesDidStartDownloading(nint statsStableRef, string projectUid)
        {
            // stats is disposed when the handler returns, so the handler must not store it.
            using var stats = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDownloadStats.FromStableRef(statsStableRef);
            binaryDownloadStatus.BinariesDidStartDownloading(stats, projectUid);
        }

        internal void BinaryStatusChanged(string projectUid, nint newModelStableRef)
        {
            using var newModel = BinaryDataModel.FromStableRef(newModelStableRef);
            binaryDownloadStatus.BinaryStatusChanged(projectUid, newModel);
        }

        internal void BinaryDownloadDidError(nint modelStableRef, string projectUid, nint errorStableRef)
        {
            // Only the model is wrapped and forwarded; the handler receives the model and the
            // project uid.
            using var model = BinaryDataModel.FromStableRef(modelStableRef);
            binaryDownloadStatus.BinaryDownloadDidError(model, projectUid);
        }

        internal bool BinaryShouldBeDeleted(nint modelStableRef, string projectUid)
        {
            using var model = BinaryDataModel.FromStableRef(modelStableRef);
            // The handler's answer is returned after the model is disposed, because the using
            // declaration ends at the method exit.
            return binaryDownloadStatus.BinaryShouldBeDeleted(model, projectUid);
        }

        internal bool PostProcessBinary(nint processingModelStableRef, string projectUid)
        {
            using var processingModel = PostprocessingBinaryDataModel.FromStableRef(processingModelStableRef);
            // The processing model is valid only during PostProcessBinary, and its bool result is
            // passed straight back.
            return binaryDownloadStatus.PostProcessBinary(processingModel, projectUid);
        }

        internal void BinariesDidStopDownloading(string projectUid)
        {
            // Only the project uid is forwarded, so there is no handle to wrap or release.
            binaryDownloadStatus.BinariesDidStopDownloading(projectUid);
        }

        internal void AggregateStatusChanged(string projectUid)
        {
            // Forwards to the interface method AggregatedStatusChanged, whose name differs
            // slightly from this one.
            binaryDownloadStatus.AggregatedStatusChanged(projectUid);
        }
    }
}
