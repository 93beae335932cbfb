using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Utils;

namespace DordeTor.Library
{
    /// <summary>
    /// List helpers the library's callers use: a predicate IndexOf, and a keyed Merge of an existing
    /// list (left) with incoming items (right).
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// Index of the first item that matches, or -1.
        /// </summary>
        public static int IndexOf<T>(this IList<T> list, Func<T, bool> predicate)
        {
            for (var i = 0; i < list.Count; i++)
            {
                if (predicate(list[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Right items whose key is not on the left are Added, left items whose key is not on the
        /// right are Removed, and pairs with the same key are Unchanged (as given by the selector).
        /// </summary>
        public static MergeResult<TLeft, TRight, TUnchanged> Merge<TLeft, TRight, TKey, TUnchanged>(
            this IEnumerable<TLeft> left,
            IEnumerable<TRight> right,
            Func<TLeft, TKey> leftKey,
            Func<TRight, TKey> rightKey,
            Func<TLeft, TRight, TUnchanged> unchanged)
        {
            var rightByKey = new Dictionary<TKey, TRight>();
            foreach (var item in right)
            {
                rightByKey[rightKey(item)] = item;
            }
            var removed = new List<TLeft>();
            var pairs = new List<TUnchanged>();
            var matched = new HashSet<TKey>();
            foreach (var item in left)
            {
                var key = leftKey(item);
                if (rightByKey.TryGetValue(key, out var match))
                {
                    matched.Add(key);
                    pairs.Add(unchanged(item, match));
                }
                else
                {
                    removed.Add(item);
                }
            }
            var added = rightByKey.Where(x => !matched.Contains(x.Key)).Select(x => x.Value).ToList();
            return new MergeResult<TLeft, TRight, TUnchanged>(added, removed, pairs);
        }

        /// <summary>
        /// Turns the whole value into one result, e.g. the parts of a split string into a tuple.
        /// </summary>
        public static TResult Collapse<T, TResult>(this T value, Func<T, TResult> collapse) => collapse(value);

        /// <summary>
        /// Splits the items into groups of size. A non-null padding fills the short group up to
        /// size; alignRight makes the first group the short one instead of the last.
        /// </summary>
        public static IEnumerable<IReadOnlyList<T>> Partition<T>(this IEnumerable<T> source, int size, T padding, bool alignRight)
        {
            var items = source.ToList();
            var shortCount = items.Count % size;
            if (padding != null && shortCount != 0)
            {
                var pad = Enumerable.Repeat(padding, size - shortCount);
                items = alignRight ? pad.Concat(items).ToList() : items.Concat(pad).ToList();
                shortCount = 0;
            }
            var start = alignRight && shortCount != 0 ? shortCount : 0;
            if (start != 0)
            {
                yield return items.GetRange(0, start);
            }
            for (var i = start; i < items.Count; i += size)
            {
                yield return items.GetRange(i, Math.Min(size, items.Count - i));
            }
        }

        public static MergeResult<TLeft, TRight, Tuple<TLeft, TRight>> Merge<TLeft, TRight, TKey>(
            this IEnumerable<TLeft> left,
            IEnumerable<TRight> right,
            Func<TLeft, TKey> leftKey,
            Func<TRight, TKey> rightKey)
        {
            return left.Merge(right, leftKey, rightKey, Tuple.Create);
        }
    }
}
