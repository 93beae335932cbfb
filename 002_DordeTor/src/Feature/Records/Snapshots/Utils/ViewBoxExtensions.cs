/*
 * Extension that reports how much a Viewbox scales its child horizontally.
 */
using DordeTor.Ui;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Feature.Records.Snapshots.Utils
{
    public static class ViewBoxExtensions
    {
        public static double GetScaleFactor(this Viewbox viewbox)
        {
            if (viewbox.Child is FrameworkElement child)
            {
                // This is the ratio of the rendered width to the child's width, so a 400-wide
                // Viewbox holding a 200-wide child gives 2.
                return viewbox.ActualWidth / child.ActualWidth;
            }
            else
            {
                // NaN signals that there is no child or that the child is not a FrameworkElement.
                return double.NaN;
            }
        }
    }
}
