/*
 * Factory whose Create returns one shared in-memory queue, built lazily on the first call.
 */
using System;

namespace DaldeNex.Queue
{
    public class SimpleMemoryQueueFactory<T> : IGuaranteedDeliveryQueueFactory<T>
    {
        private readonly Lazy<SimpleMemoryQueue<T>> queue = new Lazy<SimpleMemoryQueue<T>>(() => new SimpleMemoryQueue<T>());

        public IGuaranteedDeliveryQueue<T> Create() => queue.Value;
    }
}
