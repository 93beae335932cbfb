/*
 * A last-in-first-out collection that raises INotifyCollectionChanged events and is backed by a
 * List whose last element is the top. Every access to storage happens under the critSec lock, and
 * events are raised only after the lock is released. In distinct mode, pushing an item that is
 * already present moves it to the top instead of adding a duplicate. Enumeration walks a snapshot
 * from top to bottom.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace DordeTor.Utils
{
    public class ObservableStack<T> : INotifyCollectionChanged, IEnumerable<T>
    {
        /// <summary>
        /// When true, Push keeps each item at most once, using the equality that List.IndexOf
        /// relies on.
        /// </summary>
        bool distinct;
        object critSec = new object();
        /// <summary>
        /// Index 0 is the bottom of the stack and the last index is the top.
        /// </summary>
        List<T> storage = new List<T>();

        public ObservableStack(bool distinct = false)
        {
            this.distinct = distinct;
        }

        public IEnumerator<T> GetEnumerator()
        {
            //We lock while taking a copy to prevent enumeration while updating
            //I don't think this will be noticable, since we would normally expect `Push` to be used over multiple pages
            var loopStorage = new T[] { };
            lock (critSec)
            {
                loopStorage = storage.ToArray();
            }

            //Iterate in reverse for an enumerable more like a Stack
            for (var i = loopStorage.Length - 1; i >= 0; --i)
            {
                yield return loopStorage[ i ];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public void Push(T item)
        {
            if (distinct)
            {
                var indexForEvent = -1;
                var newIndexForEvent = 0;
                var isNew = false;
                var moved = false;

                lock (critSec)
                {
                    var oldIndex = storage.IndexOf(item);
                    indexForEvent = oldIndex; //Store for event dispatch
                    if (oldIndex < 0)
                    {
                        //It is new! Push it on the end
                        storage.Add(item);
                        isNew = true;
                    }
                    else
                    {
                        //It already exists. Move it to the end.
                        if (oldIndex != storage.Count - 1)
                        {
                            // This branch runs only when the item sits below the top. An item
                            // already on top leaves storage unchanged and raises no event.
                            storage.Remove(item);
                            storage.Add(item);

                            newIndexForEvent = 0;
                            // Event indices follow enumeration order, where the top is 0, so list
                            // index oldIndex maps to Count-1-oldIndex. For example, with 4 items
                            // and oldIndex 1, Count is still 4 after the remove and add, giving an
                            // old index of 2 and a new index of 0.
                            indexForEvent = storage.Count - 1 - oldIndex;
                            moved = true;
                        }
                    }
                }

                //Fire the correct event. Only `Move` if it actually moved. 
                if (isNew)
                {
                    CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
                }
                else if (moved)
                {
                    CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, item, newIndexForEvent, indexForEvent));
                }
            }
            else
            {
                //Not distinct
                lock (critSec)
                {
                    storage.Add(item);
                }

                //Fire the event
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
            }
        }

        public T Peek()
        {
            if (TryPeek(out var result))
            {
                return result;
            }

            // Peek and Pop throw on an empty stack, so use TryPeek or TryPop to check first.
            throw new IndexOutOfRangeException();
        }

        public bool TryPeek(out T result)
        {
            //Copy in lock
            lock (critSec)
            {
                if (storage.Count > 0)
                {
                    // Peeking only reads the top, leaves storage unchanged and raises no event.
                    result = storage[ storage.Count - 1 ];
                    return true;
                }
            }

            result = default;
            return false;
        }

        public T Pop()
        {
            if (TryPop(out var result))
            {
                return result;
            }

            throw new IndexOutOfRangeException();
        }

        public bool TryPop(out T result)
        {
            //Copy in lock
            var find = false;
            lock (critSec)
            {
                if (storage.Count > 0)
                {
                    result = storage[ storage.Count - 1 ];
                    storage.RemoveAt(storage.Count - 1);
                    find = true;
                }
                else
                {
                    result = default;
                }
            }

            if (find)
            {
                // The event is raised after the lock is released, so other threads are not held on
                // critSec while handlers run.
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, result));
            }

            return find;
        }

        public bool Remove(T item)
        {
            var removed = false;
            lock (critSec)
            {
                // List.Remove drops only the first equal item, so in non-distinct mode duplicates
                // can remain.
                removed = storage.Remove(item);
            }

            if (removed)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
            }

            return removed;
        }
    }
}
