using System;

namespace DordeTor.Utils
{
    /// <summary>
    /// Calls an action upon disposal. This is idempotent: Dispose may be called multiple times (although the action is only invoked once).
    /// </summary>
    public class ActionDisposable: IDisposable
    {
        private Action action;
        private bool isDisposed = false;

        public ActionDisposable (Action action)
        {
            this.action = action;
        }

        public void Dispose ()
        {
            // The flag is set before the action runs, so an action that throws is never retried
            // and a re-entrant Dispose from inside the action does nothing.
            if (!isDisposed)
            {
                isDisposed = true;
                action();
            }
        }
    }
}
