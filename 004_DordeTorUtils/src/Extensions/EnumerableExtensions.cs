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

        /// <summary>
        /// The values that every item's selection holds; none for an empty source.
        /// </summary>
        public static IEnumerable<TResult> IntersectMany<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TResult>> selector)
        {
            HashSet<TResult> intersection = null;
            foreach (var item in source)
            {
                if (intersection == null)
                    intersection = new HashSet<TResult>(selector(item).EmptyIfNull());
                else
                    intersection.IntersectWith(selector(item).EmptyIfNull());
            }
            return intersection ?? Enumerable.Empty<TResult>();
        }

        /// <summary>
        /// The only item, or default when there are none or several.
        /// </summary>
        public static T SingleWhenOnlyOne<T>(this IEnumerable<T> source)
        {
            var firstTwo = source.Take(2).ToList();
            return firstTwo.Count == 1 ? firstTwo[0] : default(T);
        }

        public static string ToDelimitedString<T>(this IEnumerable<T> source, string delimiter = ", ") => string.Join(delimiter, source.EmptyIfNull());

        /// <summary>
        /// One item per key, in the order keys first appear; chooseOne picks among the items that
        /// share a key.
        /// </summary>
        public static IEnumerable<T> Dedup<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector, Func<TKey, IEnumerable<T>, T> chooseOne)
        {
            return source.GroupBy(keySelector).Select(group => group.Skip(1).Any() ? chooseOne(group.Key, group) : group.First());
        }

        /// <summary>
        /// Orders items so that each comes after the item whose id is its parent id. Items whose
        /// parent is not among them come first, in their given order.
        /// </summary>
        public static IEnumerable<T> OrderByDependency<T, TKey>(this IEnumerable<T> source, Func<T, TKey> idSelector, Func<T, TKey> parentIdSelector)
        {
            var items = source.ToList();
            var ids = new HashSet<TKey>(items.Select(idSelector));
            var childrenByParent = items.Where(x => parentIdSelector(x) != null && ids.Contains(parentIdSelector(x)))
                .ToLookup(parentIdSelector);
            var pending = new Queue<T>(items.Where(x => parentIdSelector(x) == null || !ids.Contains(parentIdSelector(x))));
            var emitted = 0;
            while (pending.Count > 0)
            {
                var item = pending.Dequeue();
                emitted++;
                yield return item;
                foreach (var child in childrenByParent[idSelector(item)])
                    pending.Enqueue(child);
            }
            if (emitted < items.Count)
            {
                throw new InvalidOperationException("The parent ids form a cycle.");
            }
        }

        /// <summary>
        /// Consecutive chunks of at most size items.
        /// </summary>
        public static IEnumerable<IReadOnlyList<T>> Partition<T>(this IEnumerable<T> source, int size) => source.Chunk(size);

        /// <summary>
        /// Consecutive chunks whose size is read from size as each chunk starts.
        /// </summary>
        public static IEnumerable<IReadOnlyList<T>> Partition<T>(this IEnumerable<T> source, Func<int> size)
        {
            using var enumerator = source.GetEnumerator();
            var chunk = new List<T>();
            while (enumerator.MoveNext())
            {
                chunk.Add(enumerator.Current);
                if (chunk.Count >= size())
                {
                    yield return chunk;
                    chunk = new List<T>();
                }
            }
            if (chunk.Count > 0)
            {
                yield return chunk;
            }
        }

        /// <summary>
        /// A dictionary key that equals another made from equal values in the same order.
        /// </summary>
        public static object ToKey<T>(this IEnumerable<T> values) => new SequenceKey(values.Cast<object>().ToArray());

        private sealed class SequenceKey
        {
            private readonly object[] values;

            public SequenceKey(object[] values)
            {
                this.values = values;
            }

            public override bool Equals(object obj) => obj is SequenceKey other && values.SequenceEqual(other.values);

            public override int GetHashCode() => values.Aggregate(17, (hash, value) => hash * 31 + (value?.GetHashCode() ?? 0));

            public override string ToString() => string.Join(", ", values);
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
