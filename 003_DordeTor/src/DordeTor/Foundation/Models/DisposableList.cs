/*
 * Wraps an IList of disposable items so that disposing the list disposes its items. Every list
 * member forwards to the wrapped list, and ListExtensions.Wrap creates the wrapper around the
 * given list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DordeTor.Foundation.Models
{
    public class DisposableList<T> : IList<T>, IDisposable where T : IDisposable
    {
        /// <summary>
        /// Holds the caller's list by reference, so edits through either reference are seen by
        /// both.
        /// </summary>
        private IList<T> inner;

        public DisposableList(IList<T> list)
        {
            this.inner = list;
        }

        public T this[int index]
        {
            get => inner[index];
            set => inner[index] = value;
        }

        public int Count => inner.Count;

        public bool IsReadOnly => inner.IsReadOnly;

        public void Add(T item)
        {
            inner.Add(item);
        }

        public void Clear()
        {
            inner.Clear();
        }

        public bool Contains(T item)
        {
            return inner.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            inner.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return inner.GetEnumerator();
        }

        public int IndexOf(T item)
        {
            return inner.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            inner.Insert(index, item);
        }

        public bool Remove(T item)
        {
            return inner.Remove(item);
        }

        public void RemoveAt(int index)
        {
            inner.RemoveAt(index);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return inner.GetEnumerator();
        }

        /// <summary>
        /// Disposes each non-null item, then drops the list reference; after this any member that
        /// reads inner, including a second Dispose, throws NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            foreach (var item in inner)
            {
                item?.Dispose();
            }
            inner = null;
        }
    }

    public static class ListExtensions
    {
        /// <summary>
        /// Items disposed through the wrapper remain in the caller's list.
        /// </summary>
        public static DisposableList<T> Wrap<T> (this IList<T> list) where T : IDisposable
        {
            return new DisposableList<T>(list);
        }
    }
}
