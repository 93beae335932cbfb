/*
 * Exposes an immutable list as a read-only, observable collection: the only way to change it is to
 * assign a whole new list to Items, which raises a single Reset notification. Readers index and
 * enumerate the current snapshot, and every mutating IList member throws. Actions registered
 * through OnDispose run when Dispose is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Disposables;

namespace DordeTor.Utils.Collections
{
    public class ResetCollection<TItem> : INotifyCollectionChanged, IReadOnlyList<TItem>, IList, IDisposable
    {
        private readonly CompositeDisposable disposables = new CompositeDisposable();
        /// <summary>
        /// Starts empty, so Count is 0 and enumeration yields nothing before the first assignment.
        /// </summary>
        private ImmutableList<TItem> items = ImmutableList<TItem>.Empty;

        public ImmutableList<TItem> Items
        {
            get => items;

            set
            {
                // The new list is stored before the event fires, so handlers read it; no
                // comparison is made, so assigning the same list still raises Reset.
                items = value;
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public void OnDispose(Action onDispose)
        {
            // Each action is wrapped and added to the composite, which runs it on Dispose; an
            // action added after disposal runs at once, because CompositeDisposable disposes late
            // additions immediately.
            disposables.Add(new ActionDisposable(onDispose));
        }

        private TItem[] ToArray()
        {
            return items.ToArray();
        }

        public bool Contains(TItem item)
        {
            return items.Contains(item);
        }

        public virtual int IndexOf(TItem item)
        {
            return items.IndexOf(item);
        }

        int IList.Add(object value)
        {
            throw new NotImplementedException("ReadOnly collection");
        }

        void IList.Insert(int index, object value)
        {
            throw new NotImplementedException("ReadOnly collection");
        }

        void IList.Remove(object value)
        {
            throw new NotImplementedException("ReadOnly collection");
        }

        void IList.Clear()
        {
            throw new NotImplementedException("ReadOnly collection");
        }

        void IList.RemoveAt(int index)
        {
            throw new NotImplementedException("ReadOnly collection");
        }

        IEnumerator<TItem> IEnumerable<TItem>.GetEnumerator()
        {
            // Enumeration walks an array copy of the list held at the moment of the call.
            return ((IEnumerable<TItem>)ToArray()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ToArray().GetEnumerator();
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // The target must be a TItem array; any other array type fails the cast.
            ToArray().CopyTo((TItem[])array, index);
        }

        int ICollection.Count
        {
            get
            {
                return items.Count;
            }
        }

        object ICollection.SyncRoot => this;

        bool ICollection.IsSynchronized => false;

        bool IList.Contains(object value)
        {
            // A value of another type, or null, is reported as absent rather than throwing.
            if (value is TItem item)
                return Contains(item);
            return false;
        }

        int IList.IndexOf(object value)
        {
            if (value is TItem item)
                return IndexOf(item);
            return -1;
        }

        bool IList.IsFixedSize => false;

        /// <summary>
        /// IsReadOnly is true while IsFixedSize is false, because the size changes whenever Items
        /// is replaced.
        /// </summary>
        bool IList.IsReadOnly => true;

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                throw new NotImplementedException("ReadOnly collection");
            }
        }

        public TItem this[int index]
        {
            get
            {
                return items[index];
            }
        }

        public event NotifyCollectionChangedEventHandler? CollectionChanged;

        int IReadOnlyCollection<TItem>.Count
        {
            get
            {
                return items.Count;
            }
        }

        public void Dispose()
        {
            disposables.Dispose();
        }
    }
}
