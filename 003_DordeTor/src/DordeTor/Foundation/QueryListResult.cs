/*
 * Presents a native list query as a read-only IList that refreshes itself. A delegate builds the
 * query from a parameters object. ChangeQuery releases any previous observation and query, stores
 * the new query and registers OnResultsUpdated as its native callback. Each callback reads the
 * whole result list, converts it, swaps it into storage, raises a Reset CollectionChanged event
 * and a Count change when the size differs, and then disposes the previous items. Every mutating
 * member throws. Dispose stops notifications and replaces storage with an empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using CodeGen;
using DordeTor.Foundation.Interop;
using DordeTor.Foundation.Utils;

namespace DordeTor.Foundation
{
    public class QueryListResult<T> : IListQueryResult<T>, INotifyPropertyChanged
    {
        private readonly Func<KotlinAny__Internal, T> converter;
        private KotlinRef<ListQuery__Internal> query;
        private KotlinRef<QueryObservation__Internal> watcher;
        /// <summary>
        /// Kept in a field so the delegate behind the function pointer given to native code stays
        /// reachable across every ChangeQuery.
        /// </summary>
        private readonly NativeMethods.QueryResultsUpdated onResultsUpdated;

        /// <summary>
        /// Invoked through DelegateUtils.Call with the params object. Its result is cast to the
        /// list query handle, so it must return that type or the cast throws.
        /// </summary>
        private readonly Delegate getQuery;
        private bool isDisposed;

        public event System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// A new GUID for each instance, used only to tell instances apart in the verbose log
        /// lines.
        /// </summary>
        public string DebugId { get; } = Guid.NewGuid().ToString();

        internal QueryListResult(Delegate getQuery, object @params, Func<KotlinAny__Internal, T> converter)
        {
            Logger.LogVerbose("QueryListResult Created: " + DebugId);

            this.getQuery = getQuery;
            this.converter = converter;
            onResultsUpdated = OnResultsUpdated;

            var newQuery = (KotlinRef<ListQuery__Internal>)DelegateUtils.Call(getQuery, @params);
            // The constructor and ChangeQueryParams take the same path, so the first results
            // arrive through the same callback as all later ones.
            ChangeQuery(newQuery);
        }

        public void ChangeQueryParams(object @params)
        {
            var newQuery = (KotlinRef<ListQuery__Internal>)DelegateUtils.Call(getQuery, @params);
            ChangeQuery(newQuery);
        }

        internal void ChangeQuery(KotlinRef<ListQuery__Internal> newQuery)
        {
            // Releases the previous observation and query before the new query replaces them. On
            // the first call both are null, and nothing is released.
            StopNotifications();
            query = newQuery;
            watcher = Native.galbevan.cSharpInterop.ObserveList.Invoke(Native.interop.Ref, newQuery.Ref, Marshal.GetFunctionPointerForDelegate(onResultsUpdated)).Wrap();
        }

        private void OnResultsUpdated()
        {
            if (query != null)
            {
                Logger.LogVerbose("QueryListResult ResultsUpdated: " + DebugId);
                using (var itemList = Native.Interop.ListQueryItems(query.Ref))
                {
                    // The native list is disposed at the end of the using block, while the
                    // converted items stay in storage.
                    ImmutableList<T> list = itemList.ToList(converter);
                    SetStorage(list);
                }
            }
        }

        private void SetStorage(ImmutableList<T> @new)
        {
            var old = storage;
            storage = @new;

            // Reset is raised on every update, even when the old and new lists are equal, so
            // listeners re-read the whole list.
            CollectionChanged?.Invoke(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));

            // Example: going from 5 items to 5 items raises only the Reset event, while going from
            // 5 to 7 also raises PropertyChanged for Count.
            if (old.Count != @new.Count)
            {
                OnPropertyChanged(nameof(Count));
            }

            // Old items are disposed only after listeners have been told about the new list.
            DisposeIfDisposable(old);
        }

        private void DisposeIfDisposable(ImmutableList<T> items)
        {
            items = items ?? ImmutableList<T>.Empty;
            // Example: a list of 10000 items is disposed on the calling thread, while 10001 items
            // go to the thread pool, where InitRuntimeIfNeeded runs first.
            if (items.Count > 10000)
            {
                // Dispose of old items on a background thread to avoid pausing for a garbage collection in the UI.
                Task.Run(() =>
                {
                    CodeGen.Lib.instance.kotlin.root.InitRuntimeIfNeeded.Invoke();
                    foreach (var item in items)
                    {
                        if (item is IDisposable disposable)
                        {
                            disposable.Dispose();
                        }
                    }
                });
            }
            else
            {
                foreach (var item in items)
                {
                    if (item is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        private void StopNotifications()
        {
            if (watcher != null)
            {
                CodeGen.Lib.instance.kotlin.root.InitRuntimeIfNeeded.Invoke();
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.queryObservation.Dispose.Invoke(
                    watcher.Ref);
                watcher.Dispose();
            }

            query?.Dispose();
        }


        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                Logger.LogVerbose("QueryListResult Disposed: " + DebugId);
                StopNotifications();
                // Disposal goes through SetStorage, so listeners get a final Reset (and a Count
                // change if the list was not empty) before the held items are disposed.
                SetStorage(ImmutableList<T>.Empty);
                isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~QueryListResult()
        {
            Logger.LogWarning($"Fallback release of {this} in finalizer");
            Lib.instance.kotlin.root.InitRuntimeIfNeeded.Invoke();
            // The finalizer only stops notifications. It does not clear storage or dispose the
            // items held there.
            this.StopNotifications();
        }

        #region IList implementation

        /// <summary>
        /// Starts empty, so Count is 0 and enumeration yields nothing until the first native
        /// callback has run.
        /// </summary>
        private ImmutableList<T> storage = ImmutableList<T>.Empty;
        public int Count => storage.Count;
        public bool IsReadOnly => true;

        public int IndexOf(T item)
        {
            return storage.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return storage.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            storage.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return storage.GetEnumerator();
        }


        IEnumerator IEnumerable.GetEnumerator()
        {
            return storage.GetEnumerator();
        }


        #region Mutation not supported

        public void Insert(int index, T item) { throw new NotImplementedException(); }
        public void RemoveAt(int index) { throw new NotImplementedException(); }

        /// <summary>
        /// Reading by index returns the item from the current snapshot, while setting by index
        /// throws like the other mutators.
        /// </summary>
        public T this[int index]
        {
            get => storage[index];
            set { throw new NotImplementedException(); }
        }

        public void Add(T item) { throw new NotImplementedException(); }
        public void Clear() { throw new NotImplementedException(); }
        public bool Remove(T item) { throw new NotImplementedException(); }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
