using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.Utils;
using DordeTor.Utils.Loggers;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Sync
{
    /// <summary>
    /// Runs a producer and a consumer in parallel: the download task fills savingQueue and the save
    /// task drains it, so saving overlaps with fetching the next page.
    /// </summary>
    public class SyncDownload<TResponse, TSyncState> : IDisposable
        where TResponse : WireBaseObject
        where TSyncState : class, ISyncDownloadState
    {
        #region Private variables

        protected readonly Action<TResponse> saver;
        protected readonly Func<BlockingCollection<TResponse>, TSyncState, TSyncState> downloader;
        protected readonly ProgressChunk progress;
        protected readonly BlockingCollection<TResponse> savingQueue = new BlockingCollection<TResponse>();
        private readonly CancellationToken cancellationToken;

        #endregion
        #region Properties
        public Task Download { get; protected set; }
        public Task Save { get; protected set; }
        #endregion



        public void Dispose() => savingQueue.Dispose();
        public SyncDownload(Func<BlockingCollection<TResponse>, TSyncState, TSyncState> downloader, Action<TResponse> saver, CancellationToken cancellationToken, ProgressChunk progress = null)
        {
            // Set up context objects
            this.downloader = downloader;
            this.saver = saver;
            this.progress = progress;
            this.cancellationToken = cancellationToken;

            // Setup Tasks
            Download = new Task(() => TryDownloadAll(), cancellationToken, TaskCreationOptions.LongRunning);
            // If Download is cancelled before its body runs, mark the queue complete so SaveAll can finish.
            Download.ContinueWith(_ => savingQueue.CompleteAdding(), TaskContinuationOptions.OnlyOnCanceled);
            // Save gets no cancellation token; it stops only when the queue is marked complete and
            // empty, so items already queued are still saved after a cancel.
            Save = new Task(SaveAll, TaskCreationOptions.LongRunning);
        }

        // Kick off both long running downloadTask and save tasks.
        public void Sync()
        {
            // Tasks built with new Task can be started only once, so a second Sync call skips
            // tasks that already finished or were cancelled instead of throwing.
            if (!Download.IsCanceled && !Download.IsCompleted)
            {
                Download.Start();
            }

            if (!Save.IsCanceled && !Save.IsCompleted)
            {
                Save.Start();
            }

            // The wait itself is cancellable and throws OperationCanceledException on cancel, even
            // while Save is still draining.
            Task.WaitAll(new[] {Download, Save}, cancellationToken);
        }

        #region Download Task

        private void TryDownloadAll() => UntilComplete(downloader, savingQueue, cancellationToken, progress);

        private static void UntilComplete(
            Func<BlockingCollection<TResponse>, TSyncState, TSyncState> downloader, BlockingCollection<TResponse> savingQueue,
            CancellationToken cancellationToken, ProgressChunk progress)
        {

            // Downloads all the resources until they are all exhausted
            try
            {
                // A null state means the first call; the downloader returns the state passed back
                // in next time, and returning null ends the loop.
                TSyncState state = null;
                do
                {
                    using (Logger.Time($"Downloading {typeof(TResponse).Name}", $"Downloaded {typeof(TResponse).Name}"))
                    {
                        state = downloader(savingQueue, state);

                        // We cap progress at 90 percent so it looks like we aren't finished until DordeTor goes through the effort to hit save on the DB
                        AdvanceProgress(progress);
                    }
                } while (state != null && !state.IsComplete && !cancellationToken.IsCancellationRequested);
            }
            catch (OperationCanceledException ex)
            {
                Logger.LogInfo(ex.Message);
            }
            finally
            {
                // Must run on every exit, including exceptions, or SaveAll would block forever on
                // TryTake with an infinite timeout.
                savingQueue.CompleteAdding();
            }
        }

        #endregion

        #region Saving Task

        /// <summary>
        ///     Save all from the Saving Queue. We depend on the fact that Adding is set to complete during the download task.
        /// </summary>
        private void SaveAll()
        {
            using (Logger.Time($"Saving {typeof(TResponse).Name}", $"Saved {typeof(TResponse).Name}"))
            {
                // A timeout of -1 waits indefinitely; TryTake returns false only once adding is
                // complete and the queue is empty.
                while (savingQueue.TryTake(out var item, -1))
                {
                    saver(item);

                    AdvanceProgress(progress);
                }
            }

            // Mark progress as full for this bucket; this handles the case where we eek past 90% and need some buffer room for the next step.
            progress?.SetCurrent(_ => progress.Total);
        }

        /// <summary>
        ///     Some work is small, so we try to creep progress forward, uncommitting to the future of how much work there is left.
        ///     We stop at 90% though because we always have a bit more work, in this case the save (just putting this in main thread takes
        ///     forever, and putting it in a thread caused lots of weird behavior)
        /// </summary>
        /// <param name="progress"></param>
        private static void AdvanceProgress(ProgressChunk progress)
        {
            // Each step covers an eighth of what is left, capped at 90. With Total 100 and Current
            // 0: 12.5, then 23.4, then 33.0, approaching but never passing 90.
            progress?.SetCurrent(_ => Math.Min(90, progress.Current + (progress.Total - progress.Current) / 8.0));
        }

        #endregion
    }
}
