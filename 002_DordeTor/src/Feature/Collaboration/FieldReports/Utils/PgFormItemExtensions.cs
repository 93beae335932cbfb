/*
 * Converts form layout nodes into display objects. A Section becomes a PgFormSection header
 * holding its title and the add-row text of its first Table child. A Table becomes a DataGrid
 * whose columns come from the table's Column children and whose rows are the caller's collection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Feature.Collaboration.FieldReports.Controls;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Collaboration.FieldReports.Utils
{
    public static class PgFormItemExtensions
    {
        public static PgFormSection ToView(this Section @this)
        {
            // If no child of the section is a Table, the cast yields null and AddRowTitle stays
            // null.
            return new PgFormSection
            {
                AddRowTitle = (Array.Find(@this.Children, x => x is Table) as Table)?.AddRowText,
                SectionTitle = @this.SectionTitle
            };
        }

        public static DataGrid ToView(this Table pgFormTable, Func<object, Task> showEditModal, Func<object, Task> showDeleteModal, ObservableCollectionEx<object> existingValues)
        {
            var pgFormDataGridView = new PgFormTable(pgFormTable.Children.OfType<Column>().ToList(), showEditModal, showDeleteModal);
            var grid = pgFormDataGridView.pgFormDataGrid;
            // Clearing Content detaches the grid from its PgFormTable host, because a WPF element
            // can have only one parent and the caller places the grid elsewhere.
            pgFormDataGridView.Content = null;
            // The caller's collection is assigned itself, not a copy, so later changes to
            // existingValues reach this grid.
            grid.ItemsSource = existingValues;
            return grid;
        }
    }
}
