using System;

namespace DaldeNex.Queue
{
    /// <summary>
    /// The counters count events, not items, so they can differ from Count.
    /// </summary>
    public interface IGuaranteedDeliveryQueue : IDisposable
    {
        /// <summary>
        /// Number of time this queue has been submitted to.
        /// </summary>
        int SubmittedCount { get; }

        /// <summary>
        /// Number of time this queue has failed a submission.
        /// </summary>
        int FailedCount { get; }

        /// <summary>
        /// How many elements in this queue
        /// </summary>
        int Count { get; }
    }
}
