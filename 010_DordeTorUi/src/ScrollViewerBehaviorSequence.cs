using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DordeTor.Ui
{
    /// <summary>
    /// One mouse wheel turn as ScrollViewerBehavior hands it down nested ScrollViewers: the real
    /// event, the preview copies still being raised and the viewers they are raised for.
    /// </summary>
    public class ScrollViewerBehaviorSequence
    {
        public ScrollViewerBehaviorSequence(MouseWheelEventArgs originalEvent, ScrollViewer scrollViewer, MouseWheelEventArgs fakeEvent)
        {
            OriginalEvent = originalEvent;
            FakeEvents.Add(fakeEvent);
            ScrollViewers.Add(scrollViewer);
        }

        public MouseWheelEventArgs OriginalEvent { get; }

        public List<MouseWheelEventArgs> FakeEvents { get; } = new List<MouseWheelEventArgs>();

        public List<ScrollViewer> ScrollViewers { get; } = new List<ScrollViewer>();

        /// <summary>
        /// Raises a MouseWheel event on the viewer's parent, so the enclosing viewer scrolls in
        /// its place.
        /// </summary>
        public void ForceMouseWheelEvent(ScrollViewer scrollViewer, MouseWheelEventArgs e)
        {
            if (VisualTreeHelper.GetParent(scrollViewer) is UIElement parent)
            {
                parent.RaiseEvent(new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta)
                {
                    RoutedEvent = UIElement.MouseWheelEvent,
                    Source = scrollViewer,
                });
            }
        }
    }
}
