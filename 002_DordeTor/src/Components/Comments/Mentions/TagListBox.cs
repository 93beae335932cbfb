/*
 * A list box that tracks a highlighted row through the HighlightedIndex dependency property,
 * separate from selection. Changing that property runs a callback that clears the highlight flag
 * on the old row's HighlightableListBoxItem container and sets it on the new one. Mouse hover
 * feeds new indexes into the property. The wrap-around next and previous helpers only compute an
 * index and scroll; they return it without assigning it.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Ui;
using DordeTor.Ui.Utils;
using DordeTor.Utils;

namespace DordeTor.Components.Comments.Mentions
{
    public class TagListBox : ListBox, IHighlightableListBox
    {
        private ScrollViewer scrollViewer;
        /// <summary>
        /// Pointer position recorded on the last MouseEnter of any row, relative to the list box.
        /// </summary>
        private Point previousMousePosition;

        /// <summary>
        /// Defaults to 0, so assigning 0 to a fresh list is no change and runs no callback; in that
        /// case SetHighlightedIndex has to mark the row directly.
        /// </summary>
        public static readonly DependencyProperty HighlightedIndexProperty = DependencyProperty.Register(
            "HighlightedIndex", typeof(int), typeof(TagListBox), new FrameworkPropertyMetadata(0, HighlightedIndexChanged));

        static TagListBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TagListBox),
                new FrameworkPropertyMetadata(typeof(TagListBox)));
        }

        public int HighlightedIndex
        {
            get => (int)GetValue(HighlightedIndexProperty);
            set => SetValue(HighlightedIndexProperty, value);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (ItemTemplate == null)
            {
                ItemTemplateSelector = new ItemTemplateSelector();
            }

            // Stays null when the template has no PART_ScrollViewer; the navigation helpers then
            // skip the top and bottom scrolls because of their null checks.
            scrollViewer = (ScrollViewer)GetTemplateChild("PART_ScrollViewer");
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Every row container is a HighlightableListBoxItem, and the casts in the other
            // methods rely on this.
            var tagListBoxItem = new HighlightableListBoxItem();

            tagListBoxItem.MouseEnter += (sender, args) =>
            {
                // Comparing with the previously saved position means the highlight only follows
                // real pointer movement, not a row sliding under a resting pointer while the list
                // scrolls.
                if (previousMousePosition != args.GetPosition(this))
                {
                    HighlightedIndex = ItemContainerGenerator.IndexFromContainer(tagListBoxItem);
                }

                previousMousePosition = args.GetPosition(this);
            };

            return tagListBoxItem;
        }

        public int GetNextItemIndex(int currentIndex)
        {
            // Wraps forward: with 5 items, index 4 becomes 0 and the list scrolls to the top; any
            // other result scrolls that row's container into view if one has been generated.
            currentIndex = currentIndex == Items.Count - 1 ? 0 : currentIndex + 1;
            if (currentIndex == 0)
            {
                scrollViewer?.ScrollToTop();
            }
            else
            {
                var nextElement = (HighlightableListBoxItem)ItemContainerGenerator.ContainerFromIndex(currentIndex);
                nextElement?.BringIntoView();
            }
            return currentIndex;
        }

        public int GetPreviousItemIndex(int currentIndex)
        {
            // Wraps backward: index 0 or any negative index becomes Items.Count - 1, so with 5
            // items 0 becomes 4 and the list scrolls to the bottom; with no items the result is
            // -1.
            currentIndex = currentIndex <= 0 ? Items.Count - 1 : currentIndex - 1;
            if (currentIndex == Items.Count - 1)
            {
                scrollViewer?.ScrollToBottom();
            }
            else
            {
                var nextElement = (HighlightableListBoxItem)ItemContainerGenerator.ContainerFromIndex(currentIndex);
                nextElement?.BringIntoView();
            }
            return currentIndex;
        }

        public void SetHighlightedIndex(int newIndex, bool isReset = false)
        {
            if (isReset)
            {
                // A reset forces layout first so freshly filtered rows have containers;
                // ContainerFromIndex gives null for a row without one, and then nothing is
                // highlighted.
                UpdateLayout();
            }

            var newItem = (HighlightableListBoxItem)ItemContainerGenerator.ContainerFromIndex(newIndex);
            if (newItem != null)
            {
                newItem.IsHighlighted = true;
            }
        }

        private static void HighlightedIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var listBox = (TagListBox)d;

            // The old row may no longer have a container after refiltering or scrolling, so both
            // lookups tolerate null.
            var oldItem = (HighlightableListBoxItem)listBox.ItemContainerGenerator.ContainerFromIndex((int)e.OldValue);
            if (oldItem != null)
            {
                oldItem.IsHighlighted = false;
            }

            listBox.SetHighlightedIndex((int)e.NewValue);
        }
    }
}
