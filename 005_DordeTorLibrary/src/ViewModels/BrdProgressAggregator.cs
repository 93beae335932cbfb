/*
 * Merges progress reports from several binary types into one overall count. It keeps the latest
 * (completed, total) pair for each type and sums over every type reported so far.
 */
namespace DordeTor.Library.ViewModels
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using DordeTor.Foundation.Exceptions;
    using DordeTor.Foundation.Models;
    using DordeTor.Library.Properties;
    using DordeTor.Library.Services;
    using ReactiveUI;

    internal class BrdProgressAggregator
    {
        /// <summary>
        /// Holds one entry per type, and a later report for a type replaces its earlier entry. It
        /// is read and written only under the lock.
        /// </summary>
        private readonly Dictionary<BinaryType, (int Completed, int Total)> progressByType = new Dictionary<BinaryType, (int Completed, int Total)>();
        private readonly object locker = new object();

        public (int Completed, int Total) Process(BinaryType type, int typeCompleted, int typeTotal)
        {
            lock (this.locker)
            {
                // The pair is overwritten rather than added to, so repeated reports for one type
                // count once. For example, A at 3/10 and then B at 2/5 gives 5/15.
                this.progressByType[type] = (typeCompleted, typeTotal);
                var completed = this.progressByType.Sum(x => x.Value.Completed);
                var total = this.progressByType.Sum(x => x.Value.Total);
                return (completed, total);
            }
        }
    }
}
