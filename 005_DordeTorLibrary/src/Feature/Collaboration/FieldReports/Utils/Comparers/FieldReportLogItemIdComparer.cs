/*
 * Orders log items first by CompareFolders. When that returns null, reports are ranked by report
 * number, with un-numbered reports placed after numbered ones and ordered among themselves by
 * creation time. Descending negates the final value, which moves un-numbered reports to the top.
 */
using System;
using System.ComponentModel;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Utils.Comparers
{
    public class FieldReportLogItemIdComparer : ICustomSorter
    {
        public static FieldReportLogItemIdComparer Instance { get; } = new FieldReportLogItemIdComparer();

        public ListSortDirection SortDirection { get; set; }

        public int Compare(object x, object y)
        {
            var a = (FieldReportLogItemViewModel)x;
            var b = (FieldReportLogItemViewModel)y;
            var compareFolders = a.CompareFolders(b);

            // A null folder result means folders don't settle the order, so the report fields
            // decide.
            if (compareFolders == null)
            {
                if (a.FieldReport?.ReportNumber == null && b.FieldReport?.ReportNumber == null)
                {
                    compareFolders = a.FieldReport?.UserCreatedAt.CompareTo(b.FieldReport?.UserCreatedAt);
                }
                else if (a.FieldReport?.ReportNumber == null && b.FieldReport?.ReportNumber != null)
                {
                    // A value of 1 puts a after b, so in ascending order an item without a number
                    // follows one that has a number.
                    compareFolders = 1;
                }
                else if (a.FieldReport?.ReportNumber != null && b.FieldReport?.ReportNumber == null)
                {
                    compareFolders = -1;
                }
                else
                {
                    compareFolders = a.FieldReport?.ReportNumber?.CompareTo(b.FieldReport?.ReportNumber);
                }
            }

            return SortDirection == ListSortDirection.Ascending ? compareFolders.Value : -compareFolders.Value;
        }
    }
}
