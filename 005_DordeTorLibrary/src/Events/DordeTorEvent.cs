/*
 * Typed and payload-free event channels built on Reactive Extensions subjects; each instance
 * passes every Fire call to its current subscribers and keeps the PropertyInfo handed to
 * Initialize.
 */
using System;
using System.Reactive;
using System.Reactive.Subjects;
using System.Reflection;
using JetBrains.Annotations;

namespace DordeTor.Library.Events
{
    public class DordeTorEvent<T> : IObservable<T>, IDordeTorEvent, IDordeTorEventInitializer
    {
        private readonly Subject<T> subject = new Subject<T>();

        /// <summary>
        /// Set through IDordeTorEventInitializer.Initialize. It stays null until that call.
        /// </summary>
        public PropertyInfo Property { get; private set; }

        public void Fire([CanBeNull] T argument) => subject.OnNext(argument);

        public IDisposable Subscribe(IObserver<T> observer) => subject.Subscribe(observer);

        /// <summary>
        /// The untyped path lets code that knows the event only as IDordeTorEvent observe payloads
        /// as object; a value-type T is boxed on each emission.
        /// </summary>
        IDisposable IDordeTorEvent.Subscribe(Action<object> subscriber) => subject.Subscribe(x => subscriber(x));

        void IDordeTorEventInitializer.Initialize(PropertyInfo property) => Property = property;
    }

    /// <summary>
    /// Payload-free variant: Fire pushes Unit.Default, so subscribers learn only that the event
    /// happened.
    /// </summary>
    public class DordeTorEvent : IObservable<Unit>, IDordeTorEvent, IDordeTorEventInitializer
    {
        private readonly Subject<Unit> subject = new Subject<Unit>();

        public PropertyInfo Property { get; private set; }

        public void Fire() => subject.OnNext(Unit.Default);

        public IDisposable Subscribe(IObserver<Unit> observer) => subject.Subscribe(observer);

        IDisposable IDordeTorEvent.Subscribe(Action<object> subscriber) => subject.Subscribe(x => subscriber(x));

        void IDordeTorEventInitializer.Initialize(PropertyInfo property) => Property = property;
    }
}
