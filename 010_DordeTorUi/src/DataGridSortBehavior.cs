using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DordeTor.Utils;

namespace DordeTor.Ui
{
    /// <summary>
    /// A custom sorter attached to a DataGrid column. Sorting by such a column orders the grid's
    /// default view with the sorter, in the column's direction, in place of its sort description.
    /// </summary>
    public static class DataGridSortBehavior
    {
        public static readonly DependencyProperty SorterProperty =
            DependencyProperty.RegisterAttached("Sorter", typeof(ICustomSorter), typeof(DataGridSortBehavior), new PropertyMetadata(null));

        public static ICustomSorter GetSorter(DataGridColumn column) => (ICustomSorter)column.GetValue(SorterProperty);

        public static void SetSorter(DataGridColumn column, ICustomSorter value) => column.SetValue(SorterProperty, value);

        /// <summary>
        /// A null SortDirection sorts ascending. A column without a sorter, or a view that takes no
        /// custom sort, keeps its sort descriptions.
        /// </summary>
        public static void ApplySort(System.Windows.Controls.DataGrid dataGrid, DataGridColumn column)
        {
            if (GetSorter(column) is ICustomSorter sorter && CollectionViewSource.GetDefaultView(dataGrid.ItemsSource) is ListCollectionView view)
            {
                sorter.SortDirection = column.SortDirection.GetValueOrDefault();
                view.CustomSort = sorter;
            }
        }
    }
}
