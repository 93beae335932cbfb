/*
 * Fluent helpers that tie disposables to a CompositeDisposable, hand them out by reference, or
 * turn the composite's disposal into a callback or an observable signal.
 */
using System;
using System.Reactive.Disposables;

namespace DordeTor.Utils.Extensions
{
    public static class WhenActivatedExtensions
    {
        public static T RegisterTo<T>(this T @this, out IDisposable subscription) where T : IDisposable
        {
            subscription = @this;
            return @this;
        }

        public static T AddTo<T>(this T @this, CompositeDisposable compositeDisposable) where T : IDisposable
        {
            compositeDisposable.Add(@this);
            return @this;
        }

        public static IDisposable Add(this CompositeDisposable compositeDisposable, Action onDispose)
        {
            IDisposable disposable = new ActionDisposable(onDispose);
            compositeDisposable.Add(disposable);
            return disposable;
        }

        public static IObservable<T> Disposed<T>(this CompositeDisposable compositeDisposable, T value = default)
        {
            // A plain Subject keeps no value and never completes, so only observers subscribed
            // before the composite is disposed receive the value.
            var subject = new System.Reactive.Subjects.Subject<T>();
            IDisposable disposable = new ActionDisposable(() => subject.OnNext(value));
            compositeDisposable.Add(disposable);
            return subject;
        }
    }
}
