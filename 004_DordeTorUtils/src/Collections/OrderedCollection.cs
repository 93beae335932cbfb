/*
 * Keeps items sorted by comparer, re-placing an item whenever its watcher reports a change.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using DordeTor.Utils.Extensions;

namespace DordeTor.Utils.Collections
{
    public class OrderedCollection<T> : WatchedItemCollectionBase<T>
    {
        readonly IComparer<T> comparer;

        public OrderedCollection(
            bool disposeSources,
            Func<T, IObservable<Unit>> itemWatcherFactory,
            IComparer<T> comparer) : base(disposeSources, itemWatcherFactory)
        {
            this.comparer = comparer ?? Comparer<T>.Create((x, y) => Comparer<T>.Default.Compare(x, y));
        }

        protected override void OnValueChanged(T item)
        {
            lock (locker)
            {
                Remove(item);
                var index = this.BinarySearch(item, comparer);
                // A negative result is the complement of the insertion point: in [1, 3, 5], the
                // value 4 gives ~2, so it is inserted at index 2.
                if (index < 0)
                    index = ~index;

                Insert(index, item);
            }
        }
    }
}
