/*
 * Builds live derived collections from a source sequence through extension methods, each of which
 * constructs one collection type, calls Connect with the source and returns the result. Every
 * method has a Derive and a Chain form, and the two differ only in the first constructor argument,
 * false or true, which the collection classes take as disposeSources. The property-based variants
 * compile the expression once to read values. They also pass the expression to WhenAnyValue, so
 * each item gets a watcher on that property. Flat projections first flatten a sequence of
 * sequences into an intermediate list, which is rebuilt whenever the outer source reports a
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using DordeTor.Utils.Collections;
using System.Collections.Specialized;

namespace DordeTor.Utils.Collections
{
    public static class DerivedCollectionExtensions
    {

        /// <summary>
        /// Passes false as disposeSources. disposeItems is handed on, and when it is true the
        /// projection disposes every derived value it removes or still holds when it is itself
        /// disposed.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static ProjectionCollection<TSource, TDerived> DeriveProjection<TSource, TDerived>(
            this IEnumerable<TSource> source,
            Func<TSource, TDerived> selector,
            bool disposeItems = true)
        {
            var collection = new ProjectionCollection<TSource, TDerived>(false, disposeItems, selector);
            collection.Connect(source);
            return collection;
        }

        /// <summary>
        /// Differs from DeriveProjection only in passing true as disposeSources.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static ProjectionCollection<TSource, TDerived> ChainProjection<TSource, TDerived>(
            this IEnumerable<TSource> source,
            Func<TSource, TDerived> selector,
            bool disposeItems = true)
        {
            var collection = new ProjectionCollection<TSource, TDerived>(true, disposeItems, selector);
            collection.Connect(source);
            return collection;
        }

        /// <summary>
        /// Inner sequences are concatenated in outer order and null ones are skipped, so [[a, b],
        /// null, [c]] projects a, b and c; the outer source is not disposed with the result.
        /// </summary>
        public static ProjectionCollection<TSource, TDerived> DeriveFlatProjection<TSource, TDerived>(
            this IEnumerable<IEnumerable<TSource>> source,
            Func<TSource, TDerived> selector,
            bool disposeItems = true)
        {
            return FlatProjection(false, source, selector, disposeItems);
        }

        /// <summary>
        /// Same as DeriveFlatProjection, except that the flat list's callback also disposes the
        /// outer source when that source is IDisposable.
        /// </summary>
        public static ProjectionCollection<TSource, TDerived> ChainFlatProjection<TSource, TDerived>(
            this IEnumerable<IEnumerable<TSource>> source,
            Func<TSource, TDerived> selector,
            bool disposeItems = true)
        {
            return FlatProjection(true, source, selector, disposeItems);
        }

        private static ProjectionCollection<TSource, TDerived> FlatProjection<TSource, TDerived>(
            bool disposeSources,
            IEnumerable<IEnumerable<TSource>> source,
            Func<TSource, TDerived> selector,
            bool disposeItems = true)
        {
            // One lock guards the initial fill, every rebuild and the callback, so a rebuild
            // cannot run while the handler is being detached.
            var padlock = new Object();
            DisposableObservableCollectionEx<TSource>? flat = null;
            // The delegate given to the flat list detaches the change handler and then, depending
            // on disposeSources, disposes the outer source.
            flat = new DisposableObservableCollectionEx<TSource>(delegate
                {
                    lock (padlock)
                    {
                        // Removing the same local function works because delegates with the same
                        // target and method compare equal.
                        if (source is INotifyCollectionChanged notifier)
                        {
                            notifier.CollectionChanged -= Source_CollectionChanged;
                        }

                        // Inner sequences are never disposed here; only the outer source is, and
                        // only when disposeSources is true.
                        if (disposeSources)
                        {
                            if (source is IDisposable disposable)
                            {
                                disposable.Dispose();
                            }
                        }
                    }
                });
            lock (padlock)
            {
                // Set replaces the whole content with the flattened items, and a null inner
                // sequence is skipped rather than enumerated.
                flat.Set(from x in source
                         where x != null
                         from y in x
                         select y);
            }

            // The handler is attached after the first fill and only to the outer source, so a
            // change inside an inner collection rebuilds nothing until the outer source itself
            // raises CollectionChanged.
            if (source is INotifyCollectionChanged notifyingSource)
            {
                notifyingSource.CollectionChanged += Source_CollectionChanged;
            }

            // Every action, even a single add, rebuilds the flat list from scratch: appending [d]
            // to [[a, b], [c]] sets it to a, b, c, d.
            void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                lock (padlock)
                {
                    flat.Set(from x in source
                             where x != null
                             from y in x
                             select y);
                }
            }
            // The projection owns the flat list and always disposes it; disposeSources decides, in
            // the flat list's callback, whether the outer source is disposed as well.
            var collection = new ProjectionCollection<TSource, TDerived>(true, disposeItems, selector);
            // The projection connects to the flat list, not to the outer source.
            collection.Connect(flat);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static DerivedCollection<T> DeriveMerge<T>(this IEnumerable<T> source, params IEnumerable<T>[] mergeWith)
        {
            // Connect receives source followed by each mergeWith sequence in argument order; with
            // no extra arguments that is source alone.
            var collection = new DerivedCollection<T>(false);

            collection.Connect(new[] { source }.Concat(mergeWith));
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static DerivedCollection<T> ChainMerge<T>(this IEnumerable<T> source, params IEnumerable<T>[] mergeWith)
        {
            // Same ordering as DeriveMerge, with true as disposeSources.
            var collection = new DerivedCollection<T>(true);

            collection.Connect(new[] { source }.Concat(mergeWith));
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static CappedCollection<T> DeriveCap<T>(this IEnumerable<T> source, int cap) 
        {
            // cap goes to CappedCollection unchanged and is not checked here, so zero or negative
            // values reach it as given.
            var collection = new CappedCollection<T>(false, cap);

            collection.Connect(source);
            return collection;
        }
        
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static CappedCollection<T> ChainCap<T>(this IEnumerable<T> source, int cap)
        {
            // Same as DeriveCap, with true as disposeSources.
            var collection = new CappedCollection<T>(true, cap);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<T> DeriveOrder<T>(this IEnumerable<T> source, IComparer<T>? comparer = null, Func<T, IObservable<Unit>>? itemWatcherFactory = null)
        {
            // OrderedCollection replaces a null comparer with one that wraps Comparer<T>.Default;
            // a null itemWatcherFactory is passed on as it is.
            var collection = new OrderedCollection<T>(false, itemWatcherFactory, comparer);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<T> DeriveOrder<T, TValue>(this IEnumerable<T> source, Func<T, TValue> value, Func<T, IObservable<Unit>>? itemWatcherFactory = null)
        {
            // Items compare by the key that value returns: keys 3 and 5 give a negative result, so
            // the item with 3 sorts first. The key is recomputed on every comparison, and a null
            // key sorts before any non-null key under Comparer<TValue>.Default.
            var collection = new OrderedCollection<T>(false, itemWatcherFactory, Comparer<T>.Create((x, y) => Comparer<TValue>.Default.Compare(value(x), value(y))));

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<T> DeriveOrderDescending<T, TValue>(this IEnumerable<T> source, Func<T, TValue> value, Func<T, IObservable<Unit>>? itemWatcherFactory = null)
        {
            // The key arguments are swapped: keys 3 and 5 are compared as 5 against 3, which is
            // positive, so the item with 5 sorts first.
            var collection = new OrderedCollection<T>(false, itemWatcherFactory, Comparer<T>.Create((x, y) => Comparer<TValue>.Default.Compare(value(y), value(x))));

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<T> ChainOrder<T>(this IEnumerable<T> source, IComparer<T>? comparer = null, Func<T, IObservable<Unit>>? itemWatcherFactory = null)
        {
            // These are the Chain counterparts of the DeriveOrder overloads; apart from true as
            // disposeSources, their comparers are built the same way.
            var collection = new OrderedCollection<T>(true, itemWatcherFactory, comparer);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<T> ChainOrder<T, TValue>(this IEnumerable<T> source, Func<T, TValue> value, Func<T, IObservable<Unit>>? itemWatcherFactory = null)
        {
            var collection = new OrderedCollection<T>(true, itemWatcherFactory, Comparer<T>.Create((x, y) => Comparer<TValue>.Default.Compare(value(x), value(y))));

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<T> ChainOrderDescending<T, TValue>(this IEnumerable<T> source, Func<T, TValue> value, Func<T, IObservable<Unit>>? itemWatcherFactory = null)
        {
            // Swaps the key arguments, as in DeriveOrderDescending.
            var collection = new OrderedCollection<T>(true, itemWatcherFactory, Comparer<T>.Create((x, y) => Comparer<TValue>.Default.Compare(value(y), value(x))));

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static FilteredCollection<T> DeriveFilter<T>(
            this IEnumerable<T> source,
            Func<T, bool> filter,
            Func<T, IObservable<Unit>>? itemWatcherFactory = null,
            IObservable<Unit>? refilter = null
            )
        {
            // FilteredCollection turns a null refilter into an empty stream, so only item watchers
            // and explicit Refilter calls update the result.
            var collection = new FilteredCollection<T>(
                false,
                itemWatcherFactory,
                filter,
                refilter);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static DistinctCollection<TSource, TValue> DeriveDistinct<TSource, TValue>(
            this IEnumerable<TSource> source,
            Expression<Func<TSource, TValue>> property)
        {
            // The expression is compiled once into getValue to read keys, while the expression
            // itself feeds WhenAnyValue, so each item is watched on exactly that property.
            var getValue = property.Compile();
            var collection = new DistinctCollection<TSource, TValue>(
                false,
                x => x.WhenAnyValue(property).ToUnit(),
                getValue);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static DistinctCollection<TSource, TValue> ChainDistinct<TSource, TValue>(
            this IEnumerable<TSource> source,
            Expression<Func<TSource, TValue>> property)
        {
            var getValue = property.Compile();
            var collection = new DistinctCollection<TSource, TValue>(
                true,
                x => x.WhenAnyValue(property).ToUnit(),
                getValue);

            collection.Connect(source);
            return collection;
        }


        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static DistinctCollection<TSource> DeriveDistinct<TSource>(
            this IEnumerable<TSource> source)
        {
            // No watcher is involved here: items are compared by their own equality and counted,
            // so an item stays shown while any equal copy remains in the source.
            var collection = new DistinctCollection<TSource>(false);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static DistinctCollection<TSource> ChainDistinct<TSource>(
            this IEnumerable<TSource> source)
        {
            var collection = new DistinctCollection<TSource>(true);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static FilteredCollection<T> ChainFilter<T>(
            this IEnumerable<T> source,
            Func<T, bool> filter,
            Func<T, IObservable<Unit>>? itemWatcherFactory = null,
            IObservable<Unit>? refilter = null
            )
        {
            // Same arguments as DeriveFilter, with true as disposeSources.
            var collection = new FilteredCollection<T>(
                true,
                itemWatcherFactory,
                filter,
                refilter);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static FilteredCollection<TSource> DeriveFilterByProperty<TSource, TValue>(
            this IEnumerable<TSource> source,
            Expression<Func<TSource, TValue>> property,
            Func<TValue, bool> filter,
            IObservable<Unit>? refilter = null) where TSource : INotifyPropertyChanged
        {
            // The filter sees only the property value: each item is read through getValue and the
            // result is passed to filter, while the watcher fires when that property changes.
            var getValue = property.Compile();
            var collection = new FilteredCollection<TSource>(
                false,
                x => x.WhenAnyValue(property).ToUnit(),
                x => filter(getValue(x)),
                refilter);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static FilteredCollection<TSource> ChainFilterByProperty<TSource, TValue>(
            this IEnumerable<TSource> source,
            Expression<Func<TSource, TValue>> property,
            Func<TValue, bool> filter,
            IObservable<Unit>? refilter = null) where TSource : INotifyPropertyChanged
        {
            // Identical to DeriveFilterByProperty except for true as disposeSources; a null
            // refilter is allowed here too.
            var getValue = property.Compile();
            var collection = new FilteredCollection<TSource>(
                true,
                x => x.WhenAnyValue(property).ToUnit(),
                x => filter(getValue(x)),
                refilter);

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<TSource> DeriveOrderByProperty<TSource, TValue>(
            this IEnumerable<TSource> source,
            Expression<Func<TSource, TValue>> property, 
            IComparer<TSource>? comparer = null
            ) where TSource : INotifyPropertyChanged
        {
            var getValue = property.Compile();

            // A supplied comparer replaces the property comparison outright, yet items are still
            // watched on property, so a change of that property re-places the item by the supplied
            // comparer.
            var collection = new OrderedCollection<TSource>(false, x => x.WhenAnyValue(property).ToUnit(), 
                    comparer ?? Comparer<TSource>.Create((x, y) => Comparer<TValue>.Default.Compare(getValue(x), getValue(y))));

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<TSource> DeriveOrderByPropertyDescending<TSource, TValue>(
            this IEnumerable<TSource> source,
            Expression<Func<TSource, TValue>> property
            ) where TSource: INotifyPropertyChanged
        {
            var getValue = property.Compile();
            // Sorts descending by swapping getValue(y) and getValue(x); this overload takes no
            // comparer.
            var collection = new OrderedCollection<TSource>(false, x => x.WhenAnyValue(property).ToUnit(), Comparer<TSource>.Create((x, y) => Comparer<TValue>.Default.Compare(getValue(y), getValue(x))));

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<TSource> ChainOrderByProperty<TSource, TValue>(
        this IEnumerable<TSource> source,
        Expression<Func<TSource, TValue>> property, 
        IComparer<TSource>? comparer = null
        ) where TSource : INotifyPropertyChanged
        {
            var getValue = property.Compile();

            // Mirrors DeriveOrderByProperty, with true as disposeSources.
            var collection = new OrderedCollection<TSource>(
                true, x => x.WhenAnyValue(property).ToUnit(), 
                comparer ?? Comparer<TSource>.Create((x, y) =>  Comparer<TValue>.Default.Compare(getValue(x), getValue(y))));

            collection.Connect(source);
            return collection;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static OrderedCollection<TSource> ChainOrderByPropertyDescending<TSource, TValue>(
        this IEnumerable<TSource> source,
        Expression<Func<TSource, TValue>> property
        ) where TSource : INotifyPropertyChanged
        {
            var getValue = property.Compile();
            // Descending Chain form; the watcher is the same WhenAnyValue on property.
            var collection = new OrderedCollection<TSource>(true, x => x.WhenAnyValue(property).ToUnit(), Comparer<TSource>.Create((x, y) => Comparer<TValue>.Default.Compare(getValue(y), getValue(x))));

            collection.Connect(source);
            return collection;
        }

        /// <summary>
        /// Puts the prefix items before the elements of the source.
        /// </summary>
        public static DerivedCollection<T> DerivePrefixes<T>(this IEnumerable<T> source, params T[] prefixItems)
        {
            // prefixItems becomes the first sequence handed to Connect and source the second, so
            // prefixes a, b come ahead of source items c, d.
            return DeriveMerge<T>(prefixItems, source);
        }

        /// <summary>
        /// Puts the prefix items before the elements of the source. Items passed are disposed if the derived collection disposes.
        /// </summary>
        public static DerivedCollection<T> ChainPrefixes<T>(this IEnumerable<T> source, params T[] prefixItems)
        {
            return ChainMerge<T>(prefixItems, source);
        }


        /// <summary>
        /// Puts the prefix items before the elements of the source.
        /// </summary>
        public static DerivedCollection<T> DerivePrefixes<T>(this IEnumerable<T> source, IEnumerable<T> prefixItems)
        {
            // Overload for prefixes already held in a sequence; the order is the same as with the
            // params array.
            return DeriveMerge<T>(prefixItems, source);
        }

        /// <summary>
        /// Puts the prefix items before the elements of the source. Items passed are disposed if the derived collection disposes.
        /// </summary>
        public static DerivedCollection<T> ChainPrefixes<T>(this IEnumerable<T> source, IEnumerable<T> prefixItems)
        {
            return ChainMerge<T>(prefixItems, source);
        }

        /// <summary>
        /// Adds source to a scheduler.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static SchedulerCollection<T> DeriveSchedule<T>(
            this IEnumerable<T> source,
            IScheduler scheduler)
        {
            // The scheduler is handed to SchedulerCollection unchanged, with false as
            // disposeSources; ChainSchedule differs only in passing true.
            var collection = new SchedulerCollection<T>(
                false,
                scheduler);

            collection.Connect(source);
            return collection;
        }

        /// <summary>
        /// Adds source to a scheduler.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Required for calling OnRefresh and RefilterNeeded.")]
        public static SchedulerCollection<T> ChainSchedule<T>(
            this IEnumerable<T> source,
            IScheduler scheduler)
        {
            var collection = new SchedulerCollection<T>(
                true,
                scheduler);

            collection.Connect(source);
            return collection;
        }
    }
}
