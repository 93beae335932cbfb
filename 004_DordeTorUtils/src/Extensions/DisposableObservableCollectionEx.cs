/*
 * Adds disposal to the batching collection: Dispose runs the action given to the constructor, and
 * does nothing if that action is null.
 */
using System;

namespace DordeTor.Utils.Extensions
{
    public class DisposableObservableCollectionEx<T> : ObservableCollectionEx<T>, IDisposable
    {
        private readonly Action onDispose;

        public DisposableObservableCollectionEx(Action onDispose)
        {
            this.onDispose = onDispose;
        }

        public void Dispose()
        {
            onDispose?.Invoke();
        }
    }
}
