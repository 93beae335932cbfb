using System;

namespace DordeTor.Foundation
{
    /// <summary>
    /// The host's main thread.
    /// </summary>
    public interface IThreadDispatcher
    {
        bool IsOnMainThread();

        void RunOnMainThread(Action action);
    }
}
