using CodeGen;
using DordeTor.Foundation.Exceptions;
using DordeTor.Foundation.Utils;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Native = DordeTor.Foundation.Interop.NativeMethods;

namespace DordeTor.Foundation
{
    /// <summary>
    /// Live single-row query result: the native engine calls back on every change, and the newest
    /// row is published through Result, PropertyChanged and the observable.
    /// </summary>
    public class OneQueryResult<T> : IOneQueryResult<T>
    {
        private readonly QueryHelpers.DisposeContentObservable<T> observable;

        private readonly OneQueryWrapper<T> queryWrapper;
        private readonly Func<KotlinAny__Internal, T> converter;
        private readonly KotlinRef<QueryObservation__Internal> watcher;
        private readonly Interop.NativeMethods.QueryResultsUpdated onResultsUpdated;
        private bool isDisposed = false;

        private readonly bool queryOnThreadPool;
        private readonly bool observeOnMainThread;

        private readonly object updateLock = new object();
        private readonly object observableLock = new object();
        private bool clearItemOnSet = false;
        /// <summary>
        /// resultsAreUpdating ensures only one refresh runs at a time; resultsRequireUpdating
        /// records changes that arrive during that refresh so exactly one more refresh follows.
        /// </summary>
        private bool resultsAreUpdating = false;
        private bool resultsRequireUpdating = false;

        public event PropertyChangedEventHandler PropertyChanged;
        public T Result
        {
            get
            {
                return result;
            }

            private set
            {
                var old = result;

                result = value;
                // When main-thread delivery is requested, OnNext runs on the main thread, and the
                // follow-up work goes back to the pool so the main thread is not held.
                if (this.observeOnMainThread && !Native.ThreadDispatcher.IsOnMainThread())
                {
                    Native.ThreadDispatcher.RunOnMainThread(() =>
                    {
                        lock (observableLock)
                        {
                            OnNext(this.result);
                        }

                        Task.Run(() =>
                        {
                            // The main java thread must be initialized in order for us to continue
                            Lib.instance.kotlin.root.InitRuntimeIfNeeded();
                            OnSetResultComplete(old);
                        });
                    });
                }
                else
                {
                    lock (observableLock)
                    {
                        OnNext(this.result);
                    }
                    OnSetResultComplete(old);
                }
            }
        }
        private T result;

        internal OneQueryResult(OneQueryWrapper<T> queryWrapper, Func<KotlinAny__Internal, T> converter, bool queryOnThreadPool = false, bool observeOnMainThread = false)
        {
            // Once the observable is disposed, this result is disposed too.
            observable = new QueryHelpers.DisposeContentObservable<T>(() => isDisposed, Dispose);
            this.queryWrapper = queryWrapper;
            this.converter = converter;
            // The delegate is kept in a field so the garbage collector cannot reclaim it while
            // native code still holds its function pointer.
            onResultsUpdated = OnResultsUpdated;

            this.queryOnThreadPool = queryOnThreadPool;
            this.observeOnMainThread = observeOnMainThread;

            this.watcher = Native.galbevan.cSharpInterop.ObserveOne(Native.interop.Ref, queryWrapper.query.Ref, Marshal.GetFunctionPointerForDelegate(onResultsUpdated)).Wrap<QueryObservation__Internal>();
        }

        private void OnSetResultComplete(T old)
        {
            // It's possible that the iosOneQueryResult.Result has come and gone. We dispose of it now since we're done with it.
            DisposeResult(old);

            // Flags are read under the lock, but the disposal and re-query happen outside it so
            // the lock is never held during native calls.
            bool resultChanged = false;
            bool disposeItemOnSetValue = false;
            lock (updateLock)
            {
                disposeItemOnSetValue = clearItemOnSet;
                resultsAreUpdating = false;

                // A change that came in during this refresh triggers one more refresh, unless
                // disposal has already been requested.
                if (resultsRequireUpdating && !clearItemOnSet)
                {
                    resultChanged = true;
                    resultsRequireUpdating = false;
                }
            }

            if (disposeItemOnSetValue)
            {
                // If we got disposed while one query was working then we will get here, uncached.
                Logger.LogInfo("Disposing one query result item after results were set because a query was in progress when we were disposed.");
                queryWrapper.Cleanup();
                DisposeResult(this.result);
                // Cleared so the item just disposed cannot be handed out or disposed a second
                // time.
                this.result = default(T);
            }

            if (resultChanged)
            {
                OnResultsUpdated();
            }
        }

