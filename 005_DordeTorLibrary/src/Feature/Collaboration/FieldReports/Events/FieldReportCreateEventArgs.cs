/*
 * Carries analytics data for creating a field report: the base report details plus where
 * navigation came from.
 */
namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class FieldReportCreateEventArgs : FieldReportEventArgs
    {
        public NavigationSource Source { get; }

        /// <summary>
        /// Report is always null for these args, because the constructor passes null to the base.
        /// </summary>
        public FieldReportCreateEventArgs(
            string reportType,
            NavigationSource source,
            int numberOfAssignees,
            AnalyticsContributionType contributionType) : base(null, reportType, numberOfAssignees, contributionType)
        {
            this.Source = source;
        }
    }
}
