using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// List of the child objects a tracked object owns. Each added item is handed to the owner's
    /// callback, which sets the item's back reference; every change raises CollectionChanged and
    /// ChildObjectListCollectionChanged, one item at a time.
    /// </summary>
    public class ChildObjectList<T> : Collection<T>, INotifyCollectionChanged where T : TrackedObject
    {
        private readonly Action<T> onAdded;

        public ChildObjectList(Action<T> onAdded = null)
        {
            this.onAdded = onAdded;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event ChildObjectListChangedEventHandler<T> ChildObjectListCollectionChanged;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        /// <summary>
        /// The items are collected first, so a query over this list itself may be passed.
        /// </summary>
        public void RemoveRange(IEnumerable<T> items)
        {
            foreach (var item in items.ToArray())
            {
                Remove(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            onAdded?.Invoke(item);
            OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index), item, null);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index), null, item);
        }

        protected override void SetItem(int index, T item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
            {
                RemoveItem(Count - 1);
            }
        }

        private void OnChanged(NotifyCollectionChangedEventArgs args, T added, T removed)
        {
            CollectionChanged?.Invoke(this, args);
            ChildObjectListCollectionChanged?.Invoke(this, new ChildObjectListChangedEventArgs<T>(added, removed));
        }
    }
}
