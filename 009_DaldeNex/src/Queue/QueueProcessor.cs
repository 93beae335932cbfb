using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DaldeNex.Analytics.Wire;
using DaldeNex.Stats;

namespace DaldeNex.Queue
{
    /// <summary>
    /// Drains the queue on a background task in batches of batchSize, with started and stopped as
    /// handshake signals between Flush and ProcessAsync.
    /// </summary>
    public class QueueProcessor<T> : IQueueProcessor<T>, IDisposable where T : WireBaseAction
    {
        private CancellationToken token;
        private readonly IGuaranteedDeliveryQueue<T> queue;
        private readonly Statistics statistics;
        private readonly Func<IEnumerable<T>, Task<bool>> processFunction;
        private readonly int batchSize;
        private readonly ManualResetEvent started;
        private readonly ManualResetEvent stopped;
        private readonly CancellationTokenSource cancellationtokenSource;
        private readonly object locker = new object();
        private bool isNetworkOnline = true;
        private volatile bool processingStarted;
        private readonly AutoResetEvent itemAdded;


        public QueueProcessor(IGuaranteedDeliveryQueueFactory<T> queueFactory, Statistics statistics, Func<IEnumerable<T>, Task<bool>> processFunction, int batchSize)
        {
            queue = queueFactory.Create();
            this.statistics = statistics;
            this.processFunction = processFunction;
            this.batchSize = batchSize;
            started = new ManualResetEvent(false);
            // Starts signalled so that a Flush on an empty queue, or before the first pass, does
            // not block.
            stopped = new ManualResetEvent(true);
            itemAdded = new AutoResetEvent(false);
            cancellationtokenSource = new CancellationTokenSource();
            token = cancellationtokenSource.Token;
        }

        public void Start()
        {
            // We don't want to allow multiple starts since that doesn't make sense and could cause tasks to have been kicked off
            // without being able to be cancelled.
            if (started.WaitOne(0))
            {
              // A second start would run a second ProcessAsync loop on the same queue.
              throw new InvalidOperationException("The processor is already started. Cannot start again");
            }

            // Mark the queue processor as started
            processingStarted = true;
            started.Set();

            // Start the task that will process the queue and allow it to be controlled by the cancellation token source
            var processingTask = Task.Run(async () => await ProcessAsync(), cancellationtokenSource.Token);

            // Start the task that will check for items being added so we don't poll the queue
            var submittedItemsTask = Task.Factory.StartNew(() =>
            {
                // Flushes once at startup and then after each Push signal, so a caller's Push
                // wakes the drain loop instead of it polling.
                while (true)
                {
                    token.ThrowIfCancellationRequested();
                    Flush();
                    // itemAdded is an AutoResetEvent, so several pushes while a flush runs
                    // collapse into one wake-up.
                    itemAdded.WaitOne();
                }
            }, cancellationtokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }


        /// <summary>
        /// Gets the Queue.
        /// </summary>
        public IGuaranteedDeliveryQueue Queue
        {
            get
            {
                lock (locker)
                {
                    return queue;
                }
            }
        }

        /// <summary>
        /// Pushes the item onto the Queue.
        /// </summary>
        public void Push(T item)
        {
            lock (locker)
            {
                queue.Submit(item);
            }

            itemAdded.Set(); // Signal the queue that there are new items to process
        }


        /// <summary>
        /// Stops the QueueProcessor.
        /// </summary>
        public void Stop()
        {
            cancellationtokenSource.Cancel();
            stopped.Set(); // Mark this queue processor as stopped (even though it never started really...)

            // Need to set the started event afterwards to make sure that the loop continues and hits the cancellation token.
            started.Reset();
            started.Set();
        }
        /// <summary>
        /// Flushes the Queue.
        /// </summary>
        public void Flush()
        {
            var count = 0;
            
            lock (locker)
            {
                // Count includes failed items, so a non-empty failed queue still starts a drain
                // attempt.
                count = queue.Count;
            }
            if (count > 0 && processingStarted)
            {
                lock (locker)
                {
                    // Indicate that this processor is not finished, wait until it is
                    stopped.Reset();

                    // Make sure that the while loop is entered (eg. if it hasn't started at all)
                    started.Set();
                }

                // Wait here until the ProcessAsync indicates that it has nothing left, aka is stopped.
                stopped.WaitOne();
            }
        }

        private async Task ProcessAsync()
        {
            while (true)
            {
                int count;
                lock (locker)
                {
                    count = queue.Count;
                    // An empty queue parks the loop and releases any Flush waiting on stopped.
                    if (count == 0)
                    {
                        // Indicate that this queue processor is stopped
                        started.Reset();
                        stopped.Set();
                    }
                }

                // Effectively pausing the while loop until other threads indicate that there are items to process
                started.WaitOne();

                // Check if cancellation was requested.
                token.ThrowIfCancellationRequested();

                T[] items;
                lock (locker)
                {
                    // After a false result from the upload, failed items are left out until an
                    // upload succeeds again; an exception leaves isNetworkOnline unchanged.
                    items = queue.Peek(batchSize, isNetworkOnline).ToArray();
                }

                bool? succeeded;
                try
                {
                    succeeded = await processFunction(items);
                }
                catch (Exception) when (!this.token.IsCancellationRequested)
                {
                    succeeded = null;
                }

                // Only true counts as success; false and null both move the items to the failed
                // queue.
                if (succeeded == true)
                {
                    statistics.TrackAction(items, EActionStatus.Succeeded);
                    lock (locker)
                    {
                        queue.Succeed(items);
                        isNetworkOnline = true;
                    }
                }
                else
                {
                    statistics.TrackAction(items, EActionStatus.Failed);
                    lock (locker)
                    {
                        // A failure parks the loop and releases Flush, so failed items are retried
                        // only after the next Flush or Push signal, not in a tight loop.
                        queue.Fail(items);
                        if (succeeded == false)
                            isNetworkOnline = false;
                        
                        // Make sure that the while loop is not entered (eg. if it hasn't started at all)
                        started.Reset();
                        
                        // Indicate that this processor is finished
                        stopped.Set();
                    }
                }
            }
        }

        public void Dispose()
        {
            Stop();
            started?.Dispose();
            stopped?.Dispose();
            cancellationtokenSource?.Dispose();
            itemAdded.Dispose();
        }
    }
}
