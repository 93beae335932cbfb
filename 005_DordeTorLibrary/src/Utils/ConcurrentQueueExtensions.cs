using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace DordeTor.Library.Utils
{
    public static class ConcurrentQueueExtensions
    {
        /// <summary>
        /// Discards the front value in the queue, if any remains.
        /// </summary>
        public static void TryDequeue<T>(this ConcurrentQueue<T> queue)
        {
            // Overload without an out parameter; the dequeued value is discarded.
            queue.TryDequeue(out T _);
        }

        /// <summary>
        /// Discards all the values in the queue.
        /// </summary>
        public static void Clear<T>(this ConcurrentQueue<T> queue)
        {
            // Stops at the first empty moment; items enqueued concurrently may be removed or left
            // behind.
            while (queue.TryDequeue(out T _))
            {
            }
        }

        /// <summary>
        /// Pulls all the items that match the given predicate out of the queue.
        ///
        /// NOTE: This does not promise to return items in the queue in any
        /// particular order - the order of items will be whatever is convenient.
        /// </summary>
        /// <param name="queue">The queue to operate on.</param>
        /// <param name="predicate">The predicate to match items to pull out.</param>
        /// <typeparam name="T">The type of items in the queue.</typeparam>
        /// <returns>All items that matched the given predicate.</returns>
        public static IEnumerable<T> Pull<T>(this ConcurrentQueue<T> queue, Func<T, bool> predicate)
        {
            var remaining = new List<T>();
            var pulled = new List<T>();
            // Drains the whole queue first; items other threads enqueue meanwhile can be drained
            // too or end up ahead of the re-queued ones, so the pull is not atomic.
            while (queue.TryDequeue(out var item))
            {
                if (predicate(item))
                {
                    pulled.Add(item);
                }
                else
                {
                    remaining.Add(item);
                }
            }

            // re-enqueue the things that don't match the predicate:
            foreach (var item in remaining)
            {
                queue.Enqueue(item);
            }

            // Returns a materialised list, so the predicate has already run on every item.
            return pulled;
        }
    }
}
