using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ReactiveUI;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// Compiles the key expression once so it can index several lists without recompiling.
    /// </summary>
    public class ChildObjectListIndexer<T, TValue> where T : TrackedObject
    {
        Expression<Func<T, TValue>> property;
        Func<T, TValue> getter;

        public ChildObjectListIndexer(Expression<Func<T, TValue>> property)
        {
            this.property = property;
            this.getter = property.Compile();
        }

        public void Index(ChildObjectList<T> list, Dictionary<TValue, T> index, bool listenToValue = true)
        {
            ChildObjectListExtensions.Index(list, property, getter, index, listenToValue);
        }
    }

    public static class ChildObjectListExtensions
    {
        public static ChildObjectListIndexer<T, TValue> CreateIndexer<T, TValue>(Expression<Func<T, TValue>> property) where T : TrackedObject
        {
            return new ChildObjectListIndexer<T, TValue>(property);
        }

        /// <summary>
        /// Provides a convenient way to keep a Dictionary in sync with a ChildObjectList, based
        /// on some property value that returns an IComparable.
        /// 
        /// ex:
        /// 
        /// var index = new Dictionary&lt;int, ModelObject&gt;();
        /// objectCollection.Index(x => x.Id, index);
        /// </summary>
        public static void Index<T, TValue>(this ChildObjectList<T> list, Expression<Func<T, TValue>> property, Dictionary<TValue, T> index, bool listenToValue = true) where T : TrackedObject
        {
            Func<T, TValue> fn = property.Compile();
            Index<T, TValue>(list, property, fn, index, listenToValue);
        }

        /// <summary>
        /// Provides a convenient way to keep a Dictionary in sync with a ChildObjectList, based
        /// on some property value that returns an IComparable.
        /// 
        /// ex:
        /// 
        /// var index = new Dictionary&lt;int, ModelObject&gt;();
        /// objectCollection.Index(x => x.Id, index);
        /// </summary>
        public static void Index<T, TValue>(this ChildObjectList<T> list, Expression<Func<T, TValue>> property, Func<T, TValue> getter, Dictionary<TValue, T> index, bool listenToValue = true) where T : TrackedObject
        {
            // Does not yet support mutable keys.
            var subscriptions = new Dictionary<T, IDisposable>();

            // Objects whose key equals default(TValue) are left out; an object with a key already
            // in the index replaces the earlier entry.
            Action<T> add = o =>
                {

                    // This section could avoid invoking the property if the pk arrives in the added object otherwise.
                    // To make this work, we need a way to specialize ChildObjectList<T> so that T uses TrackedObject<T>.

                    var pk = getter(o);
                    if (!EqualityComparer<TValue>.Default.Equals(pk, default(TValue)))
                    {
                        index[pk] = o;
                    }

                    if (listenToValue)
                    {
                        // pk is captured and updated here, so each change is compared with the
                        // last key seen; a key that becomes default removes the entry under the
                        // previous key.
                        Action<TValue> onChanged = newValue => {
                            var oldPk = pk;
                            var newPk = getter(o);
                            if (!EqualityComparer<TValue>.Default.Equals(newPk, oldPk))
                            {
                                if (!EqualityComparer<TValue>.Default.Equals(newPk, default(TValue)))
                                {
                                    index[newPk] = o;
                                }
                                else
                                {
                                    index.Remove(oldPk);
                                }
                                pk = newPk;
                            }
                        };
                        // Kept per object so removal can dispose the subscription.
                        var unsub = o.WhenAnyValue(property).Subscribe(onChanged);
                        subscriptions[o] = unsub;
                    }
                };

            // Existing items are indexed before the handler is attached.
            foreach (var item in list)
            {
                add(item);
            }

            list.ChildObjectListCollectionChanged += (sender, args) =>
            {
                if (args.Added != null)
                {
                    add(args.Added);
                }

                if (args.Removed != null)
                {
                    var o = args.Removed;
                    if (listenToValue)
                    {
                        // The removed object must have been added through this index, otherwise
                        // the lookup throws KeyNotFoundException.
                        subscriptions[o].Dispose();
                        subscriptions.Remove(o);
                    }
                    // The key is read again at removal time, so it must still match the entry's
                    // key.
                    var pk = getter(o);
                    if (!EqualityComparer<TValue>.Default.Equals(pk, default(TValue)))
                    {
                        index.Remove(getter(o));
                    }
                }
            };
        }
    }
}
