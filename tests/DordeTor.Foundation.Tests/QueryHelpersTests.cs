using System;
using System.Collections.Generic;
using DordeTor.Foundation.QueryHelpers;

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
            // A new subscriber gets only the latest value, not the earlier ones.
            using var content = new DisposeContentObservable<int>(() => false, () => { });
            content.OnNext(1);
            content.OnNext(2);

            var observer = new Observer();
            using (content.Subscribe(observer)) { }

            Assert.Equal(new[] { 2 }, observer.Values);
        }

        [Fact]
        public void LastUnsubscribeDisposesTheParentUnlessItIsDisposedAlready()
        {
            var parentDisposed = false;
            var disposals = 0;
            // The parent is disposed when the last subscription ends, and only while the check
            // says it is not disposed yet.
            using var content = new DisposeContentObservable<int>(() => parentDisposed, () => { disposals++; parentDisposed = true; });
            var first = content.Subscribe(new Observer());
            var second = content.Subscribe(new Observer());

            first.Dispose();
            Assert.Equal(0, disposals);
            second.Dispose();
            Assert.Equal(1, disposals);

            // Since parentDisposed is now true, a later last unsubscribe does not dispose it
            // again.
            content.Subscribe(new Observer()).Dispose();
            Assert.Equal(1, disposals);
        }

        [Fact]
        public void ValuesAfterDisposeAreDropped()
        {
            var content = new DisposeContentObservable<int>(() => false, () => { });
            content.Dispose();

            // After Dispose, OnNext and OnCompleted must not throw.
            content.OnNext(1);
            content.OnCompleted();
        }
    }
}
