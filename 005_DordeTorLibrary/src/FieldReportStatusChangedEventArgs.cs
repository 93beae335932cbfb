/*
 * Event arguments for a field report status change that carry the new status; null is passed as
 * the base class's first argument.
 */
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;

public class FieldReportStatusChangedEventArgs : FieldReportEventArgs
{
    public AnalyticsFieldReportStatus Status { get; }

    public FieldReportStatusChangedEventArgs(string reportType, AnalyticsFieldReportStatus status, int numberOfAssignees, AnalyticsContributionType contributionType)
        : base(null, reportType, numberOfAssignees, contributionType)
    {
        Status = status;
    }
}
