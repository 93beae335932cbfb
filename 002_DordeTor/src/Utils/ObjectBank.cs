using DordeTor.Library;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Threading;

namespace DordeTor.Utils
{
    /// <summary>
    /// Keeps at most one pre-built object, refilled at background dispatcher priority so Take
    /// usually avoids construction cost.
    /// </summary>
    public class ObjectBank<T> : IDisposable where T : class
    {
        private readonly object padlock = new object();
        private Func<T> factory;
        private readonly Dispatcher dispatcher;
        private bool disposed;
        private T cachedItem = null;
        private bool isBankingEnabled;
        private Action<T> cleanup;
        

        /// <summary>
        /// Banks Objects of type T.
        /// </summary>
        /// <param name="create">the function to create the objects this pool will hold</param>
        /// <param name="cleanup">the function to clean up objects when this bank is disposed of</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public ObjectBank(Dispatcher dispatcher, Func<T> create, bool isBankingEnabled = true, Action<T> cleanup = null)
        {
            this.dispatcher = dispatcher;
            this.factory = create;
            this.isBankingEnabled = isBankingEnabled;
            this.cleanup = cleanup ?? new Action<T>((item) => { (item as IDisposable)?.Dispose(); });
            // The first object is built asynchronously; a Take before that runs builds one
            // synchronously.
            CreateCacheItemOnIdle();
        }

        private void CreateCacheItemOnIdle()
        {
            if (disposed)
            {
                return;
            }
            if (this.isBankingEnabled)
            {
                dispatcher.InvokeAsync(() =>
                {
                    // Re-checked because disposal can happen between scheduling and running.
                    if (!disposed)
                    {
                        lock (padlock)
                        {
                            // A leftover cached item would be overwritten here without cleanup.
                            cachedItem = CreateOne();
                        }
                    }
                }, DispatcherPriority.Background);
            }
        }
        /// <summary>
        /// Indicates whether this Pool contains the specific item.
        /// </summary>
        /// <param name="item">Item to check for.</param>
        /// <returns>True iff the pool contains the object.</returns>
        public bool Contains(T item)
        {
            // Throws if item is null; true only for the single cached object, not items already
            // taken.
            return item.Equals(cachedItem);
        }

        /// <summary>
        /// Gets an object from the Pool and schedules a replacement to be created when idle.
        /// Returns immediately - does not wait
        /// </summary>
        /// <returns>object from the pool</returns>
        public T Take()
        {
            if (disposed)
            {
                throw new InvalidOperationException("You can't do that, I am disposed!");
            }

            T toReturn;
            lock (padlock)
            {
                if (cachedItem == null)
                {
                    // Factory runs inside the lock when the cache is empty, blocking other callers
                    // until it finishes.
                    toReturn = CreateOne();
                }
                else
                {
                    toReturn = cachedItem;
                    cachedItem = null;
                }
            }

            // Refill is scheduled after each take, including when the object was just built
            // synchronously.
            CreateCacheItemOnIdle();
            return toReturn;
        }

        private T CreateOne()
        {
            try
            {
                
                return factory();
            }
            catch (TypeInitializationException ex) when (ex.InnerException is ReflectionTypeLoadException loadError)
            {
                if (loadError.LoaderExceptions != null)
                {
                    var loaderString = string.Join(Environment.NewLine, loadError.LoaderExceptions.Select(ex => ex.ToString()));
                    Logger.LogWarning("Error creating object... ReflectionTypeLoadException.LoaderExceptions:" + Environment.NewLine + loaderString);
                }

                // Rethrows with the original stack trace; the throw after it is never reached.
                ExceptionDispatchInfo.Capture(ex).Throw();
                throw;
            }
        }

        private void EmptyPoolOnMainThread()
        {
            // Cleanup runs on the main thread, likely because cached objects belong to the UI
            // thread.
            MainThreadServices.RunOnMainThread(() =>
            {
                lock (padlock)
                {
                    if (cachedItem != null)
                    {
                        cleanup(cachedItem);
                        cachedItem = null;
                    }
                }
            });
        }

        public void Clear()
        {
            EmptyPoolOnMainThread();
        }

        /// <summary>
        /// Disposes the contents of this bank.
        /// </summary>
        public void Dispose()
        {
            // Setting disposed under the lock stops pending refills from storing a new item.
            lock (padlock)
            {
                disposed = true;
                EmptyPoolOnMainThread();
            }
        }
    }
}
