/*
 * Checks that a SyncDownload built with an already cancelled token throws a cancellation from Sync
 * and still completes its Save task, so a caller waiting on Save does not hang.
 */
using System;
using System.Threading;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// The download-and-save pair that each sync step (sheet texts, annotations) runs.
    /// </summary>
    public class SyncDownloadTests
    {
        [Fact]
        public void ASyncCancelledBeforeItsDownloadStartsStillEndsItsSaveTask()
        {
            var cancellation = new CancellationTokenSource();
            cancellation.Cancel();
            var sync = new SyncDownload<WireSheetTextResponse, TokenDownloadSyncState>((queue, state) => null, response => { }, cancellation.Token);

            // ThrowsAny accepts OperationCanceledException or any subclass of it, such as
            // TaskCanceledException.
            Assert.ThrowsAny<OperationCanceledException>(sync.Sync);
            Assert.True(sync.Save.Wait(TimeSpan.FromSeconds(5)));
        }
    }
}
