/*
 * Carries analytics data for viewing a field report's log, adding whether the report is active and
 * whether the log is empty.
 */
namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class FieldReportLogViewEventArgs : FieldReportEventArgs
    {
        public bool IsActive { get; }

        public bool IsEmpty { get; }

        public FieldReportLogViewEventArgs(
            string report,
            string reportType,
            bool isActive,
            bool isEmpty,
            int numberOfAssignees,
            AnalyticsContributionType contributionType) : base(report, reportType, numberOfAssignees, contributionType)
        {
            this.IsActive = isActive;
            this.IsEmpty = isEmpty;
        }
    }
}
