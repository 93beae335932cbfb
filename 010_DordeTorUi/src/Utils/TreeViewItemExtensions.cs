/*
 * Computes a tree view item's nesting depth by walking up the visual tree, one enclosing
 * TreeViewItem per level, and stopping at the TreeView. A top-level item gives 0 and its child
 * gives 1.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DordeTor.Ui.Utils
{
    public static class TreeViewItemExtensions
    {
        public static int GetDepth(this TreeViewItem item)
        {
            TreeViewItem parent;
            while ((parent = GetParentItem(item)) != null)
            {
                return GetDepth(parent) + 1;
            }
            return 0;
        }

        private static TreeViewItem GetParentItem(TreeViewItem item)
        {
            DependencyObject parent = VisualTreeHelper.GetParent(item);

            // Skips the intermediate panels and presenters between an item and its container.
            while (!(parent is TreeViewItem || parent is TreeView))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            return parent as TreeViewItem;
        }
    }
}
