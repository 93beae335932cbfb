/*
 * Base for ReactiveUI view models: subclasses add their subscriptions to the shared disposables
 * collection, and the first Dispose releases them all together while later calls do nothing.
 */
using System;
using System.Reactive.Disposables;
using ReactiveUI;

namespace DordeTor.Utils
{
    public class BaseViewModel : ReactiveObject, IDisposable
    {
        protected CompositeDisposable disposables = new CompositeDisposable();

        private bool isDisposed;

        public void Dispose()
        {
            if (!isDisposed)
            {
                Dispose(true);
                isDisposed = true;
            }
        }

        /// <summary>
        /// An override should call this base method so that disposables is still disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                disposables.Dispose();
            }
        }
    }
}
