/*
 * Pairs a dictionary from key to list node with a recency list whose head is the most recently
 * read entry, so a hit is found and moved to the front in constant time. Every read and write of
 * both collections runs under one lock, and enumeration copies the list under that lock, so
 * callers walk a snapshot ordered most recent first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Utils
{
    /// <summary>
    /// Keeps up to capacity values made by the factory; reading a key that is not held makes its
    /// value, and past capacity the least recently read entry is dropped.
    /// </summary>
    public class LruCache<TKey, TValue> : IReadOnlyDictionary<TKey, TValue>
    {
        private readonly int capacity;
        private readonly Func<TKey, TValue> factory;
        private readonly Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>> nodes = new Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>>();
        private readonly LinkedList<KeyValuePair<TKey, TValue>> recency = new LinkedList<KeyValuePair<TKey, TValue>>();
        private readonly object sync = new object();

        public LruCache(int capacity, Func<TKey, TValue> factory)
        {
            this.capacity = capacity;
            this.factory = factory;
        }

        public TValue this[TKey key]
        {
            get
            {
                lock (sync)
                {
                    if (nodes.TryGetValue(key, out var node))
                    {
                        // Moving the hit to the head makes it the last entry to be evicted.
                        recency.Remove(node);
                        recency.AddFirst(node);
                        return node.Value.Value;
                    }
                    // The factory runs while the lock is held, so a slow factory blocks every
                    // other caller; a key evicted earlier gets a newly made value.
                    var value = factory(key);
                    nodes[key] = recency.AddFirst(new KeyValuePair<TKey, TValue>(key, value));
                    // The tail holds the least recently read key, which is also removed from nodes
                    // to keep both in step. Example: capacity 2 holding A (head) and B; reading C
                    // puts C at the head, count reaches 3, and B is dropped. With capacity zero,
                    // the new entry is dropped at once but its value is still returned.
                    if (nodes.Count > capacity)
                    {
                        nodes.Remove(recency.Last.Value.Key);
                        recency.RemoveLast();
                    }
                    return value;
                }
            }
        }

        /// <summary>
        /// Makes the value when it is not held, like the indexer, so it always succeeds.
        /// </summary>
        public bool TryGetValue(TKey key, out TValue value)
        {
            value = this[key];
            return true;
        }

        public bool ContainsKey(TKey key)
        {
            lock (sync)
            {
                // Unlike TryGetValue, this neither calls the factory nor changes recency.
                return nodes.ContainsKey(key);
            }
        }

        public int Count
        {
            get
            {
                lock (sync)
                {
                    return nodes.Count;
                }
            }
        }

        /// <summary>
        /// Keys and Values come from the snapshot, most recently read first.
        /// </summary>
        public IEnumerable<TKey> Keys => Snapshot().Select(x => x.Key);

        public IEnumerable<TValue> Values => Snapshot().Select(x => x.Value);

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => Snapshot().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private List<KeyValuePair<TKey, TValue>> Snapshot()
        {
            lock (sync)
            {
                return recency.ToList();
            }
        }
    }
}
