/*
 * ListBox helpers that select and focus the first item and scroll the list, finding the
 * ScrollViewer as the child of the Border that is the ListBox's first visual child.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DordeTor.Ui.Utils
{
    public static class ListBoxExtensions
    {
        public static void FocusFirstItem(this ListBox listBox)
        {
            // UpdateLayout generates the item containers so ContainerFromItem can find the
            // selected one; if none is found, only the list box takes focus.
            listBox.SelectedIndex = 0;
            listBox.UpdateLayout();
            ListBoxItem item = (ListBoxItem)listBox.ItemContainerGenerator.ContainerFromItem(listBox.SelectedItem);
            listBox.FullFocus();
            item?.FullFocus();
        }

        public static void ScrollToTop(this ListBox listBox)
        {
            // Before loading, the visual tree may not exist yet, so there would be no child to
            // look up.
            if (!listBox.IsLoaded)
            {
                return;
            }

            // If the template's first child is not a Border holding a ScrollViewer, the null
            // checks make the call do nothing.
            var border = VisualTreeHelper.GetChild(listBox, 0) as Border;
            var scroller = border?.Child as ScrollViewer;
            scroller?.ScrollToVerticalOffset(0);
        }

        public static void ScrollToBottom(this ListBox listBox)
        {
            var border = VisualTreeHelper.GetChild(listBox, 0) as Border;
            var scroller = border?.Child as ScrollViewer;
            // Scrolls to the actual end of the content.
            scroller?.ScrollToBottom();
        }
    }
}
