/*
 * Builds each table's rows of dynamic form values with a totals row appended, recomputes that
 * totals row when the rows change, forwards on-demand image calls to a held container, and fires
 * an event when a PDF is saved. SetupTablePgFormValues and UpdateTotalRows share TotalRowsByTable,
 * keyed by table schema, so the totals object kept there is the same one placed in the row
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using ClosedXML.Excel;
using Newtonsoft.Json;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Events;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Returns the table paired with its rows, built from every entry of formValuesByRow that
        /// has a value for this table's schema, with the totals row last.
        /// </summary>
        private KeyValuePair<Table, ObservableCollectionEx<dynamic>> SetupTablePgFormValues(Table table, bool resetTotals = false)
        {
            var columns = table.Children.Cast<Column>().ToList();
            //find out if pgFormValues for the giver table have a total row, if not add one to the table
            ExpandoObject totalRow = (ExpandoObject)TotalRowsByTable.Get(table.Schema);
            // Dropping the cached row makes accumulation start from null instead of from the
            // previous totals object.
            if (resetTotals)
                totalRow = null;
            var tableRows = new ObservableCollectionEx<dynamic>();
            foreach (var formValue in formValuesByRow.Where(x => x.Values.Any(y => y.Schema.SchemaName == table.Schema)).Select(x => x.Values))
            {
                var pgFormValuesRow = ExpandoObjectUtils.CreateOrUpdateFormValueExpandoObject(columns, formValue).FirstOrDefault();
                // Each data row is folded into the running totals as it is added.
                totalRow = ExpandoObjectUtils.CreateOrUpdateTotals(totalRow, columns, pgFormValuesRow, RowIsTotalPropertyName);
                tableRows.Add(pgFormValuesRow);
            }

            // With no matching rows and no cached totals, no totals row is added or stored.
            if (totalRow != null)
            {
                tableRows.Add(totalRow);
                TotalRowsByTable[table.Schema] = totalRow;
            }

            return new KeyValuePair<Table, ObservableCollectionEx<dynamic>>(table, tableRows);
        }

        public void UpdateTotalRows(string schema, List<Column> columns, ObservableCollectionEx<dynamic> values)
        {
            // Tables without a Sum column keep no totals row.
            if (!columns.Any(x => x.Calculation == Calculation.Sum))
                return;
            dynamic totalRow = TotalRowsByTable.Get(schema);
            if (totalRow != null)
            {
                // When the collection holds a single item, the totals row is removed from it and
                // from the map, and nothing is summed.
                if (values.Count == 1)
                {
                    values.Remove(totalRow);
                    TotalRowsByTable.Remove(schema);
                    return;
                }

                // The existing object is reused so the instance in values and in the map stays the
                // same.
                ExpandoObjectUtils.ResetTotalRowValues(totalRow, columns);
            }
            else
            {
                // A new totals row is appended to values and cached under the schema.
                totalRow = new ExpandoObject();
                values.Add(totalRow);
                TotalRowsByTable[schema] = totalRow;
            }

            foreach (var value in values)
            {
                // Rows flagged as totals are skipped, so the totals row is never summed into
                // itself.
                if (!Convert.ToBoolean(ExpandoObjectUtils.GetValueForProperty(value, RowIsTotalPropertyName)))
                {
                    totalRow = ExpandoObjectUtils.CreateOrUpdateTotals(totalRow, columns, value, RowIsTotalPropertyName);
                }
            }
        }

        #region IOnDemandImageDeployerContainer

        /// <summary>
        /// All three image members pass their arguments straight to
        /// referenceOnDemandImageDeployerContainer.
        /// </summary>
        public Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue = false) =>
            referenceOnDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        public Task Deprioritize(object item, bool useThumbnail) =>
            referenceOnDemandImageDeployerContainer.Deprioritize(item, useThumbnail);

        public IResource ItemResource(object item, bool thumbnail = true) =>
            referenceOnDemandImageDeployerContainer.ItemResource(item, thumbnail);

        #endregion

        public void TrackPdfSave()
        {
            // The event carries the arguments built for the current field report.
            events.FieldReportPdfSaved.Fire(GetCurrentFieldReportEventArgs());
        }
    }
}
