/*
 * Orders log items by CompareFolders and, where folders don't decide, by Name with ordinal
 * comparison, negated for descending order.
 */
using System;
using System.ComponentModel;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Utils.Comparers
{
    public class FieldReportLogItemNameComparer : ICustomSorter
    {
        public static FieldReportLogItemNameComparer Instance { get; } = new FieldReportLogItemNameComparer();

        public ListSortDirection SortDirection { get; set; }

        // report title is a required attribute
        public int Compare(object x, object y)
        {
            var a = (FieldReportLogItemViewModel)x;
            var b = (FieldReportLogItemViewModel)y;
            var compareFolders = a.CompareFolders(b);
            // Ordinal comparison uses raw character codes and is case-sensitive: "Zeta" sorts
            // before "alpha" because 'Z' (90) is below 'a' (97).
            var compareTitle = compareFolders ?? string.Compare(a.Name, b.Name, StringComparison.Ordinal);

            return SortDirection == ListSortDirection.Ascending ? compareTitle : -compareTitle;
        }
    }
}
