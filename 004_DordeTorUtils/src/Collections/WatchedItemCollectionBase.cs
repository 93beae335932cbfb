/*
 * Base for derived collections that re-evaluate an item each time an observable built for that
 * item fires. Adding a non-null item subscribes to the factory's observable and stores the
 * subscription keyed by the item. Each emission calls ValueChanged, which runs the subclass's
 * OnValueChanged between BeginUpdate and EndUpdate under the shared lock. Removing an item or
 * disposing the collection disposes the stored subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Utils.Collections
{
    public abstract class WatchedItemCollectionBase<T> : DerivedCollection<T>
    {
        private readonly Func<T, IObservable<Unit>> itemWatcherFactory;
        private readonly Dictionary<T, IDisposable> subscriptions = new Dictionary<T, IDisposable>();

        protected WatchedItemCollectionBase(bool disposeSources, Func<T, IObservable<Unit>> itemWatcherFactory)
            : base(disposeSources)
        {
            // Without a factory, each item gets a single emission on subscribe, so OnValueChanged
            // runs once when the item is added.
            this.itemWatcherFactory = itemWatcherFactory ?? (_ => Observable.Return(Unit.Default));
        }

        protected abstract void OnValueChanged(T item);

        protected void ValueChanged(T item)
        {
            // The lock is reentrant, so calls from SourceAdded, which already holds locker, don't
            // block here.
            lock (locker)
            {
                BeginUpdate();
                OnValueChanged(item);
                EndUpdate();
            }
        }

        protected override void SourceAdded(T item, int index)
        {
            lock (locker)
            {
                // A null item can't be a dictionary key, so it gets one ValueChanged call and no
                // subscription.
                if (item == null)
                {
                    ValueChanged(item);
                    return;
                }

                // A re-added item has its earlier subscription disposed before the new one
                // replaces it, keeping one per item.
                if (subscriptions.TryGetValue(item, out var previous))
                {
                    previous.Dispose();
                }

                var valueObservable = itemWatcherFactory(item);
                var subscription = valueObservable.Subscribe(value =>
                {
                    ValueChanged(item);
                });
                subscriptions[item] = subscription;
            }
        }

        protected override void SourceRemoved(T item, int index)
        {
            base.SourceRemoved(item, index);

            if (item != null)
            {
                lock (locker)
                {
                    var subscription = subscriptions.Get(item);
                    if (subscription != null)
                    {
                        subscription.Dispose();
                        subscriptions.Remove(item);
                    }
                }
            }
        }

        protected override void OnDispose()
        {
            lock (locker)
            {
                foreach (var subscription in subscriptions.Values)
                {
                    subscription.Dispose();
                }

                subscriptions.Clear();
                base.OnDispose();
            }
        }
    }
}
