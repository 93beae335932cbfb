/*
 * Keeps wire objects in a private List that every collection member forwards to, so the type can
 * be filled, enumerated and indexed like a list while still being a WireBaseObject.
 */
using System.Collections;
using System.Collections.Generic;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// A response that is a JSON array of wire objects; the list as a whole accepts the visitor.
    /// </summary>
    public abstract class WireList<T> : WireBaseObject, ICollection<T>, IReadOnlyList<T>
    {
        private readonly List<T> items;

        protected WireList()
        {
            items = new List<T>();
        }

        /// <summary>
        /// Copies source into a fresh list, so later changes to source do not reach this one; a
        /// null source throws.
        /// </summary>
        protected WireList(IEnumerable<T> source)
        {
            items = new List<T>(source);
        }

        public int Count => items.Count;

        /// <summary>
        /// Indexing is read-only; elements change only through Add, AddRange, Remove, RemoveAt and
        /// Clear.
        /// </summary>
        public T this[int index] => items[index];

        bool ICollection<T>.IsReadOnly => false;

        public void Add(T item) => items.Add(item);

        public void AddRange(IEnumerable<T> range) => items.AddRange(range);

        public void RemoveAt(int index) => items.RemoveAt(index);

        public void Clear() => items.Clear();

        public bool Contains(T item) => items.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

        public bool Remove(T item) => items.Remove(item);

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
