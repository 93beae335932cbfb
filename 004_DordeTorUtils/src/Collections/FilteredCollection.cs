/*
 * Keeps the source items that pass filter, re-checking one item through OnValueChanged and all
 * items when Refilter runs or the refilter observable fires.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;

namespace DordeTor.Utils.Collections
{
    public class FilteredCollection<T> : WatchedItemCollectionBase<T>
    {
        private readonly Func<T, bool> filter;
        private readonly IDisposable refilterSubscription;

        public FilteredCollection(
            bool disposeSources,
            Func<T, IObservable<Unit>> itemWatcherFactory,
            Func<T, bool> filter,
            IObservable<Unit> refilter
            ) : base(disposeSources, itemWatcherFactory)
        {
            this.filter = filter;
            // A null refilter becomes an empty stream, so no external trigger exists.
            refilter = refilter ?? Observable.Empty<Unit>();
            bool isInitializing = true;
            // Emissions that arrive while Subscribe is still running are ignored by the
            // isInitializing guard; later ones rerun the filter over the whole source.
            refilterSubscription = refilter.Where(x => isInitializing == false).Subscribe(_ => Refilter());
            isInitializing = false;
        }

        public void Refilter()
        {
            lock (locker)
            {
                BeginUpdate();
                foreach (var item in Source)
                    OnValueChanged(item);
                EndUpdate();
            }
        }

        protected override void OnValueChanged(T item)
        {
            var include = filter(item);
            var some = Contains(item);
            // Only a change of verdict touches the list; an item already in its right state is
            // left alone.
            if (some == true && include == false)
                Remove(item);
            else if (some == false && include == true)
                Add(item);
        }

        protected override void OnDispose()
        {
            base.OnDispose();
            refilterSubscription.Dispose();
        }
    }
}
