/*
 * Adds Rx and ReactiveUI operators for observables and for objects that raise property changes.
 * Most methods wrap one or two library operators: filtering, sampling, thread switching, change
 * streams built on WhenAnyValue, and one-way bindings that set the view on
 * RxApp.MainThreadScheduler. The SafeSubscribe overloads send each item through SafeOnNext, so a
 * failing handler is logged and the subscription goes on. PollWithTimeout builds a repeating poll
 * loop that turns errors into items, and WhenSubscribed wraps a source in WhenSubscribedObservable
 * to run callbacks around each subscription.
 */
using System;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using ReactiveUI;

using DordeTor.Utils.Loggers;
using System.Linq.Expressions;
using System.Linq;
using ReactiveUI.Fody.Helpers;
using System.Collections.Generic;

namespace DordeTor.Utils.Extensions
{
    public static class ObservableExtensions
    {
        /// <summary>
        /// Items, completion and errors arrive on RxApp.MainThreadScheduler; the subscription
        /// itself still happens on the caller's thread.
        /// </summary>
        public static IObservable<T> ObserveOnUI<T>(this IObservable<T> observable) => observable.ObserveOn(RxApp.MainThreadScheduler);

        /// <summary>
        /// Gathers the items that come within milliseconds of each other, at most count of them, and passes each
        /// non-empty group on as one list.
        /// </summary>
        public static IObservable<IList<T>> BufferAndMerge<T>(this IObservable<T> observable, int milliseconds, int count) =>
            observable.Buffer(TimeSpan.FromMilliseconds(milliseconds), count).Where(x => x.Count > 0);

        /// <summary>
        /// A task that completes with the next item.
        /// </summary>
        public static System.Threading.Tasks.Task<T> TakeTask<T>(this IObservable<T> observable) => System.Reactive.Threading.Tasks.TaskObservableExtensions.ToTask(observable.Take(1));

        public static IObservable<Unit> ToUnit<T>(this IObservable<T> observable)
        {
            return observable.Select(x => Unit.Default);
        }

        /// <summary>
        /// Divides noMultSpeed by the gap since the previous item and clamps the result to between
        /// 1 and max. With noMultSpeed 100 ms and max 3, a 50 ms gap gives 2, a 25 ms gap gives 4
        /// and is cut to 3, and a 200 ms gap gives 0.5 and is raised to 1. A zero gap divides to
        /// infinity and also ends at max.
        /// </summary>
        public static IObservable<double> TimeToMultiplier<T>(this IObservable<T> observable, int max, TimeSpan noMultSpeed)
        {
            var expected = noMultSpeed.TotalMilliseconds;
            return observable.TimeInterval().Select(x => Math.Min(max, Math.Max(1, expected / x.Interval.TotalMilliseconds)));
        }

        /// <summary>
        /// Passes every Nth item, with N read from multipleProvider on each item, so a change takes
        /// effect at once. With N = 3 the counter goes 1, 2, then wraps to 0, so the third, sixth
        /// and so on pass. With N of 1 or less every item passes. The counter is captured once per
        /// SampleEvery call, so all subscribers to the returned observable share and advance it.
        /// </summary>
        public static IObservable<T> SampleEvery<T>(this IObservable<T> source, Func<int> multipleProvider)
        {
            var counter = 0;
            return source.Where(_ =>
            {
                counter = counter + 1 < multipleProvider() ? counter + 1 : 0;
                return counter == 0;
            });
        }

        /// <summary>
        /// Attaches a handler on each subscription and detaches it when that subscription is
        /// disposed; changes to every property come through, so callers filter on PropertyName.
        /// </summary>
        public static IObservable<EventPattern<PropertyChangedEventArgs>> PropertyChangedObservable<T>(this T target) 
            where T : INotifyPropertyChanged
        {
            return Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                eh => target.PropertyChanged += eh,
                eh => target.PropertyChanged -= eh
            );
        }

         public static IDisposable Subscribe<T>(this IObservable<T> source, Action action)
        {
            return source.Subscribe(_ => action());
        }

        /// <summary>
        /// Any exception from onNext is logged and swallowed, so the observer stays subscribed and
        /// later items are still handled.
        /// </summary>
        static Action<T> SafeOnNext<T>(Action<T> onNext)
        {
            return x =>
            {
                try
                {
                    onNext(x);
                }
                catch (Exception e)
                {
                    Logger.LogError("Uncaught exception", e);
                }
            };
        }

        public static IDisposable SafeSubscribe<T>(this IObservable<T> source, Action<T> onNext)
        {
            return source.Subscribe(SafeOnNext(onNext));
        }

        /// <summary>
        /// Discards the item and goes through the Action&lt;T&gt; overload, so exceptions are
        /// logged in the same way.
        /// </summary>
        public static IDisposable SafeSubscribe<T>(this IObservable<T> source, Action onNext)
        {
            return source.SafeSubscribe(_ => onNext());
        }

        /// <summary>
        /// Nulls become the empty string before the duplicate check, so a switch between null and
        /// empty emits nothing. Skip(1) drops the current value that WhenAnyValue gives on
        /// subscribe, leaving only later changes.
        /// </summary>
        public static IObservable<string> WhenChanged<T>(this T @this, Expression<Func<T, string?>> property)
        {
            return @this.WhenAnyValue(property)
                        .Select(x => x ?? String.Empty)
                        .DistinctUntilChanged()
                        .Skip(1);
        }

