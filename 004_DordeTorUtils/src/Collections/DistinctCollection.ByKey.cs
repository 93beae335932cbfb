using System;
using System.Linq;
using System.Reactive;

namespace DordeTor.Utils.Collections
{
    /// <summary>
    /// Keeps the first item for each key value, rechecked whenever an item's watched value changes.
    /// </summary>
    public class DistinctCollection<T, TKey> : WatchedItemCollectionBase<T>
    {
        private readonly Func<T, TKey> property;

        public DistinctCollection(
            bool disposeSources,
            Func<T, IObservable<Unit>> itemWatcherFactory,
            Func<T, TKey> property) : base(disposeSources, itemWatcherFactory)
        {
            this.property = property;
        }

        protected override void OnValueChanged(T item)
        {
            // Removed first so the item does not match its own key in the check below.
            if (Contains(item))
                Remove(item);
            var selected = this.Select(property);
            if (selected.Contains(property(item)) == false)
                Add(item);
        }
    }
}
