/*
 * Wraps a native one-item query so that it can be consumed only once. It can be read and released
 * at once (synchronously, as a Task or as an observable), or it can be handed to a OneQueryResult
 * for watching. The private state field records which path was taken: TransitionIfReady lets only
 * the first call leave Ready, and every later call throws. Cleanup releases the native query and
 * moves the state to Disposed. The async and observable variants move the blocking read onto the
 * thread pool when they are called on the main thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CodeGen;
using DordeTor.Foundation.Exceptions;
using DordeTor.Foundation.Utils;

namespace DordeTor.Foundation
{
    public class OneQueryWrapper<TItem>
    {
        enum State
        {
            Ready,
            ItemAndDispose,
            WatchItem,
            Disposed,
        }

        internal readonly KotlinRef<OneQuery__Internal> query;
        private readonly Func<KotlinAny__Internal, TItem> converter;

        /// <summary>
        /// Starts as Ready because Ready is the enum's default value and the constructor never
        /// assigns this field.
        /// </summary>
        OneQueryWrapper<TItem>.State state;

        internal OneQueryWrapper(KotlinRef<OneQuery__Internal> query, Func<KotlinAny__Internal, TItem> converter)
        {
            this.query = query;
            this.converter = converter;
        }


        public TItem ItemAndDispose()
        {
            return TransitionIfReady(State.ItemAndDispose, () =>
            {
                using (var itemList = Native.Interop.OneQueryItem(query.Ref))
                {
                    // SingleOrDefault yields default(TItem) when the native list is empty and
                    // throws when it holds more than one item. If it throws, Cleanup is skipped
                    // and the state stays at ItemAndDispose.
                    var result = itemList.ToList(converter).SingleOrDefault();
                    Cleanup();
                    return result;
                }
            });
        }


        public async Task<TItem> ItemAndDisposeAsync()
        {
            // On the main thread the read runs on the thread pool and is awaited. On any other
            // thread it runs synchronously on the caller's thread.
            if (Native.ThreadDispatcher.IsOnMainThread())
            {
                return await Task.Run(() => this.ItemAndDispose());
            }

            return this.ItemAndDispose();
        }


        public IObservable<TItem> ItemAndDisposeObservable()
        {
            // Both locals are captured by the lambdas below. The dispose callback disposes
            // whatever item the read has stored by then, which is default(TItem) if the read has
            // not finished.
            bool isDisposed = false;
            TItem item = default(TItem);

            var observable = new QueryHelpers.DisposeContentObservable<TItem>(() => isDisposed,
                () =>
                {
                    isDisposed = true;
                    if (item is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                });


            if (Native.ThreadDispatcher.IsOnMainThread())
            {
                // The task is not awaited, so the observable is returned before the item is
                // emitted, and an exception inside the task reaches subscribers through OnError.
                Task.Run(() =>
                    {
                        try
                        {
                            item = ItemAndDispose();
                        }
                        catch (Exception e)
                        {
                            observable.OnError(e);
                            return;
                        }
                        observable.OnNext(item);
                        observable.OnCompleted();
                    }
                );
            }
            else
            {
                // Off the main thread, the item is emitted and the observable completed before the
                // caller gets the observable. An exception from the read propagates to the caller
                // here instead of going through OnError.
                item = ItemAndDispose();
                observable.OnNext(item);
                observable.OnCompleted();
            }

            return observable;
        }

        public IOneQueryResult<TItem> WatchItem(bool queryOnThreadPool = false, bool observeOnMainThread = false)
        {
            return TransitionIfReady(State.WatchItem,
                () =>
                {
                    return new OneQueryResult<TItem>(this, converter, queryOnThreadPool, observeOnMainThread);
                }
            );
        }


        /// <summary>
        /// The state changes before the action runs, so it stays changed even if the action throws.
        /// Example: a first WatchItem call moves Ready to WatchItem and returns the new result, and
        /// a following ItemAndDispose finds WatchItem and throws without touching the query.
        /// </summary>
        private T TransitionIfReady<T>(State newState, Func<T> action)
        {
            switch (state)
            {
                case State.Ready:
                    state = newState;
                    return action.Invoke();

                case State.ItemAndDispose:
                    throw new DordeTorFoundationException("This query has already been evaluated (ItemAndDispose");

                case State.WatchItem:
                    throw new DordeTorFoundationException("This query has already been watched (WatchItem)");

                case State.Disposed:
                    throw new ObjectDisposedException($"ListQueryWrapper<{typeof(TItem).FullName}>",
                        "Object is disposed");

                default:
                    throw new SwitchCaseNotHandledException(state);
            }
        }


        internal void Cleanup()
        {
            // The guard makes repeated calls release the native query only once.
            if (state != State.Disposed)
            {
                query?.Dispose();
                state = State.Disposed;
            }
        }
    }
}
