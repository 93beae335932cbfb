/*
 * Wraps a Reactive Extensions subject so callers push analytics events through Fire and receive
 * them through Subscribe, without reaching the subject itself.
 */
using System;
using System.Reactive.Subjects;
using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events
{
    public class AnalyticsEvent<T> : IObservable<T> where T : IAnalyticsEvent
    {
        private readonly Subject<T> subject = new Subject<T>();

        public void Fire(T argument) => subject.OnNext(argument);

        public IDisposable Subscribe(IObserver<T> observer) => subject.Subscribe(observer);
    }
}
