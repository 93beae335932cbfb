/*
 * Enumerations shared by the data models, most of which carry an EnumMember value that gives the
 * string written for a member on the wire. The C# name can differ from that string, as Task does
 * with "issue". Many enums start with None = 0, so the type's default means unset. Enums without
 * such a member default to their first member instead, for example UserStatus to Joined and
 * RequiredFeature to MultiAssigneeFollowers. LocalizedDisplayName keys pick the text shown to
 * users through DordeTor.Localization.
 */
using System.Runtime.Serialization;
using DordeTor.Foundation.Models;
using DordeTor.Localization;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Rfis is pinned to 1 so that its numeric value stays fixed if members are added before it.
    /// </summary>
    [DataContract]
    public enum JournalType
    {
        None = 0,

        [EnumMember(Value = "rfis")]
        Rfis = 1
    }

    /// <summary>
    /// Matches ReferenceType on most strings. Here Document maps to "document" where ReferenceType
    /// has Attachment mapped to "attachment", and None carries no wire string.
    /// </summary>
    public enum NewReferenceType
    {
        None = 0,

        [EnumMember(Value = "photo")]
        Photo,

        [EnumMember(Value = "snapshot")]
        Snapshot,

        [EnumMember(Value = "document")]
        Document,

        /// <summary>
        /// The member is named Task but is written as "issue", as it also is in ReferenceType.
        /// </summary>
        [EnumMember(Value = "issue")]
        Task,

        [EnumMember(Value = "form")]
        Form,

        [EnumMember(Value = "sheet")]
        Sheet,
    }

    /// <summary>
    /// Task and Annotation have no EnumMember, so only FieldReport, Gallery and RFI have an
    /// explicit wire string. FieldReport's string uses a hyphen.
    /// </summary>
    public enum PhotoType
    {
        None = 0,

        [LocalizedDisplayName("PhotoTypeIssue")]
        Task,

        [LocalizedDisplayName("PhotoTypeAnnotation")]
        Annotation,

        [LocalizedDisplayName("PhotoTypeFieldReport")]
        [EnumMember(Value = "field-report")]
        FieldReport,

        [EnumMember(Value = "gallery")]
        [LocalizedDisplayName("PhotoTypeGallery")]
        Gallery,

        [EnumMember(Value = "rfi")]
        [LocalizedDisplayName("PhotoTypeFieldReport")]
        RFI,

        [LocalizedDisplayName("PhotoTypeOther")]
        Other
    }

    /// <summary>
    /// Each string is a feature key. The type has no None member, so default(RequiredFeature) is
    /// MultiAssigneeFollowers.
    /// </summary>
    public enum RequiredFeature
    {
        [EnumMember(Value = "multi_assignee_followers")]
        MultiAssigneeFollowers,

        [EnumMember(Value = "user_groups")]
        UserGroup,

        [EnumMember(Value = "rfi_v1_renumber_delete")]
        RenumberAndDeleteRfis,

        [EnumMember(Value = "pgform_v2")]
        PgFormsV2,

        /// <summary>
        /// The beta and the general workflow RFI features are separate keys, "rfi_v2_beta" and
        /// "rfi_v2_ga", so checking one does not imply the other.
        /// </summary>
        [EnumMember(Value = "rfi_v2_beta")]
        WorkflowRfisBeta,

        [EnumMember(Value = "field_report_issue_references")]
        FieldReportIssueReferences,

        [EnumMember(Value = "rfi_v2_ga")]
        WorkflowRfis,

        [EnumMember(Value = "videos")]
        Videos,

        [EnumMember(Value = "sheet_association")]
        SheetAssociation,

        [EnumMember(Value = "field_report_reviewer_draft_visibility")]
        FieldReportReviewerDraftVisibility,

        [EnumMember(Value = "field_report_assignee_draft_coediting")]
        FieldReportAssigneeDraftCoEditing,

        /// <summary>
        /// A separate key from FieldReportAssigneeDraftCoEditing; the two differ only by the "_v2"
        /// suffix.
        /// </summary>
        [EnumMember(Value = "field_report_assignee_draft_coediting_v2")]
        FieldReportAssigneeDraftCoEditingV2,

        [EnumMember(Value = "field_report_assignee")]
        FieldReportAllowDraftAssignee,

        [EnumMember(Value = "edited_collaboration_mode_v1")]
        EditedCollaborationModeV1
    }

    /// <summary>
    /// There is no None member, so default(UserFeedbackType) is Problem.
    /// </summary>
    [DataContract]
    public enum UserFeedbackType
    {
        [EnumMember(Value = "problem")]
        Problem,

        [EnumMember(Value = "suggestion")]
        Suggestion,

        [EnumMember(Value = "automatic_diagnotic")]
        AutomaticDiagnotic,

        [EnumMember(Value = "manual_diagnostic")]
        ManualDiagnostic,

        [EnumMember(Value = "general_feedback")]
        GeneralFeedback,

        [EnumMember(Value = "inline_feedback")]
        InlineFeedback
    }

    /// <summary>
    /// Has display names but no EnumMember strings. Photo360 is its own member rather than a flag
    /// on Photo.
    /// </summary>
    public enum MediaType
    {
        None = 0,

        [LocalizedDisplayName("Photo")]
        Photo,

        [LocalizedDisplayName("Video")]
        Video,

        [LocalizedDisplayName("Photo360")]
        Photo360
    }

    public enum ReferenceType
    {
        /// <summary>
        /// Even the unset value has a wire string, so None is written as "unknown" rather than left
        /// without a value.
        /// </summary>
        [EnumMember(Value = "unknown")]
        None = 0,

        [EnumMember(Value = "photo")]
        Photo,

        [EnumMember(Value = "snapshot")]
        Snapshot,

        [EnumMember(Value = "attachment")]
        Attachment,

        [EnumMember(Value = "issue")]
        Task,

        [EnumMember(Value = "form")]
        Form,

        [EnumMember(Value = "sheet")]
        Sheet
    }

    /// <summary>
    /// The strings are dot-separated resource.action keys. Several map Task members to "issues" or
    /// "sheetless_issues".
    /// </summary>
    public enum PermissionType
    {
        /// <summary>
        /// This is value 0 and the type's default. It is the only member marked IgnoreDataMember,
        /// and it has no wire string.
        /// </summary>
        [IgnoreDataMember]
        InvalidPermission,

        [EnumMember(Value = "project.update")]
        ProjectUpdate,

        [EnumMember(Value = "project.clone")]
        ProjectClone,

        [EnumMember(Value = "project.delete")]
        ProjectDelete,

        [EnumMember(Value = "sheets.create")]
        SheetsCreate,

        [EnumMember(Value = "sheets.update")]
        SheetsUpdate,

        [EnumMember(Value = "sheets.delete")]
        SheetsDelete,

        [EnumMember(Value = "attachments.create")]
        AttachmentsCreate,

        [EnumMember(Value = "attachments.update")]
        AttachmentsUpdate,

        [EnumMember(Value = "attachments.delete")]
        AttachmentsDelete,

        [EnumMember(Value = "users.create")]
        UsersCreate,

        [EnumMember(Value = "users.update")]
        UsersUpdate,

        [EnumMember(Value = "users.delete")]
        UsersDelete,

        [EnumMember(Value = "annotations.pushMaster")]
        AnnotationsPushMaster,

        [EnumMember(Value = "annotations.removeMaster")]
        AnnotationsRemoveMaster,

        [EnumMember(Value = "annotations.update")]
        AnnotationsUpdate,

        [EnumMember(Value = "annotations.delete")]
        AnnotationsDelete,

        /// <summary>
        /// SheetbasedTaskUpdate maps to "issues.update", while the sheetless variants below use
        /// "sheetless_issues.*".
        /// </summary>
        [EnumMember(Value = "issues.update")]
        SheetbasedTaskUpdate,

        [EnumMember(Value = "stamps.update")]
        StampsUpdate,

        [EnumMember(Value = "photos.delete")]
        PhotosDelete,

        [EnumMember(Value = "snapshots.delete")]
        SnapshotsDelete,

        [EnumMember(Value = "staples.delete")]
        StaplesDelete,

        [EnumMember(Value = "rfis.status.customize")]
        RfisStatusCustomize,

        [EnumMember(Value = "rfis.lock")]
        RfisLock,

        [EnumMember(Value = "ocrbox.update")]
        OcrBoxUpdate,

        [EnumMember(Value = "version_sets.update")]
        VersionSetsUpdate,

        [EnumMember(Value = "issue_list.update")]
        TaskListUpdate,

        [EnumMember(Value = "field_report_type.create")]
        FieldReportTypeCreate,

        [EnumMember(Value = "sheetless_issues.create")]
        TaskNoAnnotationCreate,

        [EnumMember(Value = "sheetless_issues.update")]
        TaskNoAnnotationUpdate,

        [EnumMember(Value = "photos.update")]
        PhotosUpdate,
    }

    /// <summary>
    /// Several wire strings are short codes ("proc", "fin", "ip", "del") that do not spell out the
    /// member names. Invalid is value 0 and has no string.
    /// </summary>
    [DataContract]
    public enum UploadGroupStatus
    {
        Invalid,

        [EnumMember(Value = "proc")]
        Processing,

        [EnumMember(Value = "error")]
        Errored,

        [EnumMember(Value = "encrypted")]
        Encrypted,

        [EnumMember(Value = "fin")]
        Finished,

        [EnumMember(Value = "uploaded")]
        Uploaded,

        [EnumMember(Value = "published")]
        Published,

        [EnumMember(Value = "publishing")]
        Publishing,

        [EnumMember(Value = "ip")]
        InProgress,

        [EnumMember(Value = "del")]
        Deleted,

        [EnumMember(Value = "reprocessing")]
        Reprocessing,
    }

    [DataContract]
    public enum PaymentStatus
    {
        None = 0,
        [EnumMember(Value = "expired")] Expired
    }

    /// <summary>
    /// Web is pinned to 1 and the rest count on from it: Waived 2, Trial 3, Invoice 4, Pending 5,
    /// Google 6, ITunes 7.
    /// </summary>
    [DataContract]
    public enum PaymentType
    {
        None = 0,
        [EnumMember(Value = "web")] Web = 1,
        [EnumMember(Value = "waived")] Waived,
        [EnumMember(Value = "trial")] Trial,
        [EnumMember(Value = "invoice")] Invoice,
        [EnumMember(Value = "pending")] Pending,
        [EnumMember(Value = "google")] Google,
        [EnumMember(Value = "itunes")] ITunes
    }

    public enum JournalAction
    {
        None = 0,

        [EnumMember(Value = "created")]
        Created,

        [EnumMember(Value = "updated")]
        Updated,

        [EnumMember(Value = "deleted")]
        Deleted,

        /// <summary>
        /// The member is Refreshed, but its wire string is "refresh", not "refreshed".
        /// </summary>
        [EnumMember(Value = "refresh")]
        Refreshed
    }

    /// <summary>
    /// The values run None 0 through UpsertRfi 12. After that, UploadFieldReportFile is pinned to
    /// 14, so 13 has no member.
    /// </summary>
    public enum UpdateTaskType
    {
        None = 0,

        DordeTorApiCall,

        IncrementMasterVersion,

        IncrementUserVersion,

        UploadPhoto,

        ApplyChanges,

        UploadAttachment,

        IncrementCommentsVersion,

        UploadSnapshot,

        UploadFeedbackDiagnostics,

        InviteUser,

        UploadSheets,

        UpsertRfi,

        /// <summary>
        /// Because of the explicit 14, the next members get DordeTorApiCallWithUserVersionIncrement
        /// 15, CreateOrUpdateFieldReport 16 and PgfPushQueueDependency 17.
        /// </summary>
        UploadFieldReportFile = 14,

        DordeTorApiCallWithUserVersionIncrement,

        CreateOrUpdateFieldReport,

        PgfPushQueueDependency
    }

    /// <summary>
    /// None 0, Pending 1, Complete 2, Failed 3.
    /// </summary>
    public enum UpdateTaskStatus
    {
        None = 0,
        Pending,
        Complete,
        Failed,
    }

    /// <summary>
    /// Has no None member, so an unset UserStatus reads as Joined.
    /// </summary>
    public enum UserStatus
    {
        Joined,
        Invited,
        Removed,
    }

    /// <summary>
    /// Values are explicit, 0 to 2, with Ready as the default.
    /// </summary>
    public enum SnapshotStatus
    {
        [EnumMember(Value = "ready")]
        Ready = 0,

        [EnumMember(Value = "pending")]
        Pending = 1,

        [EnumMember(Value = "deleted")]
        Deleted = 2
    }

    /// <summary>
    /// The EnumSort ranks (Open 1, InReview 2, Pending 3, Closed 4) give an order that differs from
    /// the numeric values, where Closed is 0.
    /// </summary>
    public enum PunchStatus
    {
        [EnumMember(Value = "closed")]
        [EnumSort(4)]
        Closed = 0,
        [EnumMember(Value = "open")]
        [EnumSort(1)]
        Open = 1,
        [EnumMember(Value = "pending")]
        [EnumSort(3)]
        Pending = 2,
        [EnumMember(Value = "review")]
        [EnumSort(2)]
        InReview = 3
    }

    public enum TaskType
    {
        [EnumMember(Value = "issue")]
        Issue = 0,
        [EnumMember(Value = "planned_work")]
        PlannedWork = 1,
        [EnumMember(Value = "other")]
        Other = 2,
    }

    public enum ToastFeedback
    {
        [EnumMember(Value = "positive")]
        Positive = 0,
        [EnumMember(Value = "negative")]
        Negative = 1,
    }

    public enum TrialOverageSelectedOption
    {
        Unknown = 0,
        Reminder = 1,
        EmailHelp = 2,
        Upgrade = 3,
        LimitedPlan = 4,
        Logout = 5
    }

    /// <summary>
    /// The strings are feature flag keys and must match exactly, including case, as in
    /// "quickCreate". Most start with "windows_", but several do not.
    /// </summary>
    public enum UserFeatureFlag
    {
        None = 0,
        [EnumMember(Value = "windows_disable_field_reports")]
        DisableFieldReports,
        [EnumMember(Value = "windows_disable_sheet_list_view")]
        HideSheetListView,
        /// <summary>
        /// This key ends in "export" and is separate from DisableFieldReportExports, whose key is
        /// "windows_disable_field_report_exports_v2".
        /// </summary>
        [EnumMember(Value = "windows_disable_field_report_export")]
        DisableFieldReportExport,
        [EnumMember(Value = "windows_insider")]
        Insider,
        [EnumMember(Value = "windows_disable_field_report_filtering")]
        DisableFieldReportFiltering,
        [EnumMember(Value = "windows_disable_field_report_exports_v2")]
        DisableFieldReportExports,
        [EnumMember(Value = "windows_disable_field_report_quickCreate")]
        DisableFieldReportQuickCreate,
        [EnumMember(Value = "disable_windows_project_hub")]
        DisableWindowsProjectHub,
        [EnumMember(Value = "insights_project_hub")]
        InsightsProjectHub,
        [EnumMember(Value = "au_datacenter_enabled")]
        AuDataCenterEnabled,
        [EnumMember(Value = "windows_disable_fast_project_list")]
        DisableFastProjectList,
        [EnumMember(Value = "hide_build_tab_text")]
        HideBuildTabText,
        [EnumMember(Value = "windows_enable_build")]
        EnableBuildTab
    }
}
