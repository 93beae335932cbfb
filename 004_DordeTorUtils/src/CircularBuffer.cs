/*
 * Fixed-capacity FIFO buffer that keeps only the most recently put items, dropping the oldest when
 * full, and exposes its contents oldest to newest through enumeration, CopyTo and ToArray. Only
 * Put takes the lock; Contains, Clear and the readers act on the queue directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DordeTor.Utils
{
    public class CircularBuffer<T> : IEnumerable<T>
    {
        private object putLock = new object();

        private Queue<T> queue;

        public int Capacity { get; }
        public int Size => queue.Count;

        public CircularBuffer(int capacity)
        {
            // A negative capacity throws; zero is allowed, and the Queue is only pre-sized with
            // it.
            if (capacity < 0)
            {
                throw new ArgumentException("capacity");
            }

            Capacity = capacity;
            queue = new Queue<T>(capacity);
        }

        public void Put(T item)
        {
            lock (putLock)
            {
                // The loop, not a single Dequeue, keeps Size at most Capacity (one when Capacity is 0); e.g. capacity 3
                // holding a,b,c, Put(d) leaves b,c,d.
                while (queue.Count > 0 && queue.Count >= Capacity)
                {
                    queue.Dequeue();
                }

                queue.Enqueue(item);
            }
        }

        public bool Contains(T item)
        {
            return queue.Contains(item);
        }

        public void Clear()
        {
            queue.Clear();
        }

        public void CopyTo(T[] array)
        {
            CopyTo(array, 0);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            queue.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Returns the queue's own enumerator, so a Put while enumerating makes the enumerator fail
        /// on its next step.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return queue.GetEnumerator();
        }

        public T[] ToArray()
        {
            return queue.ToArray();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
