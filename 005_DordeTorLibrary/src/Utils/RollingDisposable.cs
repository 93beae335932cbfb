/*
 * Keeps one disposable at a time: each SetCurrent disposes the previous value before storing the
 * new one, and Dispose releases whichever value is current.
 */
using System;

namespace DordeTor.Library.Utils
{
    public class RollingDisposable : IDisposable
    {
        public IDisposable Current { get; private set; }

        public void SetCurrent(IDisposable current)
        {
            Current?.Dispose();
            Current = current;
        }

        public void Dispose()
        {
            Current?.Dispose();
        }
    }
}
