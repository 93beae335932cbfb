/*
 * Lets mouse wheel input pass from nested ScrollViewers to outer ones. Setting the attached
 * FixScrolling flag hooks a viewer's PreviewMouseWheel. The handler raises a copy of each
 * unhandled event from its original source. It then uses the copy's Handled flag and the viewer's
 * scroll position to either mark the original handled or force it to the parent. The static
 * sequence is shared by all viewers and tracks copies and viewers during one nested raise.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DordeTor.Ui
{
    public static class ScrollViewerBehavior
    {
        public static readonly DependencyProperty FixScrollingProperty = DependencyProperty.RegisterAttached(
            "FixScrolling", typeof(bool), typeof(ScrollViewerBehavior),
            new FrameworkPropertyMetadata(false, OnFixScrollingPropertyChanged));

        /// <summary>
        /// Holds the original event of the latest sequence; an equal event arriving later is
        /// ignored until Reset clears it.
        /// </summary>
        private static MouseWheelEventArgs currentOriginalEventArg;

        /// <summary>
        /// Null when idle; during a raise it records the copies in flight and the viewers whose
        /// handlers are running.
        /// </summary>
        private static ScrollViewerBehaviorSequence sequence;

        public static bool GetFixScrolling(DependencyObject obj)
        {
            return (bool)obj.GetValue(FixScrollingProperty);
        }

        public static void SetFixScrolling(DependencyObject obj, bool value)
        {
            obj.SetValue(FixScrollingProperty, value);
        }

        public static void Reset()
        {
            currentOriginalEventArg = null;
        }

        public static void OnFixScrollingPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is ScrollViewer scrollViewer)
            {
                var value = (bool)e.NewValue;
                if (value)
                {
                    scrollViewer.PreviewMouseWheel += OnScrollViewerPreviewMouseWheel;
                }
                else
                {
                    scrollViewer.PreviewMouseWheel -= OnScrollViewerPreviewMouseWheel;
                }
            }
            else
            {
                // Thrown for any other target, even when the value is set to false.
                throw new ArgumentException("The dependency property can only be attached to a ScrollViewer", nameof(sender));
            }
        }

        private static void OnScrollViewerPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }

            if (e.Equals(currentOriginalEventArg))
            {
                return;
            }

            if (!(sender is ScrollViewer scrollViewer))
            {
                return;
            }

            // Inside a running sequence, only a copy raised here reaches a viewer not yet in it,
            // so the copy cannot re-enter the viewer that raised it.
            if (sequence is not null && (sequence.ScrollViewers.Contains(scrollViewer) || !sequence.FakeEvents.Contains(e)))
            {
                return;
            }

            var newEventArgs = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta)
            {
                RoutedEvent = UIElement.PreviewMouseWheelEvent,
                Source = e.OriginalSource,
            };

            if (!(e.OriginalSource is IInputElement inputElement))
            {
                return;
            }

            if (sequence is null)
            {
                sequence = new ScrollViewerBehaviorSequence(e, scrollViewer, newEventArgs);
                currentOriginalEventArg = e;
            }
            else
            {
                sequence.FakeEvents.Add(newEventArgs);
                sequence.ScrollViewers.Add(scrollViewer);
            }

            // The copy tunnels down to the source and may re-enter this method for nested
            // FixScrolling viewers.
            inputElement.RaiseEvent(newEventArgs);

            if (sequence.FakeEvents.Contains(e))
            {
                if (newEventArgs.Handled)
                {
                    // Inner ScrollViewer has already handled the event, skip fix
                    e.Handled = true;
                }
                else
                {
                    if (IsScrollSupported(scrollViewer))
                    {
                        e.Handled = true;
                    }

                    if (IsScrollingOutOfBounds(scrollViewer, e.Delta))
                    {
                        // Out of top/bottom bounds, force MouseWheel event on parent
                        sequence.ForceMouseWheelEvent(scrollViewer, e);
                    }
                }
            }

            // Each call removes only its own copy and viewer, so the sequence unwinds as nested
            // calls return.
            sequence.FakeEvents.Remove(newEventArgs);
            sequence.ScrollViewers.Remove(scrollViewer);
            if (sequence.FakeEvents.Count == 0)
            {
                sequence = null;
            }
        }

        internal static bool CanScroll(ScrollViewer scrollViewer, int delta)
        {
            return IsScrollSupported(scrollViewer) && !IsScrollingOutOfBounds(scrollViewer, delta);
        }

        internal static bool IsScrollingOutOfBounds(ScrollViewer scrollViewer, int delta)
        {
            // Example: delta 120 at offset 0, or delta -120 at offset equal to ScrollableHeight,
            // is out of bounds; zero delta counts as downward.
            return (delta > 0 && scrollViewer.VerticalOffset <= 0) || (delta <= 0 && scrollViewer.VerticalOffset >= scrollViewer.ScrollableHeight);
        }

        internal static bool IsScrollSupported(ScrollViewer scrollViewer)
        {
            return scrollViewer.ScrollableHeight > 0 && scrollViewer.IsEnabled;
        }
    }
}
