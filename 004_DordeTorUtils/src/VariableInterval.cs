/*
 * Emits Unit ticks on a scheduler, with each delay recomputed by a caller-supplied delegate. A
 * subscriber that finds no chain running starts one. Each scheduled tick calls OnNext, which
 * counts the tick and forwards it to the inner subject, and then schedules the next tick.
 * Disposing the last subscription sets IsCompleted, so the pending tick clears IsRunning instead
 * of emitting. Because it is also an observer, another source can feed OnNext, and those calls
 * advance the count as well.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Threading;
using ReactiveUI;

namespace DordeTor.Utils
{
    public class VariableInterval : IObserver<Unit>, IObservable<Unit>, IDisposable
    {

        /// <summary>
        /// iteration is the number of ticks counted so far and lastValue is the delay used before;
        /// the first call gets 0 and TimeSpan.Zero.
        /// </summary>
        public delegate TimeSpan GetInterval(uint iteration, TimeSpan lastValue);

        readonly IScheduler scheduler;
        readonly GetInterval getInterval;
        readonly Subject<Unit> subject = new Subject<Unit>();
        readonly List<IDisposable> subscriptions = new List<IDisposable>();
        uint iteration = 0;

        public bool IsRunning { get; private set; } = false;
        public bool IsCompleted { get; private set; } = false;
        /// <summary>
        /// Binary semaphore guarding subscription changes, the subscription list and the tick count;
        /// emission to observers runs outside it. It is released through
        /// ActionDisposable, so an exception inside still frees it.
        /// </summary>
        readonly Semaphore synchronizationWaiter = new Semaphore(1, 1);


        /// <summary>
        /// A null scheduler falls back to RxApp.MainThreadScheduler, so ticks then run on the UI
        /// thread.
        /// </summary>
        public VariableInterval(GetInterval getInterval, IScheduler scheduler = null)
        {
            if (scheduler == null)
            {
                scheduler = RxApp.MainThreadScheduler;
            }

            this.scheduler = scheduler;
            this.getInterval = getInterval;
        }

        void Start()
        {
            IsRunning = true;
            ScheduleTick(getInterval(iteration, default(TimeSpan)));
        }

        void ScheduleTick(TimeSpan timeSpan)
        {
            scheduler.Schedule(Unit.Default, timeSpan, (a, unit) =>
            {
                if (!IsCompleted)
                {
                    OnNext(unit);
                    // OnNext has already advanced iteration, so a delegate that always returns 1s
                    // is called with (0, 0), then (1, 1s), then (2, 1s).
                    ScheduleTick(getInterval(iteration, timeSpan));
                }
                else
                {
                    IsRunning = false;
                }
                // The handle returned by Schedule is discarded, so a pending tick cannot be
                // cancelled; only the IsCompleted check stops the chain.
                return Disposable.Empty;
            });
        }

        public void Dispose()
        {
            IsCompleted = true;
            subject.Dispose();
        }

        public IDisposable Subscribe(IObserver<Unit> observer)
        {
            synchronizationWaiter.WaitOne();
            using (new ActionDisposable(() => synchronizationWaiter.Release()))
            {
                var sub = subject.Subscribe(observer);
                subscriptions.Add(sub);
                // Only a subscriber arriving while no chain runs starts one; the rest join the
                // ticks already scheduled.
                if (!IsRunning)
                {
                    Start();
                }

                return new ActionDisposable(() =>
                {
                    synchronizationWaiter.WaitOne();
                    using (new ActionDisposable(() => synchronizationWaiter.Release()))
                    {
                        sub.Dispose();
                        subscriptions.Remove(sub);
                        if (subscriptions.Count == 0)
                        {
                            Dispose();
                        }
                    }
                });
            }
        }

        public void OnNext(Unit value)
        {
            synchronizationWaiter.WaitOne();
            using (new ActionDisposable(() => synchronizationWaiter.Release()))
            {
                // Saturates at uint.MaxValue instead of wrapping back to 0.
                if (iteration < uint.MaxValue)
                {
                    ++iteration;
                }
            }
            subject.OnNext(value);
        }

        public void OnError(Exception error)
        {
        }

        public void OnCompleted()
        {
            Dispose();
        }
    }
}
