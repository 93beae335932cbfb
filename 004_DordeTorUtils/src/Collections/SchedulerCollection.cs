/*
 * Derived collection that passes each source change through its IScheduler, via an Invoke
 * extension, before the base class applies it.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reactive.Concurrency;
using DordeTor.Utils.Extensions;

namespace DordeTor.Utils.Collections
{
    public class SchedulerCollection<T> : DerivedCollection<T>
    {
        private readonly IScheduler scheduler;

        public SchedulerCollection(bool disposeSources, IScheduler scheduler) : base(disposeSources)
        {
            this.scheduler = scheduler;
        }

        protected override void OnSourceChanged(IEnumerable<T> source, NotifyCollectionChangedEventArgs args)
        {
            // The lambda captures source and args, so the base handler gets this change's values
            // whenever the scheduler runs it.
            scheduler.Invoke(() => base.OnSourceChanged(source, args));
        }
    }
}
