using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using DordeTor.Ui.DragDrop;

namespace DordeTor.Ui.DragDrop
{
    /// <summary>
    /// A class that is capable of managing drag and drop for all ItemsControls that have their ItemsSource property set to an IList.
    /// The class supports dragging and dropping within an ItemsControl as well as between multiple ItemsControls, such as a ListBox.
    /// You can customize the behavior of this class by subscribing to the ProcessDrop event.
    /// </summary>
    /// <typeparam name="ItemType">The type of items in the ItemsSource collection.</typeparam>
    public class ItemsControlDragDropManager<ItemType> where ItemType : class
    {
        /// <summary>
        /// Distance in pixels from an edge within which dragging auto-scrolls.
        /// </summary>
        private const double tolerance = 25;
        /// <summary>
        /// Scroll step per tick. The constructor uses one offset for both axes.
        /// </summary>
        private readonly double xOffset;
        private readonly double yOffset;
        /// <summary>
        /// Falls back to black when the brush resource is not found.
        /// </summary>
        private readonly Pen insertAdornerPen = new Pen(ResourceHelper.FindResource<SolidColorBrush>("Blue700Brush", Brushes.Black), 3);

        public ItemsControlDragDropManager(System.Windows.Controls.ItemsControl itemsControl, double offset = 10, bool showDragAdorner = true, bool supportsInternalItemDrop = false)
        {
            // Goes through the setter, which turns on AllowDrop and attaches the handlers.
            ItemsControl = itemsControl;
            xOffset = offset;
            yOffset = offset;
            ShowDragAdorner = showDragAdorner;
            SupportsInternalItemDrop = supportsInternalItemDrop;
        }

        /// <summary>
        /// Occurs when a drop needs to be processed in the ItemsControl's data model.
        /// </summary>
        public event EventHandler<ProcessDropEventArgs<ItemType>> ProcessDrop;

        /// <summary>
        /// Gets whether a drag operation is in progress.
        /// </summary>
        public bool IsDragInProgress { get; private set; }

        /// <summary>
        /// Gets or sets whether the item can drop inside the selected item, instead of before or after the selected item.
        /// If set to false, only insertion between items is supported (before or after).
        /// Default value is false. Set manually before setting the ItemsControl property to assign to applicable grids.
        /// </summary>
        public bool SupportsInternalItemDrop { get; set; }

