/*
 * Wraps ReactiveUI command factories in shorter overloads and adds helpers that run a command only
 * when it reports it can execute. The Create overloads use Actions.Nothing when no action, or a
 * null one, is given, so the command still emits Unit on each execution. The task and observable
 * variants pass their arguments to ReactiveUI unchanged. SafeExecute and SafeExecuteAsync check
 * CanExecute, run the command and report whether it ran, while the stream helpers push observable
 * values into commands. The CanExecute and IsExecuting helpers read the first value each
 * observable yields, either awaited or by blocking.
 */
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DordeTor.Utils
{
    public static class ReactiveCommandEx
    {
        public static ReactiveCommand<Unit, Unit> Create() =>
            ReactiveCommand.Create(Actions.Nothing);

        public static ReactiveCommand<Unit, Unit> Create(IObservable<bool> canExecute) =>
            ReactiveCommand.Create(Actions.Nothing, canExecute);

        public static ReactiveCommand<Unit, Unit> Create(Action executeAsync, IScheduler scheduler = null) =>
            ReactiveCommand.Create(executeAsync ?? Actions.Nothing, outputScheduler: scheduler);

        public static ReactiveCommand<Unit, Unit> Create(IObservable<bool> canExecute, Action executeAsync, IScheduler scheduler = null) =>
            ReactiveCommand.Create(executeAsync ?? Actions.Nothing, canExecute, scheduler);

        /// <summary>
        /// The Unit input is discarded; each execution calls executeAsync synchronously and emits
        /// its return value as the command result.
        /// </summary>
        public static ReactiveCommand<Unit, T> CreateWithResult<T>(Func<T> executeAsync, IScheduler scheduler = null) =>
            ReactiveCommand.Create<Unit, T>((_) => executeAsync(), outputScheduler: scheduler);

        public static ReactiveCommand<Unit, T> CreateFromTask<T>(Func<Task<T>> executeAsync, IScheduler scheduler = null) =>
            ReactiveCommand.CreateFromTask(executeAsync, outputScheduler: scheduler);

        public static ReactiveCommand<Unit, Unit> CreateFromTask(Func<Task> executeAsync, IScheduler scheduler = null) =>
            ReactiveCommand.CreateFromTask(executeAsync, outputScheduler: scheduler);

        public static ReactiveCommand<Unit, Unit> CreateFromTask(IObservable<bool> canExecute, Func<Task> executeAsync, IScheduler scheduler = null) =>
            ReactiveCommand.CreateFromTask(executeAsync, canExecute, scheduler);

        /// <summary>
        /// Each value from the source becomes the command parameter; values that arrive while
        /// CanExecute(x) is false are dropped, not queued for later.
        /// </summary>
        public static IDisposable SubscribeCommand<T>(this IObservable<T> @this, ICommand command) =>
            @this.Subscribe(x => command.SafeExecute(x));

        public static ReactiveCommand<Unit, TResult> CreateFromObservable<TResult>(Func<IObservable<TResult>> execute, IObservable<bool> canExecute = null, IScheduler outputScheduler = null)  =>
            ReactiveCommand.CreateFromObservable(execute, canExecute, outputScheduler);


        // Safe INVOKE

        public static IDisposable SafeInvokeCommand<TObservable, TResult>(this IObservable<TObservable> @this, ReactiveCommand<Unit, TResult> command) =>
            @this.ToUnit().InvokeCommand(command);

        public static IDisposable SafeInvokeCommand<TInput, TResult>(this IObservable<TInput> @this, ReactiveCommand<TInput, TResult> command) =>
            @this.InvokeCommand(command);

        // SAFE COMMAND EXECUTE

        public static bool SafeExecute(this ICommand command, object param = null, bool ignoreCanExecute = false)
        {
            // When ignoreCanExecute is true the check is skipped, so for example SafeExecute(cmd,
            // null, true) runs a disabled command and returns true.
            if (ignoreCanExecute || command.CanExecute(param))
            {
                command.Execute(param);
                return true;
            }
            return false;
        }
        public static async Task<bool> SafeExecuteAsync<TInput, TOutput>(this ReactiveCommand<TInput, TOutput> command, TInput param = default, bool ignoreCanExecute = false)
        {
            // The check reads the command's CanExecute stream and does not consider param;
            // awaiting Execute waits for the execution observable to finish before returning true.
            if (ignoreCanExecute || await command.CanExecuteAsync())
            {
                await command.Execute(param);
                return true;
            }
            return false;
        }

        public static async Task<bool> CanExecuteAsync<TInput, TOutput>(this ReactiveCommand<TInput, TOutput> command) =>
            await command.CanExecute.FirstAsync();
        /// <summary>
        /// Blocks the calling thread until CanExecute yields its first value.
        /// </summary>
        public static bool CanExecute<TInput, TOutput>(this ReactiveCommand<TInput, TOutput> command) =>
            command.CanExecute.FirstAsync().Wait();

        public static async Task<bool> IsExecutingAsync<TInput, TOutput>(this ReactiveCommand<TInput, TOutput> command) =>
            await command.IsExecuting.FirstAsync();
        public static bool IsExecuting<TInput, TOutput>(this ReactiveCommand<TInput, TOutput> command) =>
            command.IsExecuting.FirstAsync().Wait();
    }
}
