/*
 * Carries analytics data for an edit to one named field of a field report, on top of the base
 * report details.
 */
namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class FieldReportEditEventArgs : FieldReportEventArgs
    {
        public string Field { get; }

        public FieldReportEditEventArgs(
            string report,
            string reportType,
            string field,
            int numberOfAssignees,
            AnalyticsContributionType contributionType) : base(report, reportType, numberOfAssignees, contributionType)
        {
            Field = field;
        }
    }
}
