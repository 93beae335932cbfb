// Working replacement for ReactiveUI.WPF: RxApp.MainThreadScheduler runs its work on the WPF application's
// dispatcher (the UI thread), in the order it was scheduled. System.Reactive's own DispatcherScheduler is built
// only for Windows 10 target platforms, not for net10.0-windows, which 010 and this assembly build for. Before
// the application exists there is no UI thread yet: work then runs on the calling thread.
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Windows;

namespace ReactiveUI.Wpf {
    internal class DispatcherMainThreadScheduler : LocalScheduler {
        public override IDisposable Schedule<TState> ( TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action ) {
            if ( Scheduler.Normalize ( dueTime )>TimeSpan.Zero ) {
                // The delay is waited out off the UI thread, then the work goes to the dispatcher.
                return DefaultScheduler.Instance.Schedule ( state, dueTime, ( _, s ) => Schedule ( s, TimeSpan.Zero, action ) );
            }
            var dispatcher = Application.Current?.Dispatcher;
            if ( dispatcher==null ) {
                return CurrentThreadScheduler.Instance.Schedule ( state, action );
            }
            var work = new SingleAssignmentDisposable ();
            var operation = dispatcher.InvokeAsync ( () => {
                if ( !work.IsDisposed ) {
                    work.Disposable=action ( this, state );
                }
            } );
            return new CompositeDisposable ( work, Disposable.Create ( () => operation.Abort () ) );
        }
    }
}
