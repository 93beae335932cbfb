using System;
using System.Windows;

namespace DordeTor.Ui.DragDrop
{
    /// <summary>
    /// Provides data for the ProcessDrop event.
    /// </summary>
    /// <typeparam name="ItemType">The type of items in the ItemsSource collection.</typeparam>
    public class ProcessDropEventArgs<ItemType> : EventArgs where ItemType : class
    {
        /// <summary>
        /// Internal, so only the manager creates these. Effects starts as None until a handler sets
        /// it, and the manager passes it back to the drop event.
        /// </summary>
        internal ProcessDropEventArgs(ItemType dataItem, int oldIndex, int newIndex, DragDropEffects allowedEffects)
        {
            DataItem = dataItem;
            OldIndex = oldIndex;
            // NewIndex is an insertion point before any move, from 0 up to the item count, where
            // the count means appending at the end.
            NewIndex = newIndex;
            AllowedEffects = allowedEffects;
        }

        /// <summary>
        /// Gets the item that was the focus of the drag and drop operation.
        /// </summary>
        public ItemType DataItem { get; }

        /// <summary>
        /// Gets the old index of the dragged item.
        /// Value is -1 if the item was dragged from a different ItemsControl.
        /// </summary>
        public int OldIndex { get; }

        /// <summary>
        /// Gets the new index of the dragged item.
        /// The value is an insertion point, meaning that the item has not been moved yet,
        /// but the items in the ItemsControl need to be moved aside in order to make room
        /// for the item being dragged.
        /// </summary>
        public int NewIndex { get; }

        /// <summary>
        /// Gets the DragDropEffects allowed by the drag source.
        /// </summary>
        public DragDropEffects AllowedEffects { get; }

        /// <summary>
        /// Gets or sets the DragDropEffects which reflects the changes made to the underlying data.
        /// </summary>
        public DragDropEffects Effects { get; set; }
    }
}
