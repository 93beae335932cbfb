/*
 * Single-use wrapper around a native list query that hands its items to managed code, converting
 * each one with the supplied converter. A private state starts at Ready, and each public entry
 * point leaves that state through TransitionIfReady, so the query can be read once or watched
 * once, and any second use throws. Reading the items also releases the native query, which moves
 * the state to Disposed.
 */
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
using Native = DordeTor.Foundation.Interop.NativeMethods;

namespace DordeTor.Foundation
{
    using CodeGen;
    using DordeTor.Foundation.Exceptions;
    using DordeTor.Foundation.Utils;

    public class ListQueryWrapper<TItem>
    {
        internal readonly KotlinRef<ListQuery__Internal> query;
        private readonly Func<KotlinAny__Internal, TItem> converter;

        private State state = State.Ready;

        internal ListQueryWrapper(KotlinRef<ListQuery__Internal> query, Func<KotlinAny__Internal, TItem> converter)
        {
            this.query = query;
            this.converter = converter;
        }

        public ImmutableList<TItem> ItemsAndDispose()
        {
            return TransitionIfReady(State.ItemsAndDispose, () =>
            {
                // The native item collection is disposed at the end of this lambda, after
                // conversion and Cleanup have run.
                using var items = Native.Interop.ListQueryItems(query.Ref);
                var managedItems = items.ToList(converter);
                Cleanup();
                return managedItems;
            });
        }

        public async Task<ImmutableList<TItem>> ItemsAndDisposeAsync()
        {
            // Reading blocks on the native query, so on the main thread the work moves to the
            // thread pool; elsewhere it runs on the calling thread.
            if (Native.ThreadDispatcher.IsOnMainThread())
            {
                return await Task.Run(() =>
                {
                    return ItemsAndDispose();
                });
            }
            else
            {
                return ItemsAndDispose();
            }
        }

        public IObservable<ImmutableList<TItem>> ItemsAndDisposeObservable()
        {
            var itemsDisposed = false;
            ImmutableList<TItem> items = null;

            // Disposing the observable's content disposes each item that implements IDisposable,
            // and the flag lets the observable report that its content is gone.
            var observable = new QueryHelpers.DisposeContentObservable<ImmutableList<TItem>>(() => itemsDisposed, () =>
            {
                itemsDisposed = true;
                foreach (var item in items)
                    (item as IDisposable)?.Dispose();
            });

            void getResults()
            {
                items = ItemsAndDispose();
                observable.OnNext(items);
                observable.OnCompleted();
            }

            // On the main thread the observable is returned before it emits. Off the main thread
            // it has already emitted its single list and completed by the time it is returned.
            if (Native.ThreadDispatcher.IsOnMainThread())
            {
                Task.Run(getResults);
            }
            else
            {
                getResults();
            }

            return observable;
        }

        public SimpleWatchedQuery<TItem> WatchItems(bool queryOnThreadPool = false, bool observeOnMainThread = false)
        {
            return TransitionIfReady(State.WatchItems, () => new SimpleWatchedQuery<TItem>(this, converter, queryOnThreadPool, observeOnMainThread));
        }

        private T TransitionIfReady<T>(State newState, Func<T> action)
        {
            switch (state)
            {
                case State.Ready:
                    // The state changes before the action runs, so an action that throws still
                    // leaves the query consumed and unusable.
                    state = newState;
                    return action();

                case State.ItemsAndDispose: throw new DordeTorFoundationException("This query has already been evaluated (ItemsAndDispose");
                case State.WatchItems: throw new DordeTorFoundationException("This query has already been watched (WatchItems)");
                case State.Disposed: throw new ObjectDisposedException($"ListQueryWrapper<{typeof(TItem).FullName}>", "Object is disposed");
                default: throw new SwitchCaseNotHandledException(state);
            }
        }

        internal void Cleanup()
        {
            // Repeat calls find Disposed and do nothing, so the native query is disposed at most
            // once.
            if (state != State.Disposed)
            {
                query?.Dispose();
                this.state = State.Disposed;
            }
        }

        private enum State
        {
            Ready,
            ItemsAndDispose,
            WatchItems,
            Disposed,
        }
    }
}
