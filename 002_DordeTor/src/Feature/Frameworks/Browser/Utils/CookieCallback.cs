/*
 * Records the outcome of a CefSharp set-cookie call and runs OnSuccess when the cookie was set. A
 * setter that fires immediately after a successful completion means the action runs whether it is
 * attached before or after OnComplete.
 */
using System;
using CefSharp;

namespace DordeTor.Feature.Frameworks.Browser.Utils
{
    public class CookieCallback : ISetCookieCallback, IDisposable
    {
        private Action? onSuccess;

        public Action? OnSuccess
        {
            get => onSuccess;
            set
            {
                if (Completed && Success && value != null)
                {
                    value.Invoke();
                }

                onSuccess = value;
            }
        }

        public bool Completed { get; private set; }
        public bool Success { get; private set; }
        public bool IsDisposed { get; }

        /// <summary>
        /// Passing completed and success as true makes a later OnSuccess assignment invoke the
        /// action at once.
        /// </summary>
        public CookieCallback(bool completed = false, bool success = false)
        {
            Completed = completed;
            Success = success;
        }

        public void OnComplete(bool success)
        {
            Completed = true;
            Success = success;

            if (success)
            {
                OnSuccess?.Invoke();
            }
        }

        public void Dispose()
        {
        }
    }
}
