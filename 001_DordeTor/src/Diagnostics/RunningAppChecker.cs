using System;
using System.Threading;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics
{
    /// <summary>
    /// Threadsafe way of checking if an application is running the same instance and toggling a block until it exits
    /// </summary>
    internal class RunningAppChecker
    {
        /// <summary>
        /// Named mutex held by the running app. Acquiring it here means the app has released it or
        /// exited.
        /// </summary>
        private Mutex mutex; 
        private ManualResetEvent quitEvent;

        public RunningAppChecker()
        {
            // This fixed id must match the one the app uses, or the mutex names will differ and
            // the wait never ends.
            string appGuid = "67BAB938-A9B5-4CAF-B03E-1FA0D29C63DC";
            // Local Kernel objects are private per user session, so these mutexes and events are distinguished per user
            string appDomain = @"Local\" + Uri.EscapeDataString(Environment.UserDomainName + "_" + Environment.UserName + "_" + appGuid);

            // Created without initial ownership so this tool never blocks the app from taking the
            // mutex.
            mutex = new Mutex(false, appDomain);
            quitEvent = new ManualResetEvent(false);
        }

        /// <summary>
        /// Use this method if you want to get notified of DordeTor exiting
        /// until then the thread will block as long as DordeTor is open
        /// </summary>
        public Task WaitUntilClosed()
        {
            return Task.Run(() =>
            {
                // it is waiting there until DordeTor is closed or Abort is called from another thread
                try
                {
                    // Returns when the mutex is acquired, meaning the app has closed, or when
                    // Abort sets the quit event.
                    if (WaitHandle.WaitAny(new WaitHandle[] { mutex, quitEvent }) == 0)
                    {
                        mutex.ReleaseMutex();
                    }
                }
                catch (AbandonedMutexException) // thrown when the mutex's thread is destroyed without releasing it first
                {
                    // Suppress the exception...
                    mutex.ReleaseMutex(); //// we should release the mutex explicitly because of the exception
                }
                finally
                {
                    // Ownership taken by the wait is released above, so the mutex handle is simply disposed here.
                    mutex.Dispose();
                }
            });
        }

        public void Abort()
        {
            // Wakes the waiting task so it can finish before the window closes.
            quitEvent.Set();
        }
    }
}
