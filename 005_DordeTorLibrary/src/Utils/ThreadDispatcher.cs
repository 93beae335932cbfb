/*
 * Bridges to the WPF application dispatcher. IsOnMainThread compares the current managed thread id
 * with the dispatcher's thread, and RunOnMainThread queues the action without waiting for it to
 * run.
 */
using System;
using System.Windows;
using DordeTor.Foundation;

namespace DordeTor.Library.Utils
{
    public class ThreadDispatcher : IThreadDispatcher
    {
        /// <inheritdoc />
        public bool IsOnMainThread()
        {
            return System.Threading.Thread.CurrentThread.ManagedThreadId == Application.Current.Dispatcher.Thread.ManagedThreadId;
        }

        /// <inheritdoc />
        public void RunOnMainThread(Action action)
        {
            Application.Current.Dispatcher.BeginInvoke(action);
        }
    }
}
