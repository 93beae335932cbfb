using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DordeTor.Ui.DragDrop
{
    /// <summary>
    /// Utility methods for drag and drop operations.
    /// </summary>
    public static class DragDropUtils
    {
        /// <summary>
        /// Returns the item container found at the specified point of an ItemsControl.
        /// </summary>
        /// <param name="itemsControl">The ItemsControl.</param>
        /// <param name="point">A point relative to the ItemsControl.</param>
        /// <returns>The item container at the specified point, or null if no item container is found.</returns>
        public static UIElement GetItemContainerFromPoint(System.Windows.Controls.ItemsControl itemsControl, Point point)
        {
            // Hit testing returns the deepest element under the point, so the loop walks up the
            // visual tree until it reaches an element the generator knows as an item container.
            var element = itemsControl.InputHitTest(point) as UIElement;

            while (element != null)
            {
                // Reaching the ItemsControl itself means the point is over its chrome or empty
                // space. Stopping here keeps the walk from leaving the control.
                if (element == itemsControl)
                {
                    return null;
                }

                var item = itemsControl.ItemContainerGenerator.ItemFromContainer(element);
                // ItemFromContainer returns UnsetValue for anything that is not an item container,
                // such as template parts inside an item.
                if (item != DependencyProperty.UnsetValue)
                {
                    return element;
                }

                element = VisualTreeHelper.GetParent(element) as UIElement;
            }

            return null;
        }

        /// <summary>
        /// Determines the position an item should be inserted around a specified ItemsControl's item container.
        /// The ItemsControl's orientation determines the range.
        /// </summary>
        /// <param name="itemsControl">The ItemsControl.</param>
        /// <param name="e">A DragEventArgs that provides data about the drag event.</param>
        /// <param name="canInsertInside">A boolean that determines whether the item can be inserted inside the item container.</param>
        /// <returns>The insertion position.</returns>
        public static InsertionPosition GetInsertionPosition(System.Windows.Controls.ItemsControl itemsControl, DragEventArgs e, bool canInsertInside = false)
        {
            var element = GetItemContainerFromPoint(itemsControl, e.GetPosition(itemsControl));

            // Empty space past the items, or no container at all, counts as After, so the drop
            // goes to the end.
            if (element == null)
            {
                return InsertionPosition.After;
            }

            var position = e.GetPosition(element);
            double sectionLength;
            double itemPosition;

            if (IsItemsControlOrientationVertical(itemsControl))
            {
                // The item is split into quarters along the stacking axis. For example, with a
                // height of 40 the section is 10. With inside drops, Y below 10 is Before, Y above
                // 30 is After, and anything else is Inside. Without inside drops, Y below 20 is
                // Before.
                sectionLength = ((FrameworkElement)element).ActualHeight / 4;
                itemPosition = position.Y;
            }
            else
            {
                sectionLength = ((FrameworkElement)element).ActualWidth / 4;
                itemPosition = position.X;
            }

            if (canInsertInside)
            {
                if (itemPosition < sectionLength)
                {
                    return InsertionPosition.Before;
                }
                else if (itemPosition > sectionLength * 3)
                {
                    return InsertionPosition.After;
                }
                else
                {
                    return InsertionPosition.Inside;
                }
            }
            else
            {
                if (itemPosition < sectionLength * 2)
                {
                    return InsertionPosition.Before;
                }
                else
                {
                    return InsertionPosition.After;
                }
            }
        }

        /// <summary>
        /// Determines whether an ItemsControl's view is oriented vertically.
        /// </summary>
        /// <param name="itemsControl">The ItemsControl.</param>
        /// <returns>false if itemsControl is a HorizontalTileView; otherwise true.</returns>
        public static bool IsItemsControlOrientationVertical(System.Windows.Controls.ItemsControl itemsControl)
        {
            // Only HorizontalTileView counts as horizontal. Every other control, grids included,
            // is treated as vertical.
            if (itemsControl is HorizontalTileView)
            {
                return false;
            }

            return true;
        }
    }
}
