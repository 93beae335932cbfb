/*
 * Lets a running disposable, such as a subscription, be stopped and later recreated. Pause
 * disposes the current instance and returns a token. Pauses nest through a counter kept under a
 * lock, and Restart creates a fresh instance only after every outstanding token has been disposed.
 * After Dispose, Pause throws and releasing a token does nothing.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using DordeTor.Library;
using DordeTor.Utils;

namespace DordeTor.Library.Utils
{
    public class Pausable: IDisposable
    {
        IDisposable PausableAction;
        private readonly Func<IDisposable> Restart;
        private bool disposed = false;
        private int pauseCount = 0;
        private readonly object pauseLock = new object();
        public Pausable(IDisposable pausableAction, Func<IDisposable> restart)
        {
            PausableAction = pausableAction;
            Restart = restart;
        }

        /// <summary>
        /// Starts at once by calling restart one time, whereas the other constructor takes an
        /// instance that is already running.
        /// </summary>
        public Pausable(Func<IDisposable> restart)
        {
            PausableAction = restart();
            Restart = restart;
        }

        public IDisposable Pause()
        {
            if (disposed)
            {
                throw new ObjectDisposedException("Pausable is already disposed");
            }


            lock (pauseLock)
            {
                pauseCount++;
                PausableAction?.Dispose();
                PausableAction = null;

                return new ActionDisposable(() =>
                {
                    if (disposed)
                    {
                        return;
                    }

                    lock (pauseLock)
                    {
                        pauseCount--;
                        // Two Pause calls raise the count to 2. Disposing the first token leaves
                        // it at 1, so the instance stays stopped. Disposing the second brings it
                        // to 0 and calls Restart.
                        if (pauseCount == 0)
                        {
                            PausableAction = Restart();
                        }
                    }
                });
            }
        }

        public void Dispose()
        {
            disposed = true;
            PausableAction?.Dispose();
            PausableAction = null;
        }
    }

    public static class PausableExtensions
    {
        public static Pausable AsPausable(this IDisposable disposable, Func<IDisposable> restart)
        {
            return new Pausable(disposable, restart);
        }

        public static Pausable AsPausable(this Func<IDisposable> restart)
        {
            return new Pausable(restart);
        }
    }
}
