/*
 * Turns tasks into synchronous calls and adapts them to Rx and to base-typed results. The
 * RunSyncOnPool overloads await the task on a thread-pool thread, block the caller on a
 * ManualResetEvent until that await ends, then rethrow any captured exception or return the
 * result. PollWithTimeout wraps a task factory as an observable and passes it to the observable
 * PollWithTimeout, and FromDerived forwards a task's outcome to a TaskCompletionSource of the base
 * type.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace DordeTor.Utils.Extensions
{
    public static class TaskExtensions
    {
        public static void RunAsync(this Task task)
        {
        }

        /// <summary>
        /// A task can only be cancelled through its own token, so this stops tracking it: a
        /// finished task is disposed at once, a running one as soon as it ends.
        /// </summary>
        public static void CancelAndDispose(this Task task) =>
            task.ContinueWith(finished => finished.Dispose(), TaskScheduler.Default);

        /// <summary>
        /// The await runs on the pool, where there is no synchronization context to return to, so
        /// finishing it does not need the blocked calling thread. ExceptionDispatchInfo rethrows
        /// the task's own exception with its original stack trace instead of an AggregateException.
        /// </summary>
        public static void RunSyncOnPool(this Task task)
        {
            using var waiter = new ManualResetEvent(false);
            ExceptionDispatchInfo? ex = null;
            Task.Run(async () =>
            {
                try
                {
                    await task;
                }
                catch (Exception e)
                {
                    ex = ExceptionDispatchInfo.Capture(e);
                }

                waiter.Set();
            });

            waiter.WaitOne();
            ex?.Throw();
        }

        public static void RunSyncOnPool(this Task task, CancellationToken cancellationToken)
        {
            using var waiter = new ManualResetEvent(false);
            ExceptionDispatchInfo? ex = null;
            Task.Run(async () =>
            {
                try
                {
                    await task;
                }
                catch (Exception e)
                {
                    ex = ExceptionDispatchInfo.Capture(e);
                }

                waiter.Set();
            });

            // The token is read once, after the work starts and before waiting; if cancellation
            // was already requested, the method throws without waiting and the task keeps running.
            if (cancellationToken.IsCancellationRequested)
            {
                throw new OperationCanceledException($"User cancelled running task {task} from {nameof(RunSyncOnPool)}");
            }

            waiter.WaitOne();
            ex?.Throw();
        }

        /// <summary>
        /// Same pattern as the non-generic overload, also carrying the awaited value back to the
        /// caller.
        /// </summary>
        public static T RunSyncOnPool<T>(this Task<T> task)
        {
            using var waiter = new ManualResetEvent(false);
            // Written by the pool thread and read only after the event has been set.
            T result = default(T);
            ExceptionDispatchInfo? ex = null;
            Task.Run(async () =>
            {
                try
                {
                    result = await task;
                }
                catch (Exception e)
                {
                    ex = ExceptionDispatchInfo.Capture(e);
                }

                waiter.Set();
            });

            waiter.WaitOne();
            ex?.Throw();
            return result;
        }

        public static T RunSyncOnPool<T>(this Task<T> task, CancellationToken cancellationToken)
        {
            using var waiter = new ManualResetEvent(false);
            T result = default(T);
            ExceptionDispatchInfo? ex = null;
            Task.Run(async () =>
            {
                try
                {
                    result = await task;
                }
                catch (Exception e)
                {
                    ex = ExceptionDispatchInfo.Capture(e);
                }

                waiter.Set();
            });

            if (cancellationToken.IsCancellationRequested)
            {
                throw new OperationCanceledException($"User cancelled running task {task} from {nameof(RunSyncOnPool)}");
            }

            waiter.WaitOne();
            ex?.Throw();
            return result;
        }

        public static IObservable<(T? res, Exception? ex)> PollWithTimeout<T>(this Func<Task<T>> source,
                                                                             TimeSpan period,
                                                                             TimeSpan timeout,
                                                                             IScheduler scheduler)
        {
            // Observable.Create calls source on each subscription, so every polling round that
            // Repeat starts runs a fresh task instead of reusing one.
            var observable = Observable.Create((IObserver<T?> observer) => source().ToObservable().Subscribe(observer));
            return observable.PollWithTimeout(period, timeout, scheduler);
        }

        /// <summary>
        /// Exactly one of the three continuations runs, matching how task ended; a fault passes on
        /// the inner exceptions rather than the AggregateException.
        /// </summary>
        public static Task<TBase> FromDerived<TDerived,TBase>(this Task<TDerived> task)
            where TDerived : TBase
        {
            var tcs = new TaskCompletionSource<TBase>();
            task.ContinueWith(t => tcs.SetResult(t.Result), TaskContinuationOptions.OnlyOnRanToCompletion);
            task.ContinueWith(t => tcs.SetException(t.Exception.InnerExceptions), TaskContinuationOptions.OnlyOnFaulted | TaskContinuationOptions.OnlyOnFaulted);
            task.ContinueWith(t => tcs.SetCanceled(), TaskContinuationOptions.OnlyOnCanceled);
            return tcs.Task;
        }
    }
}
