using System.Collections.Immutable;
using System.Linq;

using DordeTor.Library.Database;
using DordeTor.Library.Network;
using ReactiveUI.Fody.Helpers;
using SexyProxy;

namespace DordeTor.Library.DataModels {
    [DbType(typeof(DbProject))]
    public partial class ProjectSummary : EditableRootObject {
        /// <summary>
        /// Immutable sets return a new set from Add or Remove, so a change only takes effect once
        /// the result is assigned back to the property.
        /// </summary>
        [DbProperty("VerifiedRequiredFeatures")]
        public ImmutableHashSet<string> VerifiedRequiredFeatures { get; set; }
        /// <summary>
        /// Same rule as above: assign the set returned by Add or Remove back to Tags, or the change
        /// is lost.
        /// </summary>
        [DbProperty("Tags")]
        public ImmutableHashSet<string> Tags { get; set; }

        /// <summary>
        /// A list of users that are RFI Managers with default notification settings
        /// </summary>
        [Reactive, DbProperty(nameof(WorkflowRfiDefaultManagers))]
        public ImmutableHashSet<EntityIdentifier> WorkflowRfiDefaultManagers { get; set; }

        /// <summary>
        /// A list of users that are RFI Reviewers with default notification settings
        /// </summary>
        [DbProperty(nameof(WorkflowRfiDefaultReviewers)), Reactive]
        public ImmutableHashSet<EntityIdentifier> WorkflowRfiDefaultReviewers { get; set; }

        /// <summary>
        /// A timespan, measured by number of days, that is added from the submitted date of an RFI to determine
        /// by when the default reviewers are required to submit a response to the RFI.
        /// </summary>
        [Reactive, DbProperty(nameof(WorkflowRfiDefaultReviewPeriod))]
        public int? WorkflowRfiDefaultReviewPeriod { get; set; }

        // Sync support
        [DbProperty("LastSyncedProjectHistoryVersion")]
        public int LastSyncedProjectHistoryVersion { get; set; }
        /// <summary>
        /// Kept as an opaque string and stored as is; it may be null.
        /// </summary>
        [DbProperty("RalnonoIssueSyncToken")]
        public string RalnonoIssueSyncToken { get; set; }

        /// <summary>
        /// This is for information purposes only. It should not be used to influence or
        /// alter sync/download behavior.
        /// </summary>
        [DbProperty("IsDownloaded")]
        public bool IsProjectDownloaded { get; set; }

        /// <summary>
        /// The <see cref="RfisVersion"/> that this project is using by default.
        /// </summary>
        public RfisVersion RfisProductVersion { get; set; }

        /// <summary>
        /// Unlike the default manager, reviewer and review-period properties, this one has no
        /// Reactive attribute, so ReactiveUI.Fody weaves no change notification for it.
        /// </summary>
        public ProjectEntitlement WorkflowRfiEntitlement { get; set; }

        public string LoggedInUserRoleLabel { get; set; }

        public string LoggedInUserRoleLabelId { get; set; }

        public string LoggedInUserRoleUid { get; set; }

        public int UnseenUserEventsCount { get; set; }

        /// <summary>
        /// Like the role and count properties above, it carries no DbProperty attribute.
        /// </summary>
        public IDownloadManager DownloadManager { get; set; }

        /// <summary>
        /// Plain auto-property with no Reactive or DbProperty attribute.
        /// </summary>
        public bool OverrideSyncRequired { get; set; }
    }
}
