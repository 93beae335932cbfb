/*
 * Carries the shared report details that the field-report event args pass on.
 */
using System;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class FieldReportEventArgs : EventArgs
    {
        public string Report { get; }
        public string ReportType { get; }
        public string Assignee { get; }
        public int NumberOfAssignees { get; }
        public AnalyticsContributionType ContributionType { get; }

        /// <summary>
        /// This constructor leaves Assignee null.
        /// </summary>
        public FieldReportEventArgs(
            string report,
            string reportType,
            int numberOfAssignees,
            AnalyticsContributionType contributionType)
        {
            this.Report = report;
            this.ReportType = reportType;
            this.NumberOfAssignees = numberOfAssignees;
            this.ContributionType = contributionType;
        }

        /// <summary>
        /// This constructor leaves ReportType null, NumberOfAssignees at 0 and ContributionType at
        /// its default value.
        /// </summary>
        public FieldReportEventArgs(string report, string assignee)
        {
            this.Report = report;
            this.Assignee = assignee;
        }
    }
}
