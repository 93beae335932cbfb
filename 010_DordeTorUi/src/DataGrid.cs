/*
 * Extends the WPF DataGrid with three things: a two-way mirror between the grid's selection and a
 * bindable SelectedItemsList, sort restoration when ItemsSource is replaced, and a RowReselected
 * event. A selection change first passes through OnSelectionChanged, which can roll back a
 * selection made while the pointer is over a button or hyperlink. It then reaches
 * DataGrid_SelectionChanged, which edits the bound list. Edits made directly to that list arrive
 * in SelectedItems_CollectionChanged and are replayed onto SelectedItems. Each direction detaches
 * the other direction's handler while it writes, so a change is not echoed back. SafeItemsSource
 * and OnItemsSourceChanged both sort through Sort, which rebuilds the default view's sort
 * descriptions and then calls DataGridSortBehavior.ApplySort.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Ui
{
  public class DataGrid : System.Windows.Controls.DataGrid
  {
    /// <summary>
    /// Sort still clears the view's sorting for a column whose SortMemberPath equals this
    /// single-space string, but adds no SortDescription for it.
    /// </summary>
    public const string ItemSourceObject = " ";
    public static readonly DependencyProperty SelectedItemsListProperty;
    /// <summary>
    /// Set only around the programmatic deselect in OnSelectionChanged, so the nested selection
    /// change that deselect triggers returns at once.
    /// </summary>
    private bool ignoreSelectionChanged;
    /// <summary>
    /// Makes header text get rewritten only on the first ItemsSource change.
    /// </summary>
    private bool headersSet;

    /// <summary>
    /// SafeItemsSource falls back to this column when the view has no SortDescriptions; nothing in
    /// this class assigns it.
    /// </summary>
    public DataGridColumn CurrentSortColumn { get; set; }

    static DataGrid()
    {
      DataGrid.SelectedItemsListProperty = DependencyProperty.Register(nameof (SelectedItemsList), typeof (IList), typeof (DataGrid), new PropertyMetadata(null, new PropertyChangedCallback(DataGrid.SelectedItemsListPropertyChanged)));
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof (DataGrid), new FrameworkPropertyMetadata(typeof (DataGrid)));
    }

    public DataGrid()
    {
      this.HeadersVisibility = DataGridHeadersVisibility.Column;
      this.RowHeaderWidth = 0.0;
      // Row containers are recycled, so GetContainerForItemOverride runs once per container rather
      // than once per item, and each reused row keeps the handlers attached to it there.
      SetValue(VirtualizingPanel.ScrollUnitProperty, ScrollUnit.Pixel);
      SetValue(VirtualizingPanel.VirtualizationModeProperty, VirtualizationMode.Recycling);
      SetValue(VirtualizingPanel.IsVirtualizingProperty, true);
      SetValue(ScrollViewer.CanContentScrollProperty, true);
    
      // Gives each newly added text column the grid's look. A custom header style with no parent
      // is chained to ColumnHeaderStyle, and the framework's default element style is swapped for
      // the DataGridTextColumnStyle resource. Columns of other types are left alone.
      this.Columns.CollectionChanged += (sender, args) =>
      {
        if (args.NewItems == null)
          return;
        foreach (DataGridColumn newItem in args.NewItems)
        {
          if (newItem is DataGridTextColumn textColumn)
          {
            if (textColumn.HeaderStyle != null && textColumn.HeaderStyle != this.ColumnHeaderStyle && textColumn.HeaderStyle.BasedOn == null)
              textColumn.HeaderStyle.BasedOn = this.ColumnHeaderStyle;
            if (textColumn.ElementStyle == DataGridTextColumn.DefaultElementStyle)
              textColumn.ElementStyle = ResourceHelper.FindResource<Style>("DataGridTextColumnStyle");
          }
        }
      };

      // For each star-sized column whose rendered width differs from its MinWidth, Width is set to
      // 0 and then back, which forces the layout to recompute star sizes. The handler detaches at
      // the first such column, but the loop still resets the remaining ones in the same pass. If
      // no column qualifies, the handler stays attached and runs again on every layout.
      void OnLayoutUpdated(object sender, EventArgs args)
      {
        foreach (var dataGridColumn in this.Columns.Where(x => x.Width.IsStar))
        {
          if (dataGridColumn.ActualWidth != dataGridColumn.MinWidth)
          {
            var d = dataGridColumn.Width;
            dataGridColumn.Width = 0.0;
            dataGridColumn.Width = d;
            LayoutUpdated -= OnLayoutUpdated;
          }
        }
      }

      LayoutUpdated += OnLayoutUpdated;
      this.SelectionChanged += new SelectionChangedEventHandler(DataGrid_SelectionChanged);
    }

    public event EventHandler<DataGridRow> RowReselected;

    public IList SelectedItemsList
    {
      get => (IList) GetValue(DordeTor.Ui.DataGrid.SelectedItemsListProperty);
      set => SetValue(DordeTor.Ui.DataGrid.SelectedItemsListProperty, value);
    }

    /// <summary>
    /// A selection made while the pointer is over a Button or Hyperlink is rolled back when exactly
    /// one item was added. Either way, base is skipped, so SelectionChanged is not raised and
    /// SelectedItemsList does not see that change.
    /// </summary>
    protected override void OnSelectionChanged(SelectionChangedEventArgs e)
    {
      if (e.OriginalSource != this || this.ignoreSelectionChanged)
        return;
      if (Mouse.DirectlyOver != null)
      {
        Button button = (Mouse.DirectlyOver as FrameworkElement).FindParentOrSelf<Button>() ?? (Mouse.DirectlyOver as DependencyObject).FindAncestorOrSelf<Button>();
        Hyperlink hyperlink = (Mouse.DirectlyOver as FrameworkElement).FindParentOrSelf<Hyperlink>() ?? (Mouse.DirectlyOver as DependencyObject).FindAncestorOrSelf<Hyperlink>();
        if (button != null || hyperlink != null)
        {
          if (e.AddedItems != null && e.AddedItems.Count == 1 && this.ItemContainerGenerator.ContainerFromItem(e.AddedItems[0]) is DataGridRow dataGridRow)
          {
            this.ignoreSelectionChanged = true;
            dataGridRow.IsSelected = false;
            this.ignoreSelectionChanged = false;
          }
          return;
        }
      }
      base.OnSelectionChanged(e);
    }

    private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      IList addedItems = e.AddedItems;
      // When exactly one realized row is added, the value recorded is the first cell's presented
      // content. If that content is null or is not a ContentPresenter, the cell's DataContext is
      // used instead. In every other case the grid's own added items are used.
      if (e.AddedItems != null && e.AddedItems.Count == 1 && this.ItemContainerGenerator.ContainerFromItem(e.AddedItems[0]) is DataGridRow row && VisualTreeEx.FirstVisualChildOfType<System.Windows.Controls.Primitives.DataGridCellsPresenter>(row).ItemContainerGenerator.ContainerFromIndex(0) is System.Windows.Controls.DataGridCell cell)
        addedItems = new List<object>()
        {
          (cell.Content as ContentPresenter)?.Content ?? cell.DataContext
        };
      if (this.SelectedItemsList == null)
        return;
      // List notifications are detached while writing, so SelectedItems_CollectionChanged does not
      // replay these edits onto the grid.
      if (this.SelectedItemsList is INotifyCollectionChanged oldNotifier)
        oldNotifier.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.SelectedItems_CollectionChanged);
      var bulkSelectedItemsList = this.SelectedItemsList as IBulkOperationObservableCollection;
      // Example: a click moving from row A to row B gives added [B] and removed [A], so B
      // overwrites A at A's index and the list keeps its order. A Ctrl-click that adds one row
      // takes the Add branch, and a Ctrl-click that removes one takes the Remove branch.
      if (addedItems.Count == 1 && e.RemovedItems.Count == 1 && this.SelectedItemsList.Count > 0 && this.SelectedItemsList.Contains(e.RemovedItems[0]))
        this.SelectedItemsList[this.SelectedItemsList.IndexOf(e.RemovedItems[0])] = addedItems[0];
      else if (addedItems.Count == 1 && e.RemovedItems.Count == 0)
        this.SelectedItemsList.Add(addedItems[0]);
      else if (addedItems.Count == 0 && e.RemovedItems.Count == 1)
      {
        this.SelectedItemsList.Remove(e.RemovedItems[0]);
      }
      else
      {
        // Multi-item changes, such as SelectAll or a Shift range, are batched when the list
        // supports BeginUpdate and EndUpdate. Removals are applied before additions.
        bulkSelectedItemsList?.BeginUpdate();
        if (e.RemovedItems.Count > 0)
        {
          foreach (object removedItem in e.RemovedItems)
            this.SelectedItemsList.Remove(removedItem);
        }
        if (addedItems.Count > 0)
        {
          foreach (object addedItem in addedItems)
            this.SelectedItemsList.Add(addedItem);
        }
        bulkSelectedItemsList?.EndUpdate();
      }
      if (!(this.SelectedItemsList is INotifyCollectionChanged newNotifier))
        return;
      newNotifier.CollectionChanged += new NotifyCollectionChangedEventHandler(this.SelectedItems_CollectionChanged);
    }

    private void SelectedItems_CollectionChanged(
      object sender,
      NotifyCollectionChangedEventArgs e)
    {
      // Detached so that the grid selection changes made below are not written back into
      // SelectedItemsList.
      this.SelectionChanged -= new SelectionChangedEventHandler(this.DataGrid_SelectionChanged);
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:
          this.SelectFast(e.NewItems);
          break;
        case NotifyCollectionChangedAction.Remove:
          this.DeselectFast(e.OldItems);
          break;
        // On Reset, an empty list clears the grid, and a list with as many entries as Items
        // selects everything (the two are compared by count only). Any other count rebuilds the
        // selection in one batch. Example: 3 of 10 items listed gives UnselectAll followed by
        // three adds. Replace and Move actions change nothing in the grid.
        case NotifyCollectionChangedAction.Reset:
          if (this.SelectedItemsList.Count == 0)
          {
            this.UnselectAll();
            break;
          }
          if (this.SelectedItemsList.Count == this.Items.Count)
          {
            this.SelectAll();
            break;
          }
          this.UnselectAll();
          try
          {
            this.BeginUpdateSelectedItems();
            foreach (object selectedItem in this.SelectedItemsList)
              this.SelectedItems.Add(selectedItem);
            // Breaking inside the try still runs the finally, so EndUpdateSelectedItems is paired
            // with the Begin call.
            break;
          }
          finally
          {
            this.EndUpdateSelectedItems();
          }
      }
      this.SelectionChanged += new SelectionChangedEventHandler(this.DataGrid_SelectionChanged);
    }

    /// <summary>
    /// Additions made between BeginUpdateSelectedItems and EndUpdateSelectedItems are applied as
    /// one selection change rather than one change per item.
    /// </summary>
    private void SelectFast(IList items)
    {
      try
      {
        this.BeginUpdateSelectedItems();
        foreach (object item in items)
          this.SelectedItems.Add(item);
      }
      finally
      {
        this.EndUpdateSelectedItems();
      }
    }

    private void DeselectFast(IList items)
    {
      try
      {
        this.BeginUpdateSelectedItems();
        foreach (object item in items)
          this.SelectedItems.Remove(item);
      }
      finally
      {
        this.EndUpdateSelectedItems();
      }
    }

    /// <summary>
    /// Replaces every sort description on the ItemsSource's default view with one for this column
    /// in its current SortDirection, using Ascending when none is set, then calls
    /// DataGridSortBehavior.ApplySort. Any failure, including a null column, is rethrown wrapped in
    /// DataGridSortException, carrying the column's path and direction.
    /// </summary>
    public void Sort(DataGridColumn column)
    {
      try
      {
        ICollectionView defaultView = CollectionViewSource.GetDefaultView(this.ItemsSource);
        defaultView.SortDescriptions.Clear();
        if (column.SortMemberPath != ItemSourceObject)
          defaultView.SortDescriptions.Add(new SortDescription(column.SortMemberPath, column.SortDirection.GetValueOrDefault()));
        DataGridSortBehavior.ApplySort(this, column);
      }
      catch (Exception ex)
      {
        throw new DataGrid.DataGridSortException(string.Format("Error sorting DataGrid by {0} {1}", column?.SortMemberPath, column?.SortDirection), ex);
      }
    }

    /// <summary>
    /// Replaces ItemsSource while keeping the current sort. The sort is captured before the
    /// assignment, because the view that holds it belongs to the old collection. The first
    /// SortDescription's property picks the column; otherwise CurrentSortColumn and its direction
    /// are used. SingleOrDefault throws if two columns share that path.
    /// </summary>
    public IEnumerable SafeItemsSource
    {
      get => this.ItemsSource;
      set
      {
        DataGridColumn column = null;
        ListSortDirection? sortDirection = null;
        if (this.ItemsSource != null && value != null && (this.Items.SortDescriptions.Any() || this.CurrentSortColumn != null))
        {
          if (this.Items.SortDescriptions.Any())
          {
            var sortDescription = this.Items.SortDescriptions.First();
            column = this.Columns.SingleOrDefault(y => y.SortMemberPath == sortDescription.PropertyName);
            sortDirection = sortDescription.Direction;
          }
          else if (this.CurrentSortColumn != null)
          {
            var currentDirection = this.CurrentSortColumn.SortDirection;
            column = this.CurrentSortColumn;
            sortDirection = currentDirection;
          }
        }
        this.ItemsSource = value;
        try
        {
          // Nothing was captured, for example on the first assignment or when the grid was
          // unsorted. The new source then keeps whatever sort OnItemsSourceChanged applied during
          // the assignment above.
          if (column == null)
            return;
          column.SortDirection = sortDirection;
          this.Sort(column);
        }
        catch (DataGrid.DataGridSortException ex)
        {
          // Rewraps the sort failure with the new source's type and, for an IList, its count and
          // the type of its first item.
          string message = string.Empty;
          message = message + "Type: " + value?.GetType().FullName + " ";
          if (value is IList list)
          {
            message += string.Format("Count: {0} ", list.Count);
            if (list.Count > 0)
            {
              object firstItem = list[0];
              string fullName = firstItem != null ? firstItem.GetType().FullName : null;
              message = message + "ItemType: " + fullName;
            }
          }
          throw new DataGrid.DataGridSortException(message, ex);
        }
      }
    }

    /// <summary>
    /// When a new source's view is unsorted, the first column that declares a SortDirection is
    /// sorted through Sort. The direction is then inverted before OnSorting is raised, because the
    /// base DataGrid's default sort toggles it back.
    /// </summary>
    protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
    {
      base.OnItemsSourceChanged(oldValue, newValue);
      var defaultView = CollectionViewSource.GetDefaultView(this.ItemsSource);
      if (newValue != null && defaultView.SortDescriptions.Count == 0)
      {
        var column = this.Columns.FirstOrDefault(x => x.SortDirection.HasValue);
        if (column != null)
        {
          this.Sort(column);
          column.SortDirection = column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
          this.OnSorting(new DataGridSortingEventArgs(column));
        }
      }

      // Headers are title-cased only for the first source, so columns added later keep their text.
      if (!headersSet)
      {
        headersSet = true;
        updateColumnHeaders();
      }
    }

    /// <summary>
    /// Each generated row container gets the mouse and touch handlers that feed RowReselected.
    /// </summary>
    protected override DependencyObject GetContainerForItemOverride()
    {
      DataGridRow dataGridRow = (DataGridRow) base.GetContainerForItemOverride();
      dataGridRow.MouseLeftButtonDown += new MouseButtonEventHandler(this.Row_MouseLeftButtonDown);
      dataGridRow.TouchUp += new EventHandler<TouchEventArgs>(this.Row_TouchUp);
      return dataGridRow;
    }

    private void Row_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      e.Handled = this.OnUpEvent((DataGridRow) sender);
    }

    private void Row_TouchUp(object sender, TouchEventArgs e)
    {
      e.Handled = this.OnUpEvent((DataGridRow) sender);
    }

    /// <summary>
    /// Raises RowReselected for a plain click or touch on a row that is already selected while
    /// SelectedItemsList holds exactly one item. Holding Shift or Ctrl, an unselected row, or any
    /// other list count (including no bound list) skips it. Returns false so the event stays
    /// unhandled and normal row selection proceeds.
    /// </summary>
    private bool OnUpEvent(DataGridRow row)
    {
      if (!Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift) && !Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl) && (row != null && row.IsSelected) && this.SelectedItemsList?.Count == 1)
      {
        EventHandler<DataGridRow> rowReselected = this.RowReselected;
        if (rowReselected != null)
          rowReselected(this, row);
      }
      return false;
    }

    /// <summary>
    /// Moves the subscription from the old list to the new one; the -= before += keeps a single
    /// subscription. A list without INotifyCollectionChanged is still written to but never drives
    /// the grid.
    /// </summary>
    private static void SelectedItemsListPropertyChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      DordeTor.Ui.DataGrid dataGrid = (DordeTor.Ui.DataGrid) d;
      if (e.OldValue is INotifyCollectionChanged oldValue)
        oldValue.CollectionChanged -= new NotifyCollectionChangedEventHandler(dataGrid.SelectedItems_CollectionChanged);
      if (!(e.NewValue is INotifyCollectionChanged newValue))
        return;
      newValue.CollectionChanged += new NotifyCollectionChangedEventHandler(dataGrid.SelectedItems_CollectionChanged);
    }

    /// <summary>
    /// For the one COM error code tested, the copy command is marked handled. Any other exception
    /// is logged as a warning and not rethrown.
    /// </summary>
    protected override void OnExecutedCopy(ExecutedRoutedEventArgs args)
    {
      try
      {
        base.OnExecutedCopy(args);
      }
      catch (COMException ex) when (ex.ErrorCode == -2147221040)
      {
        args.Handled = true;
      }
      catch (Exception ex)
      {
        Logger.LogWarning(string.Format("Copy in DataGrid failed {0}", ex));
      }
    }

    /// <summary>
    /// Each header becomes its string form passed through ToTitleCase; a null header stays null.
    /// </summary>
    private void updateColumnHeaders()
    {

      foreach (DataGridColumn column in Columns)
      {
        column.Header = column.Header?.ToString().ToTitleCase();
      }
    }

    /// <summary>
    /// Private, so code outside this class can catch it only as Exception.
    /// </summary>
    private class DataGridSortException : Exception
    {
      public DataGridSortException(string message, Exception inner) : base(message, inner)
      {
      }
    }
  }
}
