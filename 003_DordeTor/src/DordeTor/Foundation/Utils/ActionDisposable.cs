/*
 * Runs the given action on the first Dispose call only. isDisposed is set before the action runs,
 * so a throwing action is never run again.
 */
using System;

namespace DordeTor.Foundation.Utils
{
    internal class ActionDisposable : IDisposable
    {
        private readonly Action action;
        private bool isDisposed;

        public ActionDisposable(Action action)
        {
            this.action = action;
        }

        public void Dispose()
        {
            if (isDisposed) return;
            isDisposed = true;
            action();
        }
    }
}
