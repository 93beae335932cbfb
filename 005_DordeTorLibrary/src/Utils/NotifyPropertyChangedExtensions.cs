using System;
using System.ComponentModel;
using DordeTor.Utils;

namespace DordeTor.Library.Utils
{
    public static class NotifyPropertyChangedExtensions
    {
	    /// <summary>
	    /// Allow user to temporarily disable change notification for any object
	    /// that implement INotifyPropertyChanged. The target object's PropertyChanged
	    /// event notification will be suspended when the returned object is instantiated.
	    /// PropertyChanged notifications are resumed only after the returns object is disposed.
	    /// Note that if you call DisableStateChanges twice then you must also Dispose twice.
	    /// It's a counting ref system.
	    /// </summary>
	    /// <param name="target">The object to have change notifications suspended</param>
	    /// <returns>A disposible object.</returns>
		public static IDisposable DisableStateChanges(this INotifyPropertyChanged target)
		{
			StateUpdateDisabler.Begin(target);
			return new ActionDisposable(() => StateUpdateDisabler.End(target));
		}

		/// <summary>
		/// Add a change notification to a <see cref="INotifyPropertyChanged"/> object
		/// </summary>
		/// <param name="target">Target to watch the <see cref="INotifyPropertyChanged.PropertyChanged"/> event for</param>
		/// <param name="onChange">Action to take when <paramref name="target"/> raises <see cref="INotifyPropertyChanged.PropertyChanged"/></param>
		/// <returns>Disposable to cleanup the notification chain.</returns>
        public static IDisposable AddStateWatcher(this INotifyPropertyChanged target, Action onChange)
        {
            bool isActive = true;
            // The handler first asks the disabler whether notifications on the target are
            // suspended; if so, the supplied callback is handed over to be run later and this call
            // returns.
            PropertyChangedEventHandler handler = (sender, e) =>
            {
	            if (target != null && StateUpdateDisabler.IsDisabled(target, onChange, () =>
		            {
			            // Checked inside the deferred callback too, because it may run after
			            // the watcher was disposed.
			            if (!isActive) return;
			            // onChange always runs on the main thread when triggered by an event.
			            MainThreadServices.RunOnMainThread(onChange);
		            })) return;
	            if (!isActive) return;
	            MainThreadServices.RunOnMainThread(onChange);
            };
            target.PropertyChanged += handler;
            // Runs once right away, on the calling thread, so the watcher starts from the current
            // state without waiting for a change.
            onChange();
            return new ActionDisposable(() =>
            {
                // Cleared before unsubscribing so that callbacks already queued or deferred become
                // no-ops.
                isActive = false;
                target.PropertyChanged -= handler;
            });
        }

        /// <summary>
        /// Helper to apply a change action to an  <see cref="object"/> that may support <see cref="INotifyPropertyChanged"/>
        /// </summary>
        /// <param name="target">target to apply <see cref="INotifyPropertyChanged"/> changes to</param>
        /// <param name="onChange">Action to take when <paramref name="target"/> raises <see cref="INotifyPropertyChanged.PropertyChanged"/></param>
        /// <returns>Disposable to cleanup the notification chain</returns>
        public static IDisposable AddStateWatcherIfMutable(this object target, Action onChange)
        {
            if (target is INotifyPropertyChanged d)
            {
                return d.AddStateWatcher(onChange);
            }
            // Objects without change notification give null, so callers must handle a null
            // disposable.
            return null;
        }
	}
}
