/*
 * Buffers the collection-changed events of the ObservableCollection base while an update is open
 * and replays them when the outermost update closes. BeginUpdate and EndUpdate keep a nesting
 * counter under a lock. The range methods open their own update, so inside an outer update
 * everything waits for the outer EndUpdate. While buffering, AddChange cancels an Add against a
 * matching Remove. On flush, a single change is raised unchanged and several collapse into one
 * Move, Replace or Reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;

namespace DordeTor.Utils.Extensions
{
    /// <summary>
    /// Provide a more efficient ObservableCollection by buffering updates until the EndUpdate method is called.
    /// This class is also able to optimize REMOVE and ADD events.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>, IBulkOperationObservableCollection<T>
    {
        /// <summary>
        /// Nesting depth; only going from 0 to 1 starts buffering, and only the return to 0
        /// flushes.
        /// </summary>
        private int updateCount;
        private int beginCount;
        private bool suppressNotification;

        /// <summary>
        /// Each subscription attaches its own CollectionChanged handler, so it sees only events
        /// that reach the base: flushed batches, not buffered entries.
        /// </summary>
        public IObservable<NotifyCollectionChangedEventArgs> CollectionChangedObservable { get; }

        private readonly object locker = new object();
        private readonly List<NotifyCollectionChangedEventArgs> changes =
            new List<NotifyCollectionChangedEventArgs>();

        /// <summary>
        /// Finds a pending change that cancels an incoming one, keyed by action, first item and
        /// index; a repeated key replaces only this entry, not the one in changes.
        /// </summary>
        private readonly Dictionary<(NotifyCollectionChangedAction action, T item, int startingIndex), NotifyCollectionChangedEventArgs> changesByKey =
            new Dictionary<(NotifyCollectionChangedAction action, T item, int startingIndex), NotifyCollectionChangedEventArgs>();

        public ObservableCollectionEx()
        {
            CollectionChangedObservable = SetupCollectionChangedObservable();
        }

        public ObservableCollectionEx(IEnumerable<T> sourceToCopyFrom) : base(sourceToCopyFrom)
        {
            CollectionChangedObservable = SetupCollectionChangedObservable();
        }

        public void AddRange(IEnumerable items)
        {
            AddRange(items.Cast<T>());
        }

        public void AddRange(params T[] items)
        {
            // Without the cast the array would bind to this same params overload and recurse.
            AddRange((IEnumerable)items);
        }

        public void AddRange(IEnumerable<T> items)
        {
            if (items == null)
                throw new ArgumentNullException(nameof(items));

            CheckReentrancy();
            BeginUpdate();
            try
            {
                foreach (var item in items)
                {
                    base.Add(item);
                }
            }
            finally
            {
                // Runs even if enumeration or a cast throws, so the counter drops and changes for
                // items already added are still flushed.
                EndUpdate();
            }
        }

        public void RemoveRange(IEnumerable items)
        {
            RemoveRange(items.Cast<T>());
        }

        public void RemoveRange(IEnumerable<T> items)
        {
            if (items == null)
                throw new ArgumentNullException(nameof(items));

            CheckReentrancy();
            BeginUpdate();
            try
            {
                foreach (var item in items)
                {
                    base.Remove(item);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public void Set(IEnumerable<T> items)
        {
            if (items == null)
                throw new ArgumentNullException(nameof(items));

            CheckReentrancy();
            BeginUpdate();
            try
            {
                // Clear records a Reset; with any Adds after it the batch flushes as a Reset, and
                // with no items the lone Reset is raised as is.
                Clear();
                // This nested call only lowers the counter from 2 to 1, so nothing is raised
                // before the EndUpdate below.
                AddRange(items);
            }
            finally
            {
                EndUpdate();
            }
        }

        public void BeginUpdate()
        {
            lock (locker)
            {
                // Only the call that finds 0 starts buffering and records the count that
                // BulkCollectionChange compares against.
                if (updateCount++ == 0)
                {
                    suppressNotification = true;
                    beginCount = Count;
                }
            }
        }

        public void EndUpdate()
        {
            NotifyCollectionChangedEventArgs[] changesCopy;

            lock (locker)
            {
                // Decremented unconditionally, so each call needs a matching earlier BeginUpdate.
                updateCount--;
                if (updateCount == 0)
                {
                    // Snapshot and clear under the lock, then raise outside it so handlers never
                    // run while holding it.
                    changesCopy = changes.ToArray();
                    changes.Clear();
                    changesByKey.Clear();
                    suppressNotification = false;
                }
                else
                {
                    changesCopy = Array.Empty<NotifyCollectionChangedEventArgs>();
                }
            }

            if (changesCopy.Length > 1)
                BulkCollectionChange(changesCopy);
            else if (changesCopy.Length == 1)
                OnCollectionChanged(changesCopy[0]);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!suppressNotification)
                base.OnCollectionChanged(e);
            else
                AddChange(e);
        }

        private void AddChange(NotifyCollectionChangedEventArgs e)
        {
            lock (locker)
            {
                // If an item was added and is removed now
                // drop both changes directly.
                if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    // A pending Add of the same item at the same index, e.g. add x at 3 then
                    // remove x from 3, cancels with this Remove and nothing is recorded.
                    var addChange = changesByKey.Get((NotifyCollectionChangedAction.Add, (T)e.OldItems[0], e.OldStartingIndex));
                    if (addChange != null)
                    {
                        changes.Remove(addChange);
                        changesByKey.Remove((NotifyCollectionChangedAction.Add, (T)e.OldItems[0], e.OldStartingIndex));
                        return;
                    }

                    changesByKey[(NotifyCollectionChangedAction.Remove, (T)e.OldItems[0], e.OldStartingIndex)] = e;
                }
                // If an item was removed and is added now
                // drop both changes directly.
                else if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    var removeChange = changesByKey.Get((NotifyCollectionChangedAction.Remove, (T)e.NewItems[0], e.NewStartingIndex));
                    // Here the pair cancels only if that Remove is the latest recorded change,
                    // e.g. remove x from 2 then at once add x at 2.
                    if (removeChange != null && changes.Count > 0 && changes[changes.Count - 1] == removeChange)
                    {
                        changes.Remove(removeChange);
                        changesByKey.Remove((NotifyCollectionChangedAction.Remove, (T)e.NewItems[0], e.NewStartingIndex));
                        return;
                    }

                    changesByKey[(NotifyCollectionChangedAction.Add, (T)e.NewItems[0], e.NewStartingIndex)] = e;
                }

                // Other actions, such as the Reset from Clear, are appended without a key.
                changes.Add(e);
            }
        }

        protected void BulkCollectionChange(NotifyCollectionChangedEventArgs[] changes)
        {
            // Add 1 then remove 1 leaves Count equal to the starting count, so no Count
            // notification is raised.
            if (beginCount != Count)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            }
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));

            // Reset entries, such as the one Clear records, have null item lists.
            var affectedItems = changes
                .SelectMany(x => x.OldItems.EmptyIfNull().Cast<T>().Concat(x.NewItems.EmptyIfNull().Cast<T>()))
                .Distinct()
                .ToArray();

            // Exactly two changes: one single-item Add and one single-item Remove.
            bool isOneAddOneRemove = changes.Length == 2;
            isOneAddOneRemove = isOneAddOneRemove && changes.Count(x => x.Action == NotifyCollectionChangedAction.Add && x.NewItems.Count == 1) == 1;
            isOneAddOneRemove = isOneAddOneRemove && changes.Count(x => x.Action == NotifyCollectionChangedAction.Remove && x.OldItems.Count == 1) == 1;

            bool isMove = isOneAddOneRemove && affectedItems.Length == 1;
            // Move needs one distinct item and the Remove first: remove a from 0 then add a at 2
            // gives Move of a from 0 to 2.
            isMove = isMove && changes[0].Action == NotifyCollectionChangedAction.Remove && changes[1].Action == NotifyCollectionChangedAction.Add;

            bool isReplace = isOneAddOneRemove && affectedItems.Length == 2;
            // Add has OldStartingIndex -1 and Remove has NewStartingIndex -1, so Max takes each
            // real index; remove a at 1 then add b at 1 gives Replace of a by b at 1.
            isReplace = isReplace && changes.Select(x => Math.Max(x.NewStartingIndex, x.OldStartingIndex)).Distinct().Count() == 1;

            if (isMove)
            {
                var removeChange = changes[0];
                var addChange = changes[1];

                OnCollectionChanged(new NotifyCollectionChangedEventArgs(
                    NotifyCollectionChangedAction.Move,
                    affectedItems.Single(),
                    addChange.NewStartingIndex,
                    removeChange.OldStartingIndex));
            }
            else if (isReplace)
            {
                var removeChange = changes.Single(x => x.Action == NotifyCollectionChangedAction.Remove);
                var addChange = changes.Single(x => x.Action == NotifyCollectionChangedAction.Add);

                OnCollectionChanged(new NotifyCollectionChangedEventArgs(
                    NotifyCollectionChangedAction.Replace,
                    addChange.NewItems[0],
                    removeChange.OldItems[0],
                    addChange.NewStartingIndex));
            }
            else
            {
                // Everything else, such as an Add before a Remove of the same item, becomes a
                // Reset.
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        private IObservable<NotifyCollectionChangedEventArgs> SetupCollectionChangedObservable()
        {
            return Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                    handler => CollectionChanged += handler,
                    handler => CollectionChanged -= handler)
                .Select(x => x.EventArgs);
        }
    }
}
