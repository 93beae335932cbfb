/*
 * Carries analytics data for viewing a field report: its state, its status and the viewer's
 * reviewer, assignee and manager roles.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class FieldReportViewEventArgs : FieldReportEventArgs
    {
        public bool IsActive { get; }
        
        public bool IsSubmitted { get; }
        
        public string Status { get; }

        public bool IsUserReviewer { get; }
        
        public bool IsUserAssignee { get; }
        
        public bool IsUserManager { get; }

        public FieldReportViewEventArgs(
            string report,
            string reportType,
            bool isActive,
            bool isSubmitted,
            int numberOfAssignees,
            AnalyticsContributionType contributionType,
            FieldReportStatus status,
            bool isUserReviewer,
            bool isUserAssignee,
            bool isUserManager) : base(report, reportType, numberOfAssignees, contributionType)
        {
            this.IsActive = isActive;
            this.IsSubmitted = isSubmitted;
            // The status enum is turned into its member-name string once, here, so Status is a
            // string rather than a FieldReportStatus.
            this.Status = EnumMemberCache.GetEnumMemberName(status);
            this.IsUserReviewer = isUserReviewer;
            this.IsUserAssignee = isUserAssignee;
            this.IsUserManager = isUserManager;
        }
    }
}
