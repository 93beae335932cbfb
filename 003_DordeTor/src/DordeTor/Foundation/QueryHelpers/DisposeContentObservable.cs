/*
 * Wraps a parent query's results in a replaying observable whose lifetime is tied to its
 * subscribers. The owner pushes values through the internal OnNext, OnCompleted and OnError
 * methods. These are dropped once Dispose has run. New subscribers get the latest value replayed.
 * When the last subscriber unsubscribes, the parent is disposed through the supplied callback,
 * unless the parent or this subject is already disposed.
 */
using System;
using System.Reactive.Subjects;
using DordeTor.Foundation.Utils;

namespace DordeTor.Foundation.QueryHelpers
{
    public class DisposeContentObservable<T> : IObservable<T>, IDisposable
    {
        private readonly Func<bool> isParentDisposed;
        private readonly Action disposeParent;
        /// <summary>
        /// A buffer size of 1 means a late subscriber receives only the most recent item, plus
        /// completion or error if either has already been signalled.
        /// </summary>
        private readonly ReplaySubject<T> replaySubject = new ReplaySubject<T>(1);
        private bool isDisposed;

        public DisposeContentObservable(Func<bool> isParentDisposed, Action disposeParent)
        {
            this.isParentDisposed = isParentDisposed;
            this.disposeParent = disposeParent;
        }

        internal void OnNext(T item)
        {
            if (!isDisposed)
            {
                replaySubject.OnNext(item);
            }
        }

        internal void OnCompleted()
        {
            if (!isDisposed)
            {
                replaySubject.OnCompleted();
            }
        }

        internal void OnError(Exception error)
        {
            if (!isDisposed)
            {
                replaySubject.OnError(error);
            }
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            var disposable = replaySubject.Subscribe(observer);
            return new ActionDisposable(() =>
            {
                disposable.Dispose();
                // Example: with two subscribers, disposing the first leaves one observer and
                // nothing else happens. Disposing the second leaves none, and disposeParent runs.
                if (!isParentDisposed() && !replaySubject.IsDisposed && !replaySubject.HasObservers)
                {
                    disposeParent();
                }
            });
        }

        public void Dispose()
        {
            if (!isDisposed)
            {
                isDisposed = true;

                replaySubject.Dispose();
            }
        }
    }
}
