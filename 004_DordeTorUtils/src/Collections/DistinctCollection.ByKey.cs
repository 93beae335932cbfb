/*
 * Shows at most one source item per key, with the key read by the property delegate; other items
 * whose key is already shown stay hidden until that key frees up. A watched change is handled in
 * OnValueChanged, and the removal of a shown item promotes a hidden item with its key.
 */
using System;
using System.Linq;
using System.Reactive;

namespace DordeTor.Utils.Collections
{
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
            if (Contains(item))
            {
                Remove(item);
                AddItemsOfUnshownKeys();
            }
            var selected = this.Select(property);
            if (selected.Contains(property(item)) == false)
                Add(item);
        }

        protected override void SourceRemoved(T item, int index)
        {
            var shown = Contains(item);
            base.SourceRemoved(item, index);
            if (shown)
                AddItemsOfUnshownKeys();
        }

        /// <summary>
        /// After a shown item leaves its key, the first other source item with that key takes its
        /// place.
        /// </summary>
        private void AddItemsOfUnshownKeys()
        {
            // The Where runs lazily, so each Add is seen by the next check: two hidden items with
            // the same freed key yield only one addition.
            foreach (var other in SourceItems.Where(x => Contains(x) == false && this.Select(property).Contains(property(x)) == false))
                Add(other);
        }
    }
}
