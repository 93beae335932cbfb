/*
 * Tests DisposeContentObservable, whose constructor takes a check for whether its parent is
 * already disposed and an action that disposes the parent. Also tests a watched list query that
 * must ignore a results update arriving after Dispose. The last test swaps the static Native
 * interop and thread dispatcher for test objects and restores them in a finally block, so later
 * tests see the originals.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CodeGen;
using DordeTor.Foundation.Mocks;
using DordeTor.Foundation.QueryHelpers;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation.Tests
{
    public class QueryHelpersTests
    {
        private sealed class Observer : IObserver<int>
        {
            public readonly List<int> Values = new List<int>();
            public void OnCompleted() { }
            public void OnError(Exception error) { }
            public void OnNext(int value) => Values.Add(value);
        }

        [Fact]
        public void LateSubscriberGetsTheLatestValue()
        {
            using var content = new DisposeContentObservable<int>(() => false, () => { });
            content.OnNext(1);
            content.OnNext(2);

            var observer = new Observer();
            // Subscribing and at once unsubscribing still delivers 2 alone, so a subscriber
            // receives only the latest value, during Subscribe itself.
            using (content.Subscribe(observer)) { }

            Assert.Equal(new[] { 2 }, observer.Values);
        }

        [Fact]
        public void LastUnsubscribeDisposesTheParentUnlessItIsDisposedAlready()
        {
            var parentDisposed = false;
            var disposals = 0;
            // The dispose action sets parentDisposed, which the check then reports, so a later
            // last unsubscribe can see the parent is gone.
            using var content = new DisposeContentObservable<int>(() => parentDisposed, () => { disposals++; parentDisposed = true; });
            var first = content.Subscribe(new Observer());
            var second = content.Subscribe(new Observer());

            first.Dispose();
            Assert.Equal(0, disposals);
            // The parent is disposed only when the second, last subscription goes, not on the
            // first.
            second.Dispose();
            Assert.Equal(1, disposals);

            // With the check now true, emptying the subscriber list again must not dispose the
            // parent a second time.
            content.Subscribe(new Observer()).Dispose();
            Assert.Equal(1, disposals);
        }

        [Fact]
        public void ValuesAfterDisposeAreDropped()
        {
            var content = new DisposeContentObservable<int>(() => false, () => { });
            content.Dispose();

            // Passes as long as OnNext and OnCompleted after Dispose throw nothing.
            content.OnNext(1);
            content.OnCompleted();
        }

        /// <summary>
        /// The core's change callback can be queued on the thread pool just before the watch is
        /// disposed; the update it runs must not read the query that Dispose released.
        /// </summary>
        [Fact]
        public void AWatchedQueryDisposedBeforeAQueuedUpdateRunsReadsNoMore()
        {
            var interop = typeof(Native).GetProperty(nameof(Native.Interop));
            var dispatcher = typeof(Native).GetProperty(nameof(Native.ThreadDispatcher), BindingFlags.Static | BindingFlags.NonPublic);
            var (oldInterop, oldDispatcher) = (interop.GetValue(null), dispatcher.GetValue(null));
            interop.SetValue(null, new CSharpInterop(new CSharpInterop__Internal { pinned = 1 }));
            dispatcher.SetValue(null, new MockThreadDispatcher());
            try
            {
                var query = new ListQueryWrapper<int>(new KotlinRef<ListQuery__Internal>(new ListQuery__Internal { pinned = 2 }), _ => 0).WatchItems();
                var updates = 0;
                query.PropertyChanged += (_, _) => updates++;

                query.Dispose();
                // Calls the private OnResultsUpdated directly after Dispose, standing in for a
                // thread-pool callback queued before it. No PropertyChanged may follow.
                typeof(SimpleWatchedQuery<int>).GetMethod("OnResultsUpdated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(query, null);

                Assert.Equal(0, updates);
            }
            finally
            {
                interop.SetValue(null, oldInterop);
                dispatcher.SetValue(null, oldDispatcher);
            }
        }
    }
}