        /// <summary>
        /// Also skips the value WhenAnyValue emits on subscribe, but adds no null mapping or
        /// duplicate filter.
        /// </summary>
        public static IObservable<TValue> WhenChanged<T, TValue>(this T @this, Expression<Func<T, TValue>> property)
        {
            return @this.WhenAnyValue(property).Skip(1);
        }

        public static IObservable<TValue> WhenAnyValueNotNull<T, TValue>(this T @this, Expression<Func<T, TValue?>> property)
        {
            return @this.WhenAnyValue(property).Where(x => x != null);
        }

        /// <summary>
        /// Drops items equal to any given value; when the array itself is null, every item passes.
        /// </summary>
        public static IObservable<T> Except<T>(this IObservable<T> @this, params T[] value)
        {
            return @this.Where(x => !(value?.Contains(x) ?? false));
        }

        public static IObservable<T> Except<T>(this IObservable<T> @this, IEnumerable<T> value)
        {
            return @this.Except(value.ToArray());
        }

        /// <summary>
        /// Keeps only items equal to a given value; when the array itself is null, none pass.
        /// </summary>
        public static IObservable<T> Only<T>(this IObservable<T> @this, params T[] value)
        {
            return @this.Where(x => value?.Contains(x) ?? false);
        }

        public static IObservable<T> Only<T>(this IObservable<T> @this, IEnumerable<T> value)
        {
            return @this.Only(value.ToArray());
        }

        /// <summary>
        /// Both expressions are rooted at the view: the first property is watched and each of its
        /// values is assigned to the second on RxApp.MainThreadScheduler.
        /// </summary>
        public static IDisposable SafeOneWayBind<TView, TValue>(
            this TView view,
            Expression<Func<TView, TValue>> modelProperty,
            Expression<Func<TView, TValue>> viewProperty)
            where TView : class
        {
            return view
                .WhenAnyValue(modelProperty)
                .ObserveOn(RxApp.MainThreadScheduler)
                .BindTo(view, viewProperty);
        }

        /// <summary>
        /// The converter runs on the thread where the property changed, before the switch to the
        /// main thread; only its result is set on the view.
        /// </summary>
        public static IDisposable SafeOneWayBind<TView, TModelValue, TViewValue>(
            this TView view,
            Expression<Func<TView, TModelValue>> modelProperty,
            Expression<Func<TView, TViewValue>> viewProperty,
            Func<TModelValue, TViewValue> converter)
            where TView : class
        {
            return view
                .WhenAnyValue(modelProperty)
                .Select(converter)
                .ObserveOn(RxApp.MainThreadScheduler)
                .BindTo(view, viewProperty);
        }

        /// <summary>
        /// Each round waits period on scheduler, subscribes to source and pairs each value with a
        /// null exception. An error is caught and sent on as a (default, exception) item, which
        /// ends the round without ending the stream, and Repeat starts the next round with another
        /// wait. A round ends only when source completes or fails. Timeout fails the whole sequence
        /// with a TimeoutException when no item arrives within timeout of subscription or of the
        /// previous item. With period 1 s and timeout 5 s, a source that keeps failing still yields
        /// an item about every second.
        /// </summary>
        public static IObservable<(T? res, Exception? ex)> PollWithTimeout<T>(this IObservable<T> source,
                                                                               TimeSpan period,
                                                                               TimeSpan timeout,
                                                                               IScheduler scheduler)
        {
            return Observable.Timer(period, scheduler).SelectMany(_ => source)
                             .Select(val => (val, (Exception)null))
                             .Catch((Exception ex) => Observable.Return<(T?, Exception?)>((default(T), ex)))
                             .Repeat()
                             .Timeout(timeout);
        }

        /// <summary>
        /// onSubscribe receives each new observer before the source is subscribed; onDispose runs
        /// when that subscription is disposed.
        /// </summary>
        public static IObservable<T> WhenSubscribed<T>(this IObservable<T> observable, Action<IObserver<T>> onSubscribe = null, Action onDispose = null)
        {
            return new WhenSubscribedObservable<T>(observable, onSubscribe, onDispose);
        }

        public static IObservable<T> ObserveAndSubscribeOn<T>(this IObservable<T> observable, IScheduler scheduler)
        {
            return observable.ObserveOn(scheduler).SubscribeOn(scheduler);
        }

        class WhenSubscribedObservable<T> : IObservable<T>
        {
            private IObservable<T> observable;
            private Action<IObserver<T>> onSubscribe;
            private readonly Action? onDispose;

            public WhenSubscribedObservable(IObservable<T> observable, Action<IObserver<T>> onSubscribe, Action? onDispose)
            {
                this.observable = observable;
                this.onSubscribe = onSubscribe;
                this.onDispose = onDispose;
            }

            /// <summary>
            /// The callback sees the observer before any item can reach it. When onDispose is set,
            /// the returned disposable runs it first and then disposes the inner subscription;
            /// otherwise the inner subscription is returned as is.
            /// </summary>
            public IDisposable Subscribe(IObserver<T> observer)
            {
                this.onSubscribe?.Invoke(observer);
                var disposable = this.observable.Subscribe(observer);
                if (this.onDispose != null)
                {
                    return new ActionDisposable(() =>
                    {
                        this.onDispose();
                        disposable.Dispose();
                    });
                }
                return disposable;
            }
        }
    }

}
