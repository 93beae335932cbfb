using System.Collections.Generic;

namespace DaldeNex.Queue
{
    /// <summary>
    /// Peek does not remove anything; each item peeked has to be reported later through Succeed or
    /// Fail.
    /// </summary>
    public interface IGuaranteedDeliveryQueue<T>: IGuaranteedDeliveryQueue
    {
        /// <summary>
        /// Add this item to the queue for consumption
        /// </summary>
        /// <param name="item">Item to put to the queue</param>
        void Submit(T item);

        /// <summary>
        /// Peek at an item to process, without removing it.
        /// </summary>
        /// <returns>An item to process or default.</returns>
        /// <param name="count">Number of items to peek</param>
        /// <param name="includeFailed">IF more items are requested then are available, include
        /// failed items to fill the request.</param>
        IEnumerable<T> Peek(int count = 1, bool includeFailed = true);

        /// <summary>
        /// Specify that these items succeeded processing.
        /// </summary>
        /// <param name="items"></param>
        void Succeed(IEnumerable<T> items);

        /// <summary>
        /// Specify that these items failed processing.
        /// </summary>
        /// <param name="items"></param>
        void Fail(IEnumerable<T> items);

        /// <summary>
        /// Reset the failure count to allow retries.
        /// </summary>
        void Reset();
    }
}
