/*
 * Builds a read-only data grid whose columns come from a list of column layout descriptions,
 * binding each column to a property of the row objects by name. Each column's alignment,
 * converter, text styles and width are chosen from its numeric type, prominence and size hint,
 * using styles looked up in resources. The two click handlers pass the clicked element's data
 * context to delegates supplied by the caller, which decide how the edit or delete modal is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Ui;
using DordeTor.Ui.Converters;
using DordeTor.Ui.Utils;
using DordeTor.Utils;

namespace DordeTor.Feature.Collaboration.FieldReports.Controls
{
    public partial class PgFormTable
    {
        private readonly Func<object, Task> showEditModal;
        private readonly Func<object, Task> showDeleteModal;

        public PgFormTable(
            List<Column> columns,
            Func<object, Task> showEditModal,
            Func<object, Task> showDeleteModal)
        {
            this.showEditModal = showEditModal;
            this.showDeleteModal = showDeleteModal;

            InitializeComponent();

            // Every selection is cleared as soon as it happens, so cells never stay selected.
            pgFormDataGrid.SelectionChanged += (_, __) => pgFormDataGrid.UnselectAllCells();

            foreach (var column in columns)
            {
                // One-way binding by property name. The converter culture is captured from the
                // current thread when the table is built, not when values are displayed.
                var bindingSource = new Binding(column.ValueName)
                                    {
                                        Mode = BindingMode.OneWay,
                                        ConverterCulture = Thread.CurrentThread.CurrentCulture
                                    };

                var dataGridColumn = new DataGridTextColumn
                                     {
                                         Header = column.ColumnHeader,
                                         Binding = bindingSource
                                     };

                var elementStyleList = new List<Style>();

                // Numeric columns right-align both their cells and their header through resource
                // styles.
                if (column.IsNumeric())
                {
                    dataGridColumn.CellStyle = ResourceHelper.FindResource<Style>("DataGridCellRightAlignedStyle");
                    dataGridColumn.HeaderStyle = ResourceHelper.FindResource<Style>("DataGridColumnHeaderRightAlignedStyle");
                }

                if (column.IsDecimal())
                {
                    bindingSource.Converter = DecimalTruncatingConverter.FourDecimalPointLimiterInstance;
                }

                // Prominence adds at most one style; columns with any other prominence get neither
                // the prominent nor the secondary style.
                if (column.Prominence == ColumnProminence.Primary)
                {
                    elementStyleList.Add(ResourceHelper.FindResource<Style>("DataGridCellProminentStyle"));
                }
                else if (column.Prominence == ColumnProminence.Secondary)
                {
                    elementStyleList.Add(ResourceHelper.FindResource<Style>("DataGridCellSecondaryStyle"));
                }
                elementStyleList.Add(ResourceHelper.FindResource<Style>("DataGridWrapTextStyle"));
                // Large columns get star width through the helper and a minimum width from
                // LargeColumnWidth. All other columns keep their default width and get only a
                // minimum from MediumColumnWidth.
                if (column.SizeHint == SizeHint.Large)
                {
                    DataGridHelper.SetColumnWidths(dataGridColumn, ColumnWidthType.Star);
                    dataGridColumn.MinWidth = ResourceHelper.FindResource<double>("LargeColumnWidth", 230d);
                }
                else
                {
                    dataGridColumn.MinWidth = ResourceHelper.FindResource<double>("MediumColumnWidth", 130d);
                }
                
                elementStyleList.Add(ResourceHelper.FindResource<Style>("DataGridFooterRowTextStyle"));

                if (elementStyleList.Count > 0)
                {
                    // Styles are merged in the order they were added: prominence if any, then wrap
                    // text, then footer row text. Example: a Primary column folds Prominent with
                    // Wrap, then folds the result with Footer.
                    dataGridColumn.ElementStyle = elementStyleList.Aggregate((a, b) => a.Merge(b));
                }

                // Inserting at Count - 1 keeps the grid's last existing column at the end. The
                // grid must already hold at least one column; otherwise the index is -1 and Insert
                // throws.
                pgFormDataGrid.Columns.Insert(pgFormDataGrid.Columns.Count - 1, dataGridColumn);
            }
        }

        private async void EditRow_Click(object sender, RoutedEventArgs e)
        {
            // The row data context is passed as a plain object, so the delegate must know its real
            // type. The returned task is awaited inside this async void handler.
            await showEditModal.Invoke(((FrameworkElement) sender).DataContext);
        }

        private async void DeleteRow_Click(object sender, RoutedEventArgs e)
        {
            await showDeleteModal.Invoke(((FrameworkElement) sender).DataContext);
        }
    }
}
