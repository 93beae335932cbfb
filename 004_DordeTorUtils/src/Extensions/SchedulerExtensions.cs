/*
 * Runs a delegate on a given Rx scheduler with zero due time, with several ways to wait for it:
 * fire and forget, a Task that finishes or faults along with the delegate, and blocking until a
 * value comes back. Every variant schedules with state default(Unit) and the shared InvokeNow
 * delay; the waiting variants hand the result or exception back through a TaskCompletionSource.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;

namespace DordeTor.Utils.Extensions
{
    public static class SchedulerExtensions
    {
        /// <summary>
        /// Zero due time: the work runs as soon as the scheduler gets to it, not after a delay.
        /// </summary>
        static TimeSpan InvokeNow = TimeSpan.Zero;

        public static Task InvokeAsync(this IScheduler scheduler, Func<Task> action)
        {
            // The task completes only after the awaited action finishes. If the action throws, the
            // task faults with that exception.
            var completionSource = new TaskCompletionSource<object>();

            scheduler.ScheduleAsync(
                default(Unit),
                InvokeNow,
                async (IScheduler _, Unit unit, CancellationToken __) => 
                { 
                    try
                    {
                        await action(); 
                        completionSource.SetResult(null);
                    }
                    catch (Exception ex)
                    {
                        completionSource.SetException(ex);
                    }
                    return Disposable.Empty; 
                });
            return completionSource.Task;
        }

        /// <summary>
        /// Fire and forget: the caller is not told when action runs, and an exception it throws is
        /// not caught here.
        /// </summary>
        public static void Invoke(this IScheduler scheduler, Action action)
        {
            scheduler.Schedule(
                default(Unit),
                InvokeNow,
                (IScheduler _, Unit unit) =>
                {
                    action();
                    return Disposable.Empty;
                });
        }

        /// <summary>
        /// Fire and forget for async work: nothing here observes when the task ends or whether it
        /// fails.
        /// </summary>
        public static void Invoke(this IScheduler scheduler, Func<Task> action)
        {
            scheduler.ScheduleAsync(
                default(Unit),
                InvokeNow,
                async (IScheduler _, Unit unit, CancellationToken __) => { await action(); return Disposable.Empty; });
        }

        /// <summary>
        /// Blocks the calling thread until the scheduler has run action, then returns its value;
        /// the rethrown exception arrives wrapped in an AggregateException, as Task.Result does.
        /// </summary>
        public static T InvokeBlocking<T>(this IScheduler scheduler, Func<T> action)
        {
            var tcs = new TaskCompletionSource<T>();

            scheduler.Schedule(
                default(Unit),
                InvokeNow,
                (IScheduler _, Unit unit) =>
                {
                    try
                    {
                        tcs.SetResult(action());
                    }
                    catch (Exception ex)
                    {
                        tcs.SetException(ex);
                    }
                    return Disposable.Empty;
                });
            // An exception from the action faults tcs, so this wait rethrows it.
            return tcs.Task.Result;
        }

        /// <summary>
        /// Awaits rather than blocks: the caller resumes once action has run, and await rethrows an
        /// exception from it unwrapped.
        /// </summary>
        public static async Task<T> InvokeBlockingAsync<T>(this IScheduler scheduler, Func<T> action)
        {
            var tcs = new TaskCompletionSource<T>();

            scheduler.Schedule(
                default(Unit),
                InvokeNow,
                (IScheduler _, Unit unit) =>
                {
                    try
                    {
                        tcs.SetResult(action());
                    }
                    catch (Exception ex)
                    {
                        tcs.SetException(ex);
                    }
                    return Disposable.Empty;
                });
            return await tcs.Task; 
        }

        /// <summary>
        /// The synchronous counterpart of the Func&lt;Task&gt; InvokeAsync: the task completes
        /// after action returns, or faults with its exception.
        /// </summary>
        public static Task InvokeAsync(this IScheduler scheduler, Action action)
        {
            var completionSource = new TaskCompletionSource<object>();

            scheduler.Schedule(
                default(Unit),
                InvokeNow,
                (IScheduler _, Unit unit) =>
                {
                    try
                    {
                        action();
                        completionSource.SetResult(null);
                    }
                    catch (Exception ex)
                    {
                        completionSource.SetException(ex);
                    }
                    return Disposable.Empty;
                });
            return completionSource.Task;
        }
    }

}