        private void DisposeResult(T old)
        {
            (old as IDisposable)?.Dispose();
        }

        /// <summary>
        /// isDisposed is checked and set without a lock, so this path assumes Dispose is not called
        /// from two threads at once.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                isDisposed = true;

                Native.galbevan.queryObservation.Dispose(watcher.Ref);
                watcher.Dispose();
                lock (observableLock)
                {
                    OnComplete();
                    observable.Dispose();
                }
                // We don't know if we're disposing as a result of the finalizer being called, or if we're being
                // called by the programmer via Dispose. If there's a one query in flight, we want to ensure that
                // it gets disposed of when we're done too.
                EnsureItemGetDisposed();
            }
        }

        private void EnsureItemGetDisposed()
        {
            bool disposeItemImmediately = false;
            lock (updateLock)
            {
                // While a refresh is in flight, disposing now would race with the value that
                // refresh is about to set, so disposal is left to OnSetResultComplete.
                if (resultsAreUpdating)
                {
                    clearItemOnSet = true;
                }
                else
                {
                    disposeItemImmediately = true;
                }
            }

            if (disposeItemImmediately)
            {
                Logger.LogInfo("Disposing one query result item immediately on dispose.");
                queryWrapper.Cleanup();
                DisposeResult(this.result);
                this.result = default(T);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer repeats the Dispose steps without the isDisposed guard; it only runs when
        /// Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~OneQueryResult()
        {
            Logger.LogWarning($"Fallback release of {this} in finalizer");
            // The main java thread must be initialized in order for us to continue
            Lib.instance.kotlin.root.InitRuntimeIfNeeded();
            Native.galbevan.queryObservation.Dispose(this.watcher.Ref);
            this.watcher.Dispose();
            lock (observableLock)
            {
                OnComplete();
                observable.Dispose();
            }
            // We don't know if we're disposing as a result of the finalizer being called, or if we're being
            // called by the programmer via Dispose. If there's a one query in flight, we want to ensure that
            // it gets disposed of when we're done too.
            EnsureItemGetDisposed();
        }

        void OnResultsUpdated()
        {
            ExecuteInThreadPoolIfNeeded(OnResultsUpdatedAction);
        }

        void OnResultsUpdatedAction()
        {
            lock (updateLock)
            {
                // A refresh is already running; only a follow-up is recorded here, so change
                // bursts collapse into at most one extra query.
                if (resultsAreUpdating)
                {
                    resultsRequireUpdating = true;
                    return;
                }

                // A refresh that starts after Dispose would read the released query.
                if (isDisposed)
                {
                    return;
                }

                resultsAreUpdating = true;
            }

            if (Native.ThreadDispatcher.IsOnMainThread())
            {
                Logger.LogWarning("Running one query result on main thread.");
            }

            bool resultAssigned = false;
            try
            {
                using var items = Native.Interop.OneQueryItem(queryWrapper.query.Ref);
                // SingleOrDefault throws if the query yields more than one row, and gives default when
                // it yields none.
                var newResult = items.ToList(converter).SingleOrDefault();
                resultAssigned = true;
                Result = newResult;
                OnPropertyChanged(nameof(Result));
            }
            catch (Exception) when (!resultAssigned)
            {
                lock (updateLock)
                {
                    resultsAreUpdating = false;
                }
                throw;
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void OnNext(T result)
        {
            this.observable.OnNext(result);
        }

        private void OnComplete()
        {
            this.observable.OnCompleted();
        }

        private void ExecuteInThreadPoolIfNeeded(Action action)
        {
            // We can only observe the query on the main thread in iOS
            // We can't wait for the query to complete on the main thread
            // So we must do it on another thread
            if (queryOnThreadPool && Native.ThreadDispatcher.IsOnMainThread())
            {
                Task.Run(() =>
                {
                    // The main java thread must be initialized in order for us to continue
                    Lib.instance.kotlin.root.InitRuntimeIfNeeded();
                    action();
                });
            }
            else
            {
                action();
            }
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            return observable.Subscribe(observer);
        }
    }
}
