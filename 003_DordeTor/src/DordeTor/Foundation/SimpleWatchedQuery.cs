/*
 * Watches a native list query and publishes each full result list both as the Items property and
 * to IObservable subscribers. Native callbacks enter through OnResultsUpdated, which may move the
 * work onto the thread pool. The updateLock and the resultsAreUpdating and resultsRequireUpdating
 * flags let only one read run at a time, and any callbacks that arrive during a read lead to one
 * more read once it ends. SetStorage may deliver OnNext on the main thread before
 * OnSetStorageComplete disposes the previous items. Dispose stops the native observation and
 * completes the observable. It then releases the query and items at once, or leaves that to a
 * running update through clearItemsOnSet.
 */
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using CodeGen;
using DordeTor.Foundation.QueryHelpers;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Utils;
using Logger = DordeTor.Foundation.Utils.Logger;

namespace DordeTor.Foundation
{
    public class SimpleWatchedQuery<T> : INotifyPropertyChanged, IDisposable, IObservable<ImmutableList<T>>
    {
        public ImmutableList<T> Items { get; private set; } = ImmutableList<T>.Empty;

        private readonly DisposeContentObservable<ImmutableList<T>> observable;
        private readonly ListQueryWrapper<T> queryWrapper;
        private readonly Func<KotlinAny__Internal, T> converter;
        private readonly QueryObservation watcher;
        /// <summary>
        /// Kept in a field so the delegate behind the function pointer given to native code stays
        /// reachable.
        /// </summary>
        private readonly Interop.NativeMethods.QueryResultsUpdated onResultsUpdated;

        private bool isDisposed;
        private readonly bool queryOnThreadPool;
        private readonly bool observeOnMainThread;


        /// <summary>
        /// updateLock guards the update flags, and observableLock keeps OnNext from overlapping the
        /// completion and disposal of the observable in Dispose.
        /// </summary>
        private readonly object updateLock = new object();
        private readonly object observableLock = new object();
        /// <summary>
        /// Set by Dispose when a read is in progress, so that the running update releases the query
        /// and items itself once it ends.
        /// </summary>
        private bool clearItemsOnSet;
        private bool resultsAreUpdating;
        private bool resultsRequireUpdating;

        internal SimpleWatchedQuery(ListQueryWrapper<T> queryWrapper, Func<KotlinAny__Internal, T> converter,
            bool queryOnThreadPool = false, bool observeOnMainThread = false)
        {
            onResultsUpdated = OnResultsUpdated;
            observable = new DisposeContentObservable<ImmutableList<T>>(() => isDisposed, Dispose);
            this.queryWrapper = queryWrapper;
            this.converter = converter;
            this.queryOnThreadPool = queryOnThreadPool;
            this.observeOnMainThread = observeOnMainThread;
            // Registered last, after every field the callback reads has been set.
            watcher = Native.Interop.ObserveList(queryWrapper.query.Ref,
                Marshal.GetFunctionPointerForDelegate(onResultsUpdated));
        }

        private void OnResultsUpdated()
        {
            ExecuteInThreadPoolIfNeeded(OnResultsUpdatedAction);
        }

        private void OnResultsUpdatedAction()
        {
            lock (updateLock)
            {
                // Example: callbacks A and B arrive while a read is running. Each sets
                // resultsRequireUpdating and returns, and OnSetStorageComplete then starts a
                // single further read for both.
                if (resultsAreUpdating)
                {
                    resultsRequireUpdating = true;
                    return;
                }
                // An update that starts after Dispose would read the released query.
                if (isDisposed)
                {
                    return;
                }
                resultsAreUpdating = true;
            }

            if (Native.ThreadDispatcher.IsOnMainThread())
            {
                Logger.LogWarning("Running simple watched query on main thread.");
            }

            // An exception from the native read or the conversion clears resultsAreUpdating so
            // later callbacks can run again. Once the items are converted, clearing the flag is
            // left to OnSetStorageComplete, so an exception from SetStorage is rethrown without
            // the flag being reset here.
            bool itemsAssigned = false;
            try
            {
                using (var itemList = Native.Interop.ListQueryItems(queryWrapper.query.Ref))
                {
                   var items = itemList.ToList(converter);
                   itemsAssigned = true;
                   SetStorage(items);
                }
            }
            catch (Exception) when (!itemsAssigned)
            {
                lock (updateLock)
                {
                    resultsAreUpdating = false;
                }
                throw;
            }
        }

        private void SetStorage(ImmutableList<T> @new)
        {
            var old = Items;
            Items = @new;

            OnPropertyChanged(nameof(Items));
            // When observeOnMainThread is set and the call is off the main thread, OnNext is
            // posted to the main thread and the completion step then goes back to the thread pool.
            // In that case resultsAreUpdating stays true until both steps have run.
            if (observeOnMainThread && !Native.ThreadDispatcher.IsOnMainThread())
            {
                Native.ThreadDispatcher.RunOnMainThread(() =>
                {
                    lock (observableLock)
                    {
                        OnNext(Items);
                    }

                    Task.Run(() =>
                    {
                        Lib.instance.kotlin.root.InitRuntimeIfNeeded.Invoke();
                        OnSetStorageComplete(old);
                    });
                });
            }
            else
            {
                lock (observableLock)
                {
                    OnNext(Items);
                }
                OnSetStorageComplete(old);
            }
        }

