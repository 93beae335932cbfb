/*
 * Test dispatcher that treats every caller as being on the main thread and runs each action
 * immediately on the calling thread.
 */
using System;

namespace DordeTor.Foundation.Mocks
{
    class MockThreadDispatcher : IThreadDispatcher
    {
        public bool IsOnMainThread()
        {
            return true;
        }
        public void RunOnMainThread(Action action)
        {
            action();
        }
    }
}
