using System;
using DaldeNex.Analytics.Wire;

namespace DaldeNex.Queue
{
    /// <summary>
    /// Contravariant in T, so a processor of a base action type also accepts its subtypes.
    /// </summary>
    public interface IQueueProcessor<in T> : IDisposable
        where T : WireBaseAction
    {
        /// <summary>
        /// Start processing items from the queue.
        /// </summary>
        void Start();

        /// <summary>
        /// Stop processing items from the queue.
        /// </summary>
        void Stop();

        /// <summary>
        /// Submit an item to the processing queue.
        /// </summary>
        /// <param name="item">Item to be processed</param>
        void Push(T item);

        /// <summary>
        /// Delivery all remaining items in the Queue.
        /// </summary>
        void Flush();

        /// <summary>
        /// Exposed without the item type so callers can read the counters.
        /// </summary>
        IGuaranteedDeliveryQueue Queue { get; }
    }
}
