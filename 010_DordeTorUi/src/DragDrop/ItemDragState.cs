/*
 * Declares two boolean attached properties with paired static accessors, so they can be set from
 * code and named in XAML triggers.
 */
using System.Windows;

namespace DordeTor.Ui.DragDrop
{
    /// <summary>
    /// Attached flags that ItemsControlDragDropManager sets on item containers during a drag, for
    /// styles to trigger on.
    /// </summary>
    public static class ItemDragState
    {
        /// <summary>
        /// Both flags default to false and have no change callback, so setting one only changes the
        /// value that styles read.
        /// </summary>
        public static readonly DependencyProperty IsBeingDraggedProperty =
            DependencyProperty.RegisterAttached("IsBeingDragged", typeof(bool), typeof(ItemDragState), new UIPropertyMetadata(false));

        public static readonly DependencyProperty IsUnderDragCursorProperty =
            DependencyProperty.RegisterAttached("IsUnderDragCursor", typeof(bool), typeof(ItemDragState), new UIPropertyMetadata(false));

        /// <summary>
        /// The accessors take UIElement, so only elements, not other dependency objects, can carry
        /// the flags.
        /// </summary>
        public static bool GetIsBeingDragged(UIElement item) => (bool)item.GetValue(IsBeingDraggedProperty);

        public static void SetIsBeingDragged(UIElement item, bool value) => item.SetValue(IsBeingDraggedProperty, value);

        public static bool GetIsUnderDragCursor(UIElement item) => (bool)item.GetValue(IsUnderDragCursorProperty);

        public static void SetIsUnderDragCursor(UIElement item, bool value) => item.SetValue(IsUnderDragCursorProperty, value);
    }
}
