/*
 * Holds the criteria of a field-report filter: search text, creator uid, an optional date range
 * and a set of statuses.
 */
using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class FieldReportFilterEventArgs : EventArgs
    {
        public string SearchText { get; }
        public string CreatedByUserUid { get; } 
        public DateTime? ReportDateMax { get; }
        public DateTime? ReportDateMin { get; }
        /// <summary>
        /// Keeps the caller's array reference, so later changes to that array show through here.
        /// </summary>
        public FieldReportStatus[] Statuses { get; }

        public FieldReportFilterEventArgs(
            string searchText,
            string createdByUserUid,
            DateTime? reportDateMax,
            DateTime? reportDateMin,
            FieldReportStatus[] statuses)
        {
            this.SearchText = searchText;
            this.CreatedByUserUid = createdByUserUid;
            this.ReportDateMax = reportDateMax;
            this.ReportDateMin = reportDateMin;
            this.Statuses = statuses;  
        }
    }
}
