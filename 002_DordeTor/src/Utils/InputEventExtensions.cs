/*
 * Adds an input-event check that walks the visual tree upward from the event's original source,
 * that element included, and returns true as soon as any element is a T.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace DordeTor.Utils
{
    public static class InputEventExtensions
    {
        public static bool IsOriginalSourceContainedIn<T>(this InputEventArgs o)
            where T : UIElement
        {
            for (DependencyObject d = (DependencyObject)o.OriginalSource; d != null; d = VisualTreeHelper.GetParent(d))
            {
                if (d is T)
                    return true;
            }
            return false;
        }
    }
}
