using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace DordeTor.Utils.Extensions
{
    /// <summary>
    /// Sequence and list helpers that treat a null sequence as empty.
    /// </summary>
    public static class EnumerableExtensions
    {
        public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> source) => source ?? Enumerable.Empty<T>();

        public static IEnumerable EmptyIfNull(this IEnumerable source) => source ?? Enumerable.Empty<object>();

        /// <summary>
        /// False for a null sequence as well as for an empty one.
        /// </summary>
        public static bool AnyAndNotNull<T>(this IEnumerable<T> source) => source != null && source.Any();

        public static bool AnyAndNotNull<T>(this IEnumerable<T> source, Func<T, bool> predicate) => source != null && source.Any(predicate);

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// Index of item in a list sorted by comparer, or the complement of the index where it
        /// would be inserted.
        /// </summary>
        public static int BinarySearch<T>(this IReadOnlyList<T> list, T item, IComparer<T> comparer)
        {
            comparer ??= Comparer<T>.Default;
            var low = 0;
            var high = list.Count - 1;
            while (low <= high)
            {
                var middle = low + (high - low) / 2;
                var order = comparer.Compare(list[middle], item);
                if (order == 0)
                    return middle;
                if (order < 0)
                    low = middle + 1;
                else
                    high = middle - 1;
            }
            return ~low;
        }

        /// <summary>
        /// Takes handler off from's CollectionChanged, runs action, then puts handler on to's
        /// CollectionChanged, so changes made by action are not handled.
        /// </summary>
        public static void CollectionChangedEventDisabler(this IEnumerable from, IEnumerable to, NotifyCollectionChangedEventHandler handler, Action action)
        {
            if (from is INotifyCollectionChanged oldCollection)
            {
                oldCollection.CollectionChanged -= handler;
            }

            action();

            if (to is INotifyCollectionChanged newCollection)
            {
                newCollection.CollectionChanged += handler;
            }
        }

        public static void DisposeAll<T>(this IEnumerable<T> source) where T : IDisposable
        {
            foreach (var item in source.EmptyIfNull().ToList())
            {
                item?.Dispose();
            }
        }
    }
}
