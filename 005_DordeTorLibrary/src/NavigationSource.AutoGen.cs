/*
 * Screens or actions a navigation can start from, each with a snake_case EnumMember string.
 * Several strings differ from the member names, so compare serialized values by string.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;

namespace DordeTor.Library
{
    public enum NavigationSource
    {
        [EnumMember(Value = "grid_view")]
        GridView,

        [EnumMember(Value = "list_view")]
        ListView,

        [EnumMember(Value = "sheet")]
        Sheet,

        [EnumMember(Value = "search")]
        Search,

        [EnumMember(Value = "link")]
        Link,

        [EnumMember(Value = "project")]
        Project,

        [EnumMember(Value = "attachment_log")]
        AttachmentLog,

        /// <summary>
        /// TaskLog serializes with the issue_ prefix, as issue_log, and so does TaskComment, as
        /// issue_comment.
        /// </summary>
        [EnumMember(Value = "issue_log")]
        TaskLog,

        /// <summary>
        /// Next and Previous serialize as navigate_forward and navigate_backward.
        /// </summary>
        [EnumMember(Value = "navigate_forward")]
        Next,

        [EnumMember(Value = "navigate_backward")]
        Previous,

        [EnumMember(Value = "rfi_log")]
        RfiLog,

        [EnumMember(Value = "team_management")]
        TeamManagement,

        /// <summary>
        /// SnapshotList serializes as snapshots, and PhotoLog below it as photo_gallery.
        /// </summary>
        [EnumMember(Value = "snapshots")]
        SnapshotList,

        [EnumMember(Value = "publish_log")]
        PublishLog,

        [EnumMember(Value = "field_report_log")]
        FieldReportLog,

        [EnumMember(Value = "issue_comment")]
        TaskComment,

        [EnumMember(Value = "action_center")]
        ActionCenter,

        [EnumMember(Value = "photo_gallery")]
        PhotoLog,

        [EnumMember(Value = "whats_new")]
        WhatsNew,

        [EnumMember(Value = "settings_tab")]
        SettingsTab,

        [EnumMember(Value = "photo_map")]
        PhotoMap,

        [EnumMember(Value = "rfi_comment")]
        RfiComment,

        [EnumMember(Value = "field_reports")]
        FieldReports,

        [EnumMember(Value = "project_hub")]
        ProjectHub,

        [EnumMember(Value = "project_history")]
        ProjectHistory,

        /// <summary>
        /// Unknown sits mid-list at value 25, so default(NavigationSource) is GridView, not
        /// Unknown, and inserting a member earlier in the list shifts Unknown's number.
        /// </summary>
        [EnumMember(Value = "unknown")]
        Unknown,

        [EnumMember(Value = "photo_detail")]
        PhotoDetail,

        [EnumMember(Value = "view")]
        View
    }
}
