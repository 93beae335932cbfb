using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System;

namespace DordeTor.Utils.Extensions
{
    /// <summary>
    /// Lookup helpers that return a fallback instead of throwing on a missing key.
    /// </summary>
    public static class DictionaryExtensions
    {
        #region Get

        // Note to future devs: these Get overloads are left around for explicit type specification.
        // Though the Get method that takes @this IDictionary<TKey, TValue> parameter will suffice
        // in most *existing* circumstances, the reason these are here will become apparent in the next
        // scenario-foiled constraint of the dictionary code.

        public static TValue Get<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> ifNotFound = null)
        {
            TValue value;
            // A null dictionary or null key returns the fallback instead of throwing. With a
            // missing key and no fallback, TryGetValue has already set value to default.
            if (dictionary == null || key == null || (!dictionary.TryGetValue(key, out value) && ifNotFound != null))
            {
                value = ifNotFound != null ? ifNotFound() : default(TValue);
            }
            return value;
        }

        // NOTE: Now we have the next scenario-foiling constraint described in the Note-to-future-devs above.
        // IDictionary is non-covariant, and hence to use the IReadOnlyDictionary overload in some instances
        // requires a cast or assignment to an intermediary variable.
        public static TValue Get<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> ifNotFound = null)
            => ((IReadOnlyDictionary<TKey, TValue>) new ReadOnlyDictionary<TKey, TValue>(dictionary)).Get(key, ifNotFound);

        // NOTE; See above
        public static TValue Get<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> ifNotFound = null)
            => ((IReadOnlyDictionary<TKey, TValue>) dictionary).Get(key, ifNotFound);

        // NOTE; See above
        public static TValue Get<TKey, TValue>(this ImmutableDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> ifNotFound = null)
            => ((IReadOnlyDictionary<TKey, TValue>) dictionary).Get(key, ifNotFound);

        // NOTE; See above
        public static TValue Get<TKey, TValue>(this LruCache<TKey, TValue> dictionary, TKey key, Func<TValue> ifNotFound = null)
            => ((IReadOnlyDictionary<TKey, TValue>) dictionary).Get(key, ifNotFound);

        /// <summary>
        /// Returns its argument typed as T. An explicit type argument, as in
        /// StaticCast&lt;IReadOnlyDictionary&lt;K, V&gt;&gt;(), picks a Get overload without a
        /// cast.
        /// </summary>
        public static T StaticCast<T>(this T o) => o;

        #endregion

        /// <summary>
        /// Requires a parameterless constructor. When the key is missing, a new TValue is stored
        /// and returned.
        /// </summary>
        public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
            where TValue : new() =>
            dictionary.GetOrAdd(key, () => new TValue());

        public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> ifNotFound)
        {
            TValue value;
            // With a null factory, a missing key returns default and stores nothing.
            if (!dictionary.TryGetValue(key, out value) && ifNotFound != null)
            {
                value = ifNotFound();
                dictionary[key] = value;
            }
            return value;
        }

        public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<KeyValuePair<TKey, TValue>> values)
        {
            foreach (var kvp in values)
            {
                // Indexer assignment, so duplicate keys overwrite: the last pair in values wins
                // where Add would throw.
                dictionary[kvp.Key] = kvp.Value;
            }
        }

        public static void RemoveRange<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<KeyValuePair<TKey, TValue>> values)
        {
            foreach (var kvp in values)
            {
                // Only keys are used. A pair is removed even if its stored value differs, and
                // missing keys are skipped.
                dictionary.Remove(kvp.Key);
            }
        }
    }
}
