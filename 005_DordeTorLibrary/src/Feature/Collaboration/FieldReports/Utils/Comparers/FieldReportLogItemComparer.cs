/*
 * Orders log-item view models with their own CompareTo and negates the result for descending
 * order; both arguments must be FieldReportLogItemViewModel or the cast throws an
 * InvalidCastException.
 */
using System;
using System.ComponentModel;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Utils.Comparers
{
    public class FieldReportLogItemComparer : ICustomSorter
    {
        public static FieldReportLogItemComparer Instance { get; } = new FieldReportLogItemComparer();

        public ListSortDirection SortDirection { get; set; }

        public int Compare(object x, object y)
        {
            var a = (FieldReportLogItemViewModel)x;
            var b = (FieldReportLogItemViewModel)y;

            var compared = a.CompareTo(b);

            return SortDirection == ListSortDirection.Ascending ? compared : -compared;
        }
    }
}
