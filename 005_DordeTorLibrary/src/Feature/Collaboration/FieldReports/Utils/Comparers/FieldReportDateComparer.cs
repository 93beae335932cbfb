/*
 * Sorts field reports by their own CompareTo ordering and flips the sign for descending order;
 * both arguments must be FieldReport or the cast throws.
 */
using System;
using System.ComponentModel;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Utils.Comparers
{
    public class FieldReportDateComparer : ICustomSorter
    {
        public static FieldReportDateComparer Instance { get; } = new FieldReportDateComparer();

        public ListSortDirection SortDirection { get; set; }

        public int Compare(object x, object y)
        {
            var a = (FieldReport)x;
            var b = (FieldReport)y;

            int compared = a.CompareTo(b);

            return SortDirection == ListSortDirection.Ascending ? compared : -compared;
        }
    }
}
