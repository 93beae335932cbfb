/*
 * Maintains a read-only, observable list of derived items computed from one or more source
 * collections, which are treated as one concatenated sequence. Connect copies the sources into a
 * flat list, records each source's length, fills the derived items, and then subscribes to any
 * source that raises change notifications. Each source change is broken into single-item removals
 * and insertions at positions in the flat list, and these are passed to the abstract SourceAdded
 * and SourceRemoved hooks. Derived classes answer the hooks through the protected Add, Insert,
 * Remove and Move methods. A count map kept beside the storage answers Contains without a scan,
 * and one lock guards the state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using DordeTor.Utils.Extensions;

namespace DordeTor.Utils.Collections
{
    /// <summary>
    /// IList is exposed only for reading: every IList mutator throws, and items change only through
    /// the protected methods driven by the source hooks.
    /// </summary>
    [DebuggerDisplay("Count = {Count}")]
    [DebuggerTypeProxy(typeof(DerivedCollectionDebugView<,>))]
    public abstract class DerivedCollectionBase<TSource, TDerived> : NotifyPropertyChanged, INotifyCollectionChanged,
        IReadOnlyList<TDerived>, IList, IDisposable
    {
        /// <summary>
        /// Protected so that derived classes can take the same lock around their own state. Monitor
        /// locks are re-entrant, so nested calls such as Move into Remove, or Connect into
        /// FillSourceItems, do not deadlock.
        /// </summary>
        protected readonly object locker = new object();
        private readonly bool disposeSources;
        private readonly ObservableCollectionEx<TDerived> storage = new ObservableCollectionEx<TDerived>();
        /// <summary>
        /// Multiset of the non-null derived items, each mapped to its occurrence count. Nulls are
        /// counted in nullItemsCount instead, because Dictionary keys cannot be null.
        /// </summary>
        private readonly Dictionary<TDerived, int> set = new Dictionary<TDerived, int>();
        private int nullItemsCount;
        /// <summary>
        /// Stays null until Connect runs, which is how a second Connect call is detected.
        /// </summary>
        private IEnumerable<TSource>[] sources;
        /// <summary>
        /// Flat copy of all source items in source order. The indexes passed to SourceAdded and
        /// SourceRemoved during a source change are positions in this list.
        /// </summary>
        private readonly List<TSource> sourceItems = new List<TSource>();
        /// <summary>
        /// Current number of items each source holds in sourceItems, used to find where a source's
        /// block begins.
        /// </summary>
        private readonly Dictionary<IEnumerable<TSource>, int> sourceCounts = new Dictionary<IEnumerable<TSource>, int>();
        private bool isDisposed;

        /// <summary>
        /// During a source change, each hook runs after SourceItems has been updated, so index is
        /// where the item was inserted or where it was removed from.
        /// </summary>
        protected abstract void SourceAdded(TSource item, int index);
        protected abstract void SourceRemoved(TSource item, int index);
        protected IList<TSource> SourceItems => this.sourceItems;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected DerivedCollectionBase(bool disposeSources)
        {
            this.disposeSources = disposeSources;
            this.storage.CollectionChanged += this.StorageChanged;
        }

        /// <summary>
        /// The cast selects the enumerable overload instead of recursing into this one.
        /// </summary>
        public void Connect(params IEnumerable<TSource>[] sources) => this.Connect((IEnumerable<IEnumerable<TSource>>)sources);

        public void Connect(IEnumerable<IEnumerable<TSource>> sources)
        {
            if (this.sources != null)
            {
                throw new ArgumentException($"{nameof(Connect)} has already been called, cannot be called again.", nameof(sources));
            }

            lock (this.locker)
            {
                this.sources = sources.ToArray();
                // The copy is taken first so that sourceCounts exist before any change event can
                // arrive. Subscribing comes last, after Fill has produced the initial derived
                // items.
                this.FillSourceItems();
                this.Fill();

                foreach (var source in sources)
                {
                    if (source is INotifyCollectionChanged notifier)
                    {
                        notifier.CollectionChanged += this.SourceChanged;
                    }
                }
            }
        }

        #region set
        /// <summary>
        /// Example: adding "a" twice stores a → 2, and one RemoveFromSet brings it back to 1.
        /// </summary>
        private void AddToSet(TDerived item)
        {
            if (item == null)
            {
                this.nullItemsCount++;
            }
            else if (this.set.TryGetValue(item, out var count))
            {
                this.set[item] = count + 1;
            }
            else
            {
                this.set[item] = 1;
            }
        }

        /// <summary>
        /// A non-null item missing from the map is ignored. When its count reaches zero the key is
        /// dropped, so ContainsKey stays accurate.
        /// </summary>
        private void RemoveFromSet(TDerived item)
        {
            if (item == null)
            {
                this.nullItemsCount--;
            }
            else if (this.set.TryGetValue(item, out var count))
            {
                var newCount = count - 1;
                if (newCount <= 0)
                {
                    this.set.Remove(item);
                }
                else
                {
                    this.set[item] = newCount;
                }
            }
        }
        #endregion

        #region Source Tracking
        private void FillSourceItems()
        {
            lock (this.locker)
            {
                foreach (var source in this.sources)
                {
                    this.FillSourceItems(this.sourceItems.Count, source);
                }
            }
        }

        /// <summary>
        /// IEnumerable has no count, so the length is measured from the list's growth. Example: 3
        /// items before, 5 after inserting the source, so 2 is recorded.
        /// </summary>
        private void FillSourceItems(int index, IEnumerable<TSource> source)
        {
            var itemCount = this.sourceItems.Count;
            this.sourceItems.InsertRange(index, source);
            var count = this.sourceItems.Count - itemCount;
            this.sourceCounts[source] = count;
        }
        #endregion

        /// <summary>
        /// Enumerates the live sources, not the sourceItems copy.
        /// </summary>
        protected IEnumerable<TSource> Source => this.sources.SelectMany(x => x);
        public int Count
        {
            get
            {
                lock (this.locker)
                {
                    return this.storage.Count;
                }
            }
        }
        public bool Contains(TDerived item)
        {
            lock (this.locker)
            {
                return item == null ? this.nullItemsCount > 0 : this.set.ContainsKey(item);
            }
        }

        public virtual int IndexOf(TDerived item)
        {
            lock (this.locker)
            {
                // Scans storage, so an item that occurs more than once reports its first position.
                return this.storage.IndexOf(item);
            }
        }

        protected void Add(TDerived item)
        {
            lock (this.locker)
            {
                this.AddToSet(item);
                this.storage.Add(item);
            }
        }

        protected void Remove(TDerived item)
        {
            lock (this.locker)
            {
                // Does nothing when the item is absent, so the counts cannot drift. storage.Remove
                // drops the first equal element.
                if (this.Contains(item))
                {
                    this.RemoveFromSet(item);
                    this.storage.Remove(item);
                }
            }
        }

        protected void Insert(int index, TDerived item)
        {
            lock (this.locker)
            {
                this.AddToSet(item);
                this.storage.Insert(index, item);
            }
        }

        /// <summary>
        /// Done as a remove followed by an insert inside one update bracket. newIndex is read as a
        /// position after the removal.
        /// </summary>
        protected void Move(TDerived item, int newIndex)
        {
            lock (this.locker)
            {
                this.BeginUpdate();
                this.Remove(item);
                this.Insert(newIndex, item);
                this.EndUpdate();
            }
        }

        /// <summary>
        /// items is enumerated twice, once for the counts and once for storage, so it must yield
        /// the same sequence both times.
        /// </summary>
        protected void AddRange(IEnumerable<TDerived> items)
        {
            lock (this.locker)
            {
                this.BeginUpdate();

                foreach (var item in items)
                {
                    this.AddToSet(item);
                }

                this.storage.AddRange(items);
                this.EndUpdate();
            }
        }

        /// <summary>
        /// Returns the changes as a list in flat sourceItems positions, and they must be applied in
        /// list order.
        /// </summary>
        private IEnumerable<(TSource item, int index, bool isAdd)> GetSourceChanges(IEnumerable<TSource> sender, NotifyCollectionChangedEventArgs args)
        {
            var changes = new List<(TSource item, int index, bool isAdd)>();

            //determine the index of the sender in the combined collection
            var senderIndex = 0;
            // Adds up the lengths of the sources before the sender. Example: with source A holding
            // 3 items and B holding 2, a change in B gives senderIndex 3 and senderCount 2.
            var senderCount = 0;
            foreach (var source in this.sources)
            {
                senderCount = this.sourceCounts[source];
                if (source == sender)
                {
                    break;
                }

                senderIndex += senderCount;
            }

            switch (args.Action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Move:
                    // OldItems all use their start index and NewItems are numbered from their own
                    // start in consecutive steps; every change is applied right after the one before
                    // it, so later indexes see earlier removals.
                    var oldIndex = senderIndex + args.OldStartingIndex;
                    foreach (TSource item in args.OldItems.EmptyIfNull())
                    {
                        changes.Add((item, oldIndex, false));
                    }

                    var newIndex = senderIndex + args.NewStartingIndex;
                    foreach (TSource item in args.NewItems.EmptyIfNull())
                    {
                        changes.Add((item, newIndex++, true));
                    }

                    break;

                case NotifyCollectionChangedAction.Reset:
                    // Reset carries no item lists, so every tracked item of the sender is removed
                    // at the block start, with each removal shifting the next item there. The
                    // sender's current contents are then added from that start. Example: B held x
                    // and y at 3 and 4, giving removals at 3 and 3, then adds at 3, 4 and so on.
                    // The old items are read here, before any change is applied.
                    for (var i = senderIndex; i < senderIndex + senderCount; i++)
                    {
                        var item = this.sourceItems[i];
                        changes.Add((item, senderIndex, false));
                    }

                    var index = senderIndex;
                    foreach (var source in sender)
                    {
                        changes.Add((source, index++, true));
                    }

                    break;
            }

            return changes;
        }

        protected virtual void OnSourceChanged(IEnumerable<TSource> source, NotifyCollectionChangedEventArgs args)
        {
            lock (this.locker)
            {
                // Brackets all the derived changes from one notification as a single batch on
                // storage.
                this.BeginUpdate();

                var changes = this.GetSourceChanges(source, args);
                foreach (var change in changes)
                {
                    var item = change.item;
                    var index = change.index;

                    if (change.isAdd)
                    {
                        //add the item in the correct position within the original combined source
                        this.sourceItems.Insert(index, item);
                        // sourceCounts must follow every add and remove, or later block offsets in
                        // GetSourceChanges would shift.
                        this.sourceCounts[source]++;
                        this.SourceAdded(item, index);
                    }
                    else
                    {
                        this.sourceItems.RemoveAt(index);
                        this.sourceCounts[source]--;
                        this.SourceRemoved(item, index);
                    }
                }

                this.EndUpdate();
            }
        }

        /// <summary>
        /// The cast assumes the sender is one of the connected sources.
        /// </summary>
        private void SourceChanged(object sender, NotifyCollectionChangedEventArgs args) => this.OnSourceChanged((IEnumerable<TSource>)sender, args);

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e) => this.CollectionChanged?.Invoke(this, e);

        /// <summary>
        /// Re-raises storage events as this collection's own, with this as the sender, and follows
        /// each with a Count property change.
        /// </summary>
        private void StorageChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnCollectionChanged(e);
            this.OnPropertyChanged(nameof(this.Count));
        }

        protected void Fill()
        {
            lock (this.locker)
            {
                this.BeginUpdate();
                this.OnFill();
                this.EndUpdate();
            }
        }

        protected virtual void OnFill()
        {
            // Indexes passed to SourceAdded start at the current Count. While storage is still
            // empty, they match the sourceItems positions.
            var index = this.Count;
            lock (this.locker)
            {
                foreach (var item in this.Source)
                {
                    this.SourceAdded(item, index++);
                }
            }
        }

        protected void BeginUpdate() => this.storage.BeginUpdate();

        protected void EndUpdate() => this.storage.EndUpdate();

        public void Dispose()
        {
            lock (this.locker)
            {
                // Repeat calls return early. isDisposed is set only after OnDispose completes.
                if (this.isDisposed)
                {
                    return;
                }

                this.OnDispose();
                this.isDisposed = true;
            }
        }

        protected virtual void OnDispose()
        {
            // Connect was never called, so there is nothing to unsubscribe.
            if (this.sources == null)
            {
                return;
            }

            foreach (var source in this.sources)
            {
                if (source is INotifyCollectionChanged notifier)
                {
                    notifier.CollectionChanged -= this.SourceChanged;
                }

                // A source is disposed only when the constructor flag asks for it and the source
                // implements IDisposable.
                if (this.disposeSources)
                {
                    (source as IDisposable)?.Dispose();
                }
            }
        }

        #region IList, ICollection
        public TDerived this[int index]
        {
            get
            {
                lock (this.locker)
                {
                    return this.storage[index];
                }
            }
            // Replaces the item in storage first, then moves one count from the old value to the
            // new one.
            set
            {
                lock (this.locker)
                {
                    var old = this.storage[index];
                    this.storage[index] = value;
                    this.RemoveFromSet(old);
                    this.AddToSet(value);
                }
            }
        }

        /// <summary>
        /// Copies under the lock. Enumeration and CopyTo work on this copy, so callers can iterate
        /// while the sources keep changing.
        /// </summary>
        private TDerived[] ToArray()
        {
            lock (this.locker)
            {
                return this.storage.ToArray();
            }
        }

        int IList.Add(object value) => throw new NotImplementedException("ReadOnly collection");
        void IList.Insert(int index, object value) => throw new NotImplementedException("ReadOnly collection");
        void IList.Remove(object value) => throw new NotImplementedException("ReadOnly collection");
        void IList.Clear() => throw new NotImplementedException("ReadOnly collection");
        void IList.RemoveAt(int index) => throw new NotImplementedException("ReadOnly collection");
        IEnumerator<TDerived> IEnumerable<TDerived>.GetEnumerator() => ((IEnumerable<TDerived>)this.ToArray()).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => this.ToArray().GetEnumerator();
        /// <summary>
        /// array must be a TDerived[], or the cast throws.
        /// </summary>
        void ICollection.CopyTo(Array array, int index) => this.ToArray().CopyTo((TDerived[])array, index);
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
        /// <summary>
        /// Values that are not TDerived report false and -1 instead of throwing.
        /// </summary>
        bool IList.Contains(object value) => (value is TDerived item) && this.Contains(item);
        int IList.IndexOf(object value) => (value is TDerived item) ? this.IndexOf(item) : -1;

        bool IList.IsFixedSize => false;
        bool IList.IsReadOnly => true;

        object IList.this[int index]
        {
            get => this[index];
            set => throw new NotImplementedException("ReadOnly collection");
        }
        #endregion
    }
}
