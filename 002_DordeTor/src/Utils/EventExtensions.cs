/*
 * Turns control mouse and stylus events into Rx observables, optionally filtered to one button or
 * gesture. Each subscription attaches its own handler to the control, and disposing the
 * subscription detaches it, so the control holds no handler before the first subscription or after
 * the last dispose.
 */
using System;
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using JetBrains.Annotations;

namespace DordeTor.Utils
{
	public static class EventExtensions
	{
		[NotNull][PublicAPI]
		public static IObservable<System.Reactive.EventPattern<MouseButtonEventArgs>> MouseDoubleClickEvent([NotNull] this Control control)
		{
			// Emits double clicks of any mouse button.
			return Observable.FromEventPattern<MouseButtonEventHandler, MouseButtonEventArgs>(x => control.MouseDoubleClick += x, x => control.MouseDoubleClick -= x);
		}
		
		[NotNull][PublicAPI]
		public static IObservable<System.Reactive.EventPattern<MouseButtonEventArgs>> LeftMouseDoubleClickEvent([NotNull] this Control control)
		{
			// ChangedButton selects the button that caused the double click, so only left-button
			// double clicks pass.
			return Observable.FromEventPattern<MouseButtonEventHandler, MouseButtonEventArgs>(x => control.MouseDoubleClick += x, x => control.MouseDoubleClick -= x)
				.Where(x => x.EventArgs.ChangedButton == MouseButton.Left);
		}
		
		[NotNull][PublicAPI]
		public static IObservable<System.Reactive.EventPattern<MouseButtonEventArgs>> PreviewLeftMouseDoubleClickEvent([NotNull] this Control control)
		{
			// The tunnelling preview event is raised before the bubbling MouseDoubleClick, so
			// subscribers see it ahead of handlers of the regular event.
			return Observable.FromEventPattern<MouseButtonEventHandler, MouseButtonEventArgs>(x => control.PreviewMouseDoubleClick += x, x => control.PreviewMouseDoubleClick -= x)
				.Where(x => x.EventArgs.ChangedButton == MouseButton.Left);
		}
		
		[NotNull][PublicAPI]
		public static IObservable<System.Reactive.EventPattern<MouseButtonEventArgs>> RightMouseDoubleClickEvent([NotNull] this Control control)
		{
			return Observable.FromEventPattern<MouseButtonEventHandler, MouseButtonEventArgs>(x => control.MouseDoubleClick += x, x => control.MouseDoubleClick -= x)
				.Where(x => x.EventArgs.ChangedButton == MouseButton.Right);
		}
		
		[NotNull][PublicAPI]
		public static IObservable<System.Reactive.EventPattern<StylusSystemGestureEventArgs>> GestureTap(this Control control)
		{
			// Only the Tap system gesture passes; other stylus gestures are dropped.
			return Observable.FromEventPattern<StylusSystemGestureEventHandler, StylusSystemGestureEventArgs>(x => control.StylusSystemGesture += x, 
				x => control.StylusSystemGesture -= x).Where(x=> x.EventArgs.SystemGesture == SystemGesture.Tap);
		}
		
	}
}
