namespace DordeTor.Library.Database
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    using DordeTor.Library.DataModels;

    /// <summary>
    /// An entity corresponding to a Project
    /// </summary>
    [Table("Projects")]
    public class DbProject : DbObject
    {
        /// <summary>
        /// Still read when comments are migrated, so the column must stay.
        /// </summary>
        [Obsolete("This is no longer used directly because comments are managed from pgf, but pgf uses it when migrating comments")]
        public long? VerifiedMaxCommentSequenceNumber { get; set; }

        /// <summary>
        /// True if this project should download its files, false otherwise
        /// </summary>
        public bool IsDownloaded { get; set; }

        /// <summary>
        /// Must remain until the migration that reads it is removed.
        /// </summary>
        [Obsolete("Feature flags are coming from mobile flags service now. Must remain for 6 months until we remove it's use in PGF ProjectFeatureFlagsMigration.")]
        public string VerifiedFeatureFlags { get; set; }

        /// <summary>
        /// No longer updated
        /// </summary>
        [Obsolete("No longer updated")]
        public string FeatureFlags { get; set; }

        /// <summary>
        /// No longer updated
        /// </summary>
        [Obsolete("No longer updated")]
        public long MasterServerVersion { get; set; }

        /// <summary>
        /// No longer updated
        /// </summary>
        [Obsolete("No longer updated")]
        public long MasterClientVersion { get; set; }

        /// <summary>
        /// The status of the project
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// A project identifier that is assigned by the user and is not guaranteed to be unique
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// The first line of the project's street address
        /// </summary>
        public string Street1 { get; set; }

        /// <summary>
        /// The second line of the project's street address
        /// </summary>
        public string Street2 { get; set; }

        /// <summary>
        /// The city of the project's address
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// The region of the project's address
        /// </summary>
        public string Region { get; set; }

        /// <summary>
        /// The postal code of the project's address
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// The country of the project's address
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// The ID of the Organization that owns this project
        /// </summary>
        public string OrganizationId { get; set; }

        /// <summary>
        /// The time that the project was created
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// The name of the project
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// No other meaning of this flag is shown here.
        /// </summary>
        public bool IsUnified { get; set; }

        /// <summary>
        /// The sync token for annotations
        /// </summary>
        public string AnnotationSyncToken { get; set; }

        /// <summary>
        /// The sync token for BIM Location
        /// </summary>
        public string BimLocationSyncToken { get; set; }

        /// <summary>
        /// The sync token for bim model
        /// </summary>
        public string BimModelSyncToken { get; set; }

        /// <summary>
        /// The sync token for documents
        /// </summary>
        public string DocumentSyncToken { get; set; }

        /// <summary>
        /// The sync token for ralnono
        /// </summary>
        public string RalnonoIssueSyncToken { get; set; }

        /// <summary>
        /// The sync token for field report
        /// </summary>
        public string FieldReportSyncToken { get; set; }

        /// <summary>
        /// The sync token for the field report type
        /// </summary>
        public string FieldReportTypeSyncToken { get; set; }

        /// <summary>
        /// The sync token for issue lists
        /// </summary>
        public string IssueListSyncToken { get; set; }

        /// <summary>
        /// The sync token for layers
        /// </summary>
        public string LayerSyncToken { get; set; }

        /// <summary>
        /// The sync token for markup
        /// </summary>
        public string MarkupSyncToken { get; set; }

        /// <summary>
        /// Photo sync token
        /// </summary>
        public string PhotoSyncToken { get; set; }

        /// <summary>
        /// The last sample status for periodic status checks
        /// </summary>
        public string SampleStatus { get; set; }

        /// <summary>
        /// Sheet (PDF) Text sync token
        /// </summary>
        public string SheetTextSyncToken { get; set; }

        /// <summary>
        /// Sync token for the root cause list
        /// </summary>
        public string RootCauseSyncToken { get; set; }

        /// <summary>
        /// The sync token for tasks
        /// </summary>
        public string TaskSyncToken { get; set; }

        /// <summary>
        /// Sync token for user groups
        /// </summary>
        public string UserGroupSyncToken { get; set; }

        /// <summary>
        /// The sync token for rfi
        /// </summary>
        public string WorkflowRfiSyncToken { get; set; }

        /// <summary>
        /// The sync token for history sets
        /// </summary>
        public string HistorySetSyncToken { get; set; }

        /// <summary>
        /// The sync token for snapshots
        /// </summary>
        public string SnapshotSyncToken { get; set; }

        /// <summary>
        /// The sync token for sheets
        /// </summary>
        public string SheetSyncToken { get; set; }

        /// <summary>
        /// The client's last updated version of ProjectHistory (used for client replay of ProjectHistory changes)
        /// </summary>
        public int LastSyncedProjectHistoryVersion { get; set; }

        /// <summary>
        /// The client's last updated project event sync serverTime
        /// </summary>
        public DateTime? LastEventSyncDate { get; set; }

        /// <summary>
        /// The number of pages in the project
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// The size of the project
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// The time that the project was updated
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// This indicates if the project has any pending local favorites that need to be synced
        /// </summary>
        public bool HasUnsyncedLocalFavorites { get; set; }

        /// <summary>
        /// A json list of tags linked to this project
        /// </summary>
        public string Tags { get; set; }

        /// <summary>
        /// A json list of the types in the project - used to remove types when not downloaded
        /// </summary>
        public DownloadTypes DownloadTypes { get; set; }

        /// <summary>
        /// Whether or not the user should be shown the rfis upgrade banner
        /// </summary>
        public bool ShowRfisUpgradeBanner { get; set; }

        /// <summary>
        /// RequiredFeatures as reported by the server
        /// </summary>
        public string RequiredFeatures { get; set; }

        /// <summary>
        /// RequiredFeatures that we have downloaded all the necessary stuff for
        /// </summary>
        public string VerifiedRequiredFeatures { get; set; }

        /// <summary>
        /// Client and server versions for personal annotations are tracked separately to compare
        /// local and remote state.
        /// </summary>
        public long PersonalAnnotationsClientVersion { get; set; }

        public long PersonalAnnotationsServerVersion { get; set; }

        /// <summary>
        /// Last RFI number used, for numbering the next RFI.
        /// </summary>
        public int RfiLastSequenceNumber { get; set; }


        /// <summary>
        /// The sync token for the version sets
        /// </summary>
        public string VersionSetSyncToken { get; set; }

        /// <summary>
        /// The sync token for weather
        /// </summary>
        public string WeatherSyncToken { get; set; }

        /// <summary>
        /// The name of the project's company
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// The Workflow RFI default managers
        /// </summary>
        public string WorkflowRfiDefaultManagers { get; set; }

        /// <summary>
        /// The Workflow RFI default reviewers
        /// </summary>
        public string WorkflowRfiDefaultReviewers { get; set; }

        /// <summary>
        /// The Workflow RFI default review period
        /// </summary>
        public int? WorkflowRfiDefaultReviewPeriod { get; set; }

        /// <summary>
        /// The RFI version number
        /// </summary>
        public int RfisVersionNumber { get; set; }

        /// <summary>
        /// The local sync engine version
        /// </summary>
        public int SyncEngineVersion { get; set; }
    }
}