        private void OnSetStorageComplete(ImmutableList<T> old)
        {
            // The previous items are disposed only after subscribers have received the new list.
            DisposeIfDisposable(old);
            bool shouldUpdateWatchResults = false;
            bool clear = false;

            lock (updateLock)
            {
                // Both decisions are made under the lock but acted on after it, so the lock is
                // never held while items are disposed or a new read starts.
                clear = clearItemsOnSet;
                resultsAreUpdating = false;
                // A pending re-read is dropped when disposal is waiting, because the query is
                // about to be released.
                if (resultsRequireUpdating && !clearItemsOnSet)
                {
                    shouldUpdateWatchResults = true;
                    resultsRequireUpdating = false;
                }
            }

            if (clear)
            {
                Logger.LogInfo("Disposing simple watched query items after results were set because a query was in progress when we were disposed.");
                // Reached only when Dispose found this update in progress, so the query is
                // released here, after the read that used it has finished.
                queryWrapper.Cleanup();
                var itemsToDispose = Items;
                Items = ImmutableList<T>.Empty;
                DisposeIfDisposable(itemsToDispose);
            }

            if (shouldUpdateWatchResults)
            {
                // Starts the deferred read through the same entry point as a native callback, so
                // queryOnThreadPool applies to it as well.
                OnResultsUpdated();
            }
        }

        private void DisposeIfDisposable(ImmutableList<T> items)
        {
            items = items ?? ImmutableList<T>.Empty;
            // Example: a list of 10000 items is disposed on this thread, while 10001 items go to
            // the thread pool after InitRuntimeIfNeeded.
            if (items.Count > 10000)
            {
                // Dispose of old items on a background thread to avoid pausing for a garbage collection in the UI.
                Task.Run(() =>
                {
                    Lib.instance.kotlin.root.InitRuntimeIfNeeded.Invoke();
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

        /// <summary>
        /// Disposes the native observation; the wrapped query is released with the items, once no
        /// update reads it any more.
        /// </summary>
        private void StopNotifications()
        {
            if (watcher != null)
            {
                watcher.KotlinDispose();
                watcher.Dispose();
            }
        }


        /// <summary>
        /// Order matters here. isDisposed is set first so that a read which has not yet taken
        /// updateLock returns early. Then the native observation stops, subscribers are completed
        /// under observableLock, and the items and query are released last.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                isDisposed = true;
                StopNotifications();
                lock (observableLock)
                {
                    OnComplete();
                    observable.Dispose();
                }
                EnsureItemsGetDisposed();
            }
        }

        private void EnsureItemsGetDisposed()
        {
            bool clear = false;

            lock (updateLock)
            {
                if (resultsAreUpdating)
                {
                    // If the query is currently running on a background thread, we can't dispose
                    // of the items yet. Set the `clear` bool to true so OnResultsUpdated will fire
                    // the clear.
                    clearItemsOnSet = true;
                }
                else
                {
                    clear = true;
                }
            }

            // Release the query and dispose of the items if no query is in progress.
            if (clear)
            {
                Logger.LogInfo("Disposing simple watched query items immediately on dispose.");
                queryWrapper.Cleanup();
                var itemsToDispose = Items;
                Items = ImmutableList<T>.Empty;
                DisposeIfDisposable(itemsToDispose);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~SimpleWatchedQuery()
        {
            Logger.LogWarning($"Fallback release of {this} in finalizer");
            Lib.instance.kotlin.root.InitRuntimeIfNeeded.Invoke();
            // Repeats the steps of Dispose(true) on the finalizer thread after
            // InitRuntimeIfNeeded, without checking or setting isDisposed.
            this.StopNotifications();
            lock (observableLock)
            {
                OnComplete();
                observable.Dispose();
            }
            EnsureItemsGetDisposed();
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IObservable

        private void OnNext(ImmutableList<T> result)
        {
            observable.OnNext(result);
        }

        private void OnComplete()
        {
            observable.OnCompleted();
        }

        private void ExecuteInThreadPoolIfNeeded(Action action)
        {
            // Work moves off the thread only when queryOnThreadPool is set and the caller is on
            // the main thread. Otherwise the action runs synchronously on the calling thread,
            // which may be the native callback's thread.
            if (queryOnThreadPool && Native.ThreadDispatcher.IsOnMainThread())
            {
                Task.Run(() =>
                {
                    Lib.instance.kotlin.root.InitRuntimeIfNeeded.Invoke();
                    action();
                });
                return;
            }
            action();
        }

        public IDisposable Subscribe(IObserver<ImmutableList<T>> observer)
        {
            return observable.Subscribe(observer);
        }

        #endregion

    }
}