        /// <summary>
        /// Gets or sets the ItemsControl, which is managed by the class.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// Thrown if this property is set during a drag operation.
        /// </exception>
        public System.Windows.Controls.ItemsControl ItemsControl
        {
            get => itemsControl;
            set
            {
                if (IsDragInProgress)
                {
                    throw new InvalidOperationException("Cannot set the ItemsControl property during a drag operation.");
                }

                // Detaching first keeps a reassigned control from getting each handler twice and
                // unhooks the previous control.
                DetachItemsControl();
                itemsControl = value;

                if (itemsControl != null)
                {
                    if (!itemsControl.AllowDrop)
                    {
                        itemsControl.AllowDrop = true;
                    }

                    // Tunnelling preview events reach the manager before the item containers' own
                    // handlers can mark the mouse input handled.
                    itemsControl.PreviewMouseLeftButtonDown += ItemsControlPreviewMouseLeftButtonDown;
                    itemsControl.PreviewMouseMove += ItemsControlPreviewMouseMove;
                    itemsControl.PreviewDragOver += ItemsControlPreviewDragOver;
                    itemsControl.DragOver += ItemsControlDragOver;
                    itemsControl.DragLeave += ItemsControlDragLeave;
                    itemsControl.DragEnter += ItemsControlDragEnter;
                    itemsControl.Drop += ItemsControlDrop;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the drag adorner is visible.
        /// Default value is true.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// Thrown if this property is set during a drag operation.
        /// </exception>
        public bool ShowDragAdorner
        {
            get => showDragAdorner;
            set
            {
                if (IsDragInProgress)
                {
                    throw new InvalidOperationException("Cannot set the ShowDragAdorner property during a drag operation.");
                }

                showDragAdorner = value;
            }
        }

        private bool CanStartDragOperation
        {
            get
            {
                if (Mouse.LeftButton != MouseButtonState.Pressed)
                {
                    return false;
                }

                if (!canInitiateDrag)
                {
                    return false;
                }

                // An index of -1 means the button was not pressed on an item.
                if (indexToSelect == -1)
                {
                    return false;
                }

                if (!HasCursorLeftDragThreshold)
                {
                    return false;
                }

                return true;
            }
        }

        private bool canInitiateDrag;
        private DragAdorner dragAdorner;
        private InsertAdorner insertAdorner;
        private int indexToSelect = -1;
        private ItemType itemUnderDragCursor;
        private System.Windows.Controls.ItemsControl itemsControl;
        private Point ptMouseDown;
        private bool showDragAdorner;
        private DateTime lastPreviewDragOverEvent = DateTime.MinValue;
        private double totalOffsetX;
        private double totalOffsetY;
        private double dragStartOffsetX;
        private double dragStartOffsetY;

        /// <summary>
        /// Runs after DoDragDrop returns, whether the drag ended in a drop or was cancelled.
        /// </summary>
        private void FinishDragOperation(Control draggedItem, AdornerLayer adornerLayer)
        {
            ItemDragState.SetIsBeingDragged(draggedItem, false);
            IsDragInProgress = false;

            if (ItemUnderDragCursor != null)
            {
                ItemUnderDragCursor = null;
            }

            if (adornerLayer != null)
            {
                adornerLayer.Remove(dragAdorner);
                dragAdorner = null;
            }

            RemoveInsertAdorner();
        }

        private void RemoveInsertAdorner()
        {
            if (insertAdorner != null)
            {
                AdornerLayer.GetAdornerLayer(itemsControl)?.Remove(insertAdorner);
                insertAdorner = null;
            }
        }

        private Control GetItemsControlItem(int index)
        {
            // Containers exist only once generation has finished. Until then lookups return null.
            if (itemsControl.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
            {
                return null;
            }

            return itemsControl.ItemContainerGenerator.ContainerFromIndex(index) as Control;
        }

        private ContentControl GetItemsControlItem(ItemType dataItem)
        {
            if (itemsControl.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
            {
                return null;
            }

            return itemsControl.ItemContainerGenerator.ContainerFromItem(dataItem) as ContentControl;
        }

        private bool HasCursorLeftDragThreshold
        {
            get
            {
                if (indexToSelect < 0)
                {
                    return false;
                }

                var contentControl = GetItemsControlItem(indexToSelect);
                // The threshold box is twice the system drag distance wide. Its height is capped
                // by the distance to the item's nearer top or bottom edge, so leaving the item
                // vertically always starts a drag. For example, with a vertical drag distance of 4
                // and a press 2 px below the top, the box is 4 high, so moving up 2 px starts a
                // drag.
                var bounds = VisualTreeHelper.GetDescendantBounds(contentControl);
                var ptInItem = itemsControl.TranslatePoint(ptMouseDown, contentControl);
                var topOffset = Math.Abs(ptInItem.Y);
                var bottomOffset = Math.Abs(bounds.Height - ptInItem.Y);
                var minOffset = Math.Min(topOffset, bottomOffset);
                var width = SystemParameters.MinimumHorizontalDragDistance * 2;
                var height = Math.Min(SystemParameters.MinimumVerticalDragDistance, minOffset) * 2;
                var thresholdSize = new Size(width, height);
                var rect = new Rect(ptMouseDown, thresholdSize);
                // Centres the box on the mouse-down point.
                rect.Offset(thresholdSize.Width / -2, thresholdSize.Height / -2);
                var ptMouse = MouseUtilities.GetMousePosition(itemsControl);

                return !rect.Contains(ptMouse);
            }
        }

        private int IndexUnderDragCursor
        {
            get
            {
                // Only realised containers are checked, so items without a container never match.
                // The result is -1 when the cursor is over no item.
                var index = -1;

                for (var i = 0; i < itemsControl.Items.Count; ++i)
                {
                    var item = GetItemsControlItem(i);
                    if (item != null && IsMouseOver(item))
                    {
                        index = i;
                        break;
                    }
                }

                return index;
            }
        }

        private int FindInsertionIndex(System.Windows.Controls.ItemsControl itemsControl, DragEventArgs e)
        {
            var itemUnderDragCursor = DragDropUtils.GetItemContainerFromPoint(itemsControl, e.GetPosition(itemsControl));

            if (itemUnderDragCursor != null)
            {
                var dataTargetIndex = itemsControl.ItemContainerGenerator.IndexFromContainer(itemUnderDragCursor);
                var insertPosition = DragDropUtils.GetInsertionPosition(itemsControl, e, SupportsInternalItemDrop);

                // Before and Inside both target the item's own index, while After targets the next
                // slot. Over item 3 in its lower half, the result is 4.
                if ((insertPosition == InsertionPosition.Before) || (insertPosition == InsertionPosition.Inside))
                {
                    return dataTargetIndex;
                }
                else
                {
                    return dataTargetIndex + 1;
                }
            }
            else
            {
                // If we are in a DataGrid and don't have an insertion index yet, check whether
                // the user is dropping on the header. If he dropped on the header, we will insert at
                // the first row, even though that itemUnderDragCursor is null.
                if ((itemsControl is DataGrid) && IsMouseOverType<DataGridColumnHeader>())
                {
                    return 0;
                }

                // Past the last item, the drop appends at Count.
                return itemsControl.Items.Count;
            }
        }

        private AdornerLayer InitializeAdornerLayer(Control itemToDrag)
        {
            // The VisualBrush paints the live container, shown at 0.7 opacity as the ghost.
            var adornerVisual = new VisualBrush(itemToDrag);
            dragAdorner = new DragAdorner(itemsControl, itemToDrag.RenderSize, adornerVisual, 0.7);
            var layer = AdornerLayer.GetAdornerLayer(itemsControl);
            layer.Add(dragAdorner);
            // Re-reads the cursor at drag start, so the ghost's offsets measure from where the
            // drag began rather than from the button press.
            ptMouseDown = MouseUtilities.GetMousePosition(itemsControl);
            var startScrollViewer = itemsControl.FirstVisualChildOfType<ScrollViewer>();
            dragStartOffsetX = startScrollViewer?.HorizontalOffset ?? 0;
            dragStartOffsetY = startScrollViewer?.VerticalOffset ?? 0;
            return layer;
        }

        private void InitializeDragOperation(Control itemToDrag)
        {
            // Set before DoDragDrop, which blocks until the drop or cancel. The property setters
            // throw during this window.
            IsDragInProgress = true;
            canInitiateDrag = false;
            ItemDragState.SetIsBeingDragged(itemToDrag, true);
        }

        private bool IsMouseOver(Visual target)
        {
            // We need to use MouseUtilities to figure out the cursor
            // coordinates because, during a drag-drop operation, the WPF
            // mechanisms for getting the coordinates behave strangely.

            var bounds = VisualTreeHelper.GetDescendantBounds(target);
            var mousePos = MouseUtilities.GetMousePosition(target);
            return bounds.Contains(mousePos);
        }

        private bool IsMouseOverType<T>() where T : Visual
        {
            var mousePoint = MouseUtilities.GetMousePosition(itemsControl);
            // HitTest returns null off content. The ancestor search lets a hit on a thumb or
            // header text count as the enclosing type.
            var mouseOverElement = VisualTreeHelper.HitTest(itemsControl, mousePoint)?.VisualHit;
            return (mouseOverElement != null) && mouseOverElement.FindAncestorOrSelf<T>() != null;
        }

        private bool IsMouseOverScrollbar
        {
            get { return IsMouseOverType<ScrollBar>(); }
        }

        private ItemType ItemUnderDragCursor
        {
            get { return itemUnderDragCursor; }
            set
            {
                // Skipping equal values avoids clearing and resetting the same item's state.
                if (itemUnderDragCursor == value)
                {
                    return;
                }

                //// The first pass handles the previous item under the cursor.
                //// The second pass handles the new one.
                for (var i = 0; i < 2; ++i)
                {
                    // The first pass clears the flag on the old item, and the second assigns the
                    // new item and sets its flag.
                    if (i == 1)
                    {
                        itemUnderDragCursor = value;
                    }

                    if (itemUnderDragCursor != null)
                    {
                        var container = GetItemsControlItem(itemUnderDragCursor);
                        if (container != null)
                        {
                            ItemDragState.SetIsUnderDragCursor(container, i == 1);
                        }
                    }
                }
            }
        }

        private void PerformDragOperation(ItemType droppedItem)
        {
            const DragDropEffects allowedDragExecutionEffects = DragDropEffects.Move | DragDropEffects.Link;

            // DoDragDrop blocks until the drag ends. This control's Drop handler runs inside this
            // call.
            System.Windows.DragDrop.DoDragDrop(itemsControl, droppedItem, allowedDragExecutionEffects);
        }

        private void UpdateDragAdornerLocation()
        {
            if (dragAdorner != null)
            {
                var ptCursor = MouseUtilities.GetMousePosition(ItemsControl);
                // For example, with a press at (50,100), the cursor at (60,130), an item top of 80
                // and no scroll, left is 10 and top is 110.
                var left = (ptCursor.X - this.ptMouseDown.X) + totalOffsetX;
                var draggableShelfControlItem = GetItemsControlItem(indexToSelect);
                // When the dragged item has no container, the origin is used.
                var itemsControlRelativeDraggedItemPosition = draggableShelfControlItem?.TranslatePoint(new Point(0, 0), ItemsControl) ?? new Point(0, 0);
                var top = itemsControlRelativeDraggedItemPosition.Y + (ptCursor.Y - this.ptMouseDown.Y) + totalOffsetY;

                dragAdorner.SetOffsets(left, top);
            }
        }

        private void InitializeInsertAdornerLocation(DragEventArgs e)
        {
           var layer = AdornerLayer.GetAdornerLayer(itemsControl);

            // Removes the marker from the previous enter, so re-entering does not stack markers.
            if (insertAdorner != null)
            {
                layer.Remove(insertAdorner);
            }

            var itemUnderDragCursor = DragDropUtils.GetItemContainerFromPoint(itemsControl, e.GetPosition(itemsControl));

            if (itemUnderDragCursor != null)
            {
                var insertionPosition = DragDropUtils.GetInsertionPosition(itemsControl, e, SupportsInternalItemDrop);
                var isVerticalInsert = DragDropUtils.IsItemsControlOrientationVertical(itemsControl);

                insertAdorner = new InsertAdorner(itemUnderDragCursor, insertAdornerPen, insertionPosition, isVerticalInsert);
                layer.Add(insertAdorner);
            }
        }

        private void UpdateInsertAdornerLocation(DragEventArgs e)
        {
            if (insertAdorner != null)
            {
                // Only the position is recomputed. The adorned item stays the one found on
                // DragEnter.
                insertAdorner.InsertionPosition = DragDropUtils.GetInsertionPosition(itemsControl, e, SupportsInternalItemDrop);
                insertAdorner.InvalidateVisual();
            }
        }

        #region Event Handlers

        private void DetachItemsControl()
        {
            if (itemsControl != null)
            {
                itemsControl.PreviewMouseLeftButtonDown -= ItemsControlPreviewMouseLeftButtonDown;
                itemsControl.PreviewMouseMove -= ItemsControlPreviewMouseMove;
                itemsControl.PreviewDragOver -= ItemsControlPreviewDragOver;
                itemsControl.DragOver -= ItemsControlDragOver;
                itemsControl.DragLeave -= ItemsControlDragLeave;
                itemsControl.DragEnter -= ItemsControlDragEnter;
                itemsControl.Drop -= ItemsControlDrop;
            }
        }

        private void ItemsControlPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A press on a scrollbar must not arm a drag, or dragging the thumb would start one.
            if (IsMouseOverScrollbar)
            {
                canInitiateDrag = false;
                return;
            }

            var index = IndexUnderDragCursor;
            canInitiateDrag = index > -1;

            if (canInitiateDrag)
            {
                // Remember the location and index of the ListBoxItem the user clicked on for later.
                ptMouseDown = MouseUtilities.GetMousePosition(itemsControl);
                indexToSelect = index;
            }
            else
            {
                // The sentinel point lies far outside any item, and index -1 blocks
                // CanStartDragOperation.
                ptMouseDown = new Point(-10000, -10000);
                indexToSelect = -1;
            }
        }

        private void ItemsControlPreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (!CanStartDragOperation)
            {
                return;
            }

            // Get the control being dragged to represent the item being dragged.
            var itemToDrag = GetItemsControlItem(indexToSelect);
            if (itemToDrag == null)
            {
                return;
            }

            var layer = ShowDragAdorner ? InitializeAdornerLayer(itemToDrag) : null;
            InitializeDragOperation(itemToDrag);
            // The container's DataContext is the data item. The cast gives null for other types.
            PerformDragOperation(itemToDrag.DataContext as ItemType);
            FinishDragOperation(itemToDrag, layer);
        }

        private void ItemsControlPreviewDragOver(object sender, DragEventArgs e)
        {
            //Setting Effects = effects in the eventargs are ignored in a PreviewDragOver event
            //We therefore move our scrolling logic into the PreviewDragOVer event and manually override the scroll position
            //Scrolling is limited in rate as well
            if (DateTime.Now.Subtract(lastPreviewDragOverEvent).TotalMilliseconds >= 25)
            {
                lastPreviewDragOverEvent = DateTime.Now;
                //Always can scroll
                var scrollViewer = itemsControl.FirstVisualChildOfType<ScrollViewer>();
                var scrollBars = itemsControl.FindVisualDescendants<ScrollBar>();
                if (itemsControl == null || scrollViewer == null)
                {
                    return;
                }

                var positionRelativeToObject = e.GetPosition(itemsControl).Y;
                var positionRelativeToObjectX = e.GetPosition(itemsControl).X;
                var vScroll = scrollBars.FirstOrDefault(x => x.Orientation == System.Windows.Controls.Orientation.Vertical);
                var hScroll = scrollBars.FirstOrDefault(x => x.Orientation == System.Windows.Controls.Orientation.Horizontal);

                // Scrolls within 25 px of an edge, and only while the scrollbar is not already at
                // its limit.
                if (positionRelativeToObject < tolerance && vScroll.Value != vScroll.Minimum)
                {
                    //Scroll up
                    scrollViewer?.ScrollToVerticalOffset(scrollViewer.VerticalOffset - yOffset);
                }

                else if (positionRelativeToObject > itemsControl.ActualHeight - tolerance && vScroll.Value != vScroll.Maximum)
                {
                    //Scroll down
                    scrollViewer?.ScrollToVerticalOffset(scrollViewer.VerticalOffset + yOffset);
                }

                if (positionRelativeToObjectX < tolerance && hScroll.Value != hScroll.Minimum)
                {
                    //Scroll left
                    scrollViewer?.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset - xOffset);
                }

                else if (positionRelativeToObjectX > itemsControl.ActualWidth - tolerance && hScroll.Value != hScroll.Maximum)
                {
                    //Scroll right
                    scrollViewer?.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset + xOffset);
                }

                // These offsets are added into the ghost's position in UpdateDragAdornerLocation.
                totalOffsetY = scrollViewer.VerticalOffset - dragStartOffsetY;
                totalOffsetX = scrollViewer.HorizontalOffset - dragStartOffsetX;
            }
        }

        private void ItemsControlDragOver(object sender, DragEventArgs e)
        {
            // Move is offered during every drag over. Drop decides the effect that is finally
            // reported.
            e.Effects = DragDropEffects.Move;

            if (ShowDragAdorner)
            {
                UpdateDragAdornerLocation();
                UpdateInsertAdornerLocation(e);
            }

            var index = IndexUnderDragCursor;
            // The index refers to Items, the view's order, not necessarily the source list's
            // order.
            ItemUnderDragCursor = index < 0 ? null : ItemsControl.Items[index] as ItemType;
        }

        private void ItemsControlDragLeave(object sender, DragEventArgs e)
        {
            // DragLeave also fires when the cursor crosses child elements. The bounds check keeps
            // the adorners visible while the cursor is still over the control.
            if (!IsMouseOver(itemsControl))
            {
                if (ItemUnderDragCursor != null)
                {
                    ItemUnderDragCursor = null;
                }
                
                if (dragAdorner != null)
                {
                    dragAdorner.Visibility = Visibility.Hidden;
                }

                if (insertAdorner != null)
                {
                    insertAdorner.Visibility = Visibility.Hidden;
                }
            }
        }

        private void ItemsControlDragEnter(object sender, DragEventArgs e)
        {
            // Repositions and re-shows a ghost hidden by DragLeave.
            if (dragAdorner != null && dragAdorner.Visibility != Visibility.Visible)
            {
                UpdateDragAdornerLocation();
                dragAdorner.Visibility = Visibility.Visible;
            }

            InitializeInsertAdornerLocation(e);
        }

        private void ItemsControlDrop(object sender, DragEventArgs e)
        {
            // Reset scroll offset
            totalOffsetX = 0;
            totalOffsetY = 0;

            // Clean up
            if (ItemUnderDragCursor != null)
            {
                ItemUnderDragCursor = null;
            }

            RemoveInsertAdorner();

            // The effect stays None unless a later path sets it, so every early return reports no
            // drop.
            e.Effects = DragDropEffects.None;

            // Make sure the data is of the right type
            if (!e.Data.GetDataPresent(typeof(ItemType)))
            {
                return;
            }

            // Get the dropped data
            var droppedItem = e.Data.GetData(typeof(ItemType)) as ItemType;
            if (droppedItem == null)
            {
                return;
            }

            // The collection that the items control's ItemsSource property is bound to
            var itemCollection = itemsControl.ItemsSource as IList;
            if (itemCollection == null)
            {
                throw new Exception("A ItemsControl managed by ItemsControlDragDropManager must have its ItemsSource set to an IList.");
            }

            // indexToSelect applies only while this control's own drag is in progress. -1 is
            // treated as an item dragged in from elsewhere.
            var oldIndex = IsDragInProgress ? indexToSelect : -1;
            var newIndex = FindInsertionIndex(itemsControl, e);
            if (newIndex < 0)
            {
                // A negative index becomes 0 for an empty list, or the end for an outside item.
                // For a local item, the drop is ignored.
                if (itemCollection.Count == 0)
                {
                    newIndex = 0;
                }
                else if (oldIndex < 0)
                {
                    newIndex = itemCollection.Count;
                }
                else
                {
                    return;
                }
            }

            // Dropping an item back onto itself is not considered a change.
            if (oldIndex == newIndex)
            {
                // Dropping at the item's own index leaves the list unchanged, so the handler is
                // not raised.
                return;
            }

            // Invoke user callback, if one exists.
            if (ProcessDrop != null)
            {
                // When subscribed, the handler owns both the data change and the effect that is
                // reported back.
                var args = new ProcessDropEventArgs<ItemType>(droppedItem, oldIndex, newIndex, e.AllowedEffects);
                ProcessDrop(this, args);
                e.Effects = args.Effects;
            }
            //// No user callback exists, so handle it manually.
            else
            {
                //// Can only move if the ItemsSource is an ObservableCollection.
                if (itemCollection is ObservableCollection<ItemType> itemObservableCollection)
                {
                    //// If the oldIndex is not there, the item was dragged from another ItemsControl
                    if (oldIndex > -1)
                    {
                        // Move keeps the same instance instead of removing and re-adding it.
                        itemObservableCollection.Move(oldIndex, newIndex > oldIndex ? newIndex - 1 : newIndex);
                    }
                    else
                    {
                        //// Can also insert when ItemsSource is an ObservableCollection, and the item 
                        //// did not come from this ItemsControlDragDropManager.
                        itemObservableCollection.Insert(newIndex, droppedItem);
                    }
                }

                e.Effects = DragDropEffects.Move;
            }
        }

        #endregion
    }
}
