using System;
using System.Collections.Generic;
using System.Linq;

namespace DaldeNex.Queue
{
    /// <summary>
    /// In-memory queue with a separate failed queue; Peek does not remove anything, so Succeed or
    /// Fail must follow each Peek.
    /// </summary>
    public class SimpleMemoryQueue<T> : IGuaranteedDeliveryQueue<T>
    {
        private Queue<T> queue;
        private readonly Queue<T> failedItems;
        private readonly object locker = new object();


        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleMemoryQueue{T}"/> class.
        /// </summary>
        public SimpleMemoryQueue()
        {
            queue = new Queue<T>();
            failedItems = new Queue<T>();
        }

        /// <summary>
        /// Submits the item to be queued.
        /// </summary>
        public void Submit(T item)
        {
            lock (locker)
            {
                queue.Enqueue(item);
            }
        }

        /// <summary>
        /// Returns up to count items from the queue. This method doesn't remove the items, meaning
        /// Peek can be called again to get the same items back. 
        /// </summary>
        public IEnumerable<T> Peek(int count = 1, bool includeFailed = true)
        {
            lock (locker)
            {
                if (includeFailed)
                {
                    // Failed items come first, e.g. count 5 with 2 failed gives those 2 and then
                    // the first 3 submitted items.
                    var failedArray = failedItems.Take(count).ToArray();
                    if (failedArray.Length < count)
                    {
                        var submittedAray = queue.Take(count - failedArray.Length);
                        // The Take is evaluated lazily after the lock is released; callers here
                        // call ToArray under their own lock.
                        return failedArray.Concat(submittedAray);
                    }

                    return failedArray;
                }

                return queue.Take(count);
            }
        }

        /// <summary>
        /// Gets the failed count.
        /// </summary>
        public int FailedCount
        {
            get
            {
                lock (locker)
                {
                    return failedItems.Count;
                }
            }
        }

        /// <summary>
        /// Gets the total count.
        /// </summary>
        public int Count => SubmittedCount + FailedCount;

        /// <summary>
        /// Gets the not-yet-submitted count.
        /// </summary>
        public int SubmittedCount
        {
            get
            {
                lock (locker)
                {
                    return queue.Count;
                }
            }
        }

        /// <summary>
        /// Moves the items to the failed queue.
        /// </summary>
        public void Fail(IEnumerable<T> items)
        {
            lock (locker)
            {
                // Only the pending queue is searched, so an item that is already in failedItems
                // stays there as it is.
                var items_list = items.ToList();
                var newQueue = new Queue<T>();
                while (queue.Any())
                {
                    var item = queue.Dequeue();
                    // Contains uses T's equality, so equal but distinct items are all treated as
                    // failed.
                    if (!items_list.Contains(item))
                        newQueue.Enqueue(item);
                    else
                        this.failedItems.Enqueue(item);
                }

                queue = newQueue;
            }
        }

        /// <summary>
        /// Indicate that this queue processor was successfully sent to whatever it's sending to
        /// and therefore remove the first item from the Queue.
        /// </summary>
        public void Succeed()
        {
            lock (locker)
            {
                if (queue.Any())
                    queue.Dequeue();
            }
        }

        /// <summary>
        /// Indicate that this queue processor was successfully sent to whatever it's sending to
        /// and therefore remove the specified item from the Queue.
        /// </summary>
        public void Succeed(IEnumerable<T> items)
        {
            lock (locker)
            {
                // remove the succeeded items from the front of the failed items
                var successItemList = items.ToList();
                // Failed items are removed only while the front one is listed. The pending queue is
                // dequeued from the front until every listed item is found, so an unlisted item
                // ahead of them is dropped too; this assumes the items match the order Peek
                // returned.
                while (failedItems.Any() && successItemList.Any() && successItemList.Contains(failedItems.Peek()))
                {
                    var item = failedItems.Dequeue();
                    successItemList.Remove(item);
                }

                // then remove the remaining succeeded items from the front of the queue
                while (queue.Any() && successItemList.Any())
                {
                    var item = queue.Dequeue();
                    if (successItemList.Contains(item))
                        successItemList.Remove(item);
                }
            }
        }


        /// <summary>
        /// Reset all submission attempts for failed items
        /// </summary>
        public void Reset()
        {
            lock (locker)
            {
                queue.Clear();
                failedItems.Clear();
            }
        }

        void IDisposable.Dispose()
        {
        }
    }
}
