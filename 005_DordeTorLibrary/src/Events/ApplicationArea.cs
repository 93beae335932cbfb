/*
 * Names the part of the application an event came from, each with a fixed snake_case wire string.
 * Several event-args interfaces carry it as their Area property: dialog, entity, entity-selected,
 * edited, viewed and toast events.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum ApplicationArea
    {
        /// <summary>
        /// Undefined is first, so it is 0, and any unset Area reads as Undefined.
        /// </summary>
        [EnumMember(Value = "undefined")]
        Undefined,
        [EnumMember(Value = "sheet_view")]
        SheetView,
        [EnumMember(Value = "sheet_list")]
        SheetList,
        /// <summary>
        /// TaskLog is sent as "issue_log", the same string EntityCreationSource.TaskLog uses, so
        /// changing one alone would split the two in reports.
        /// </summary>
        [EnumMember(Value = "issue_log")]
        TaskLog,
        [EnumMember(Value = "attachment_log")]
        AttachmentLog,
        [EnumMember(Value = "login")]
        Login,
        [EnumMember(Value = "project_list")]
        ProjectList,
        [EnumMember(Value = "upgrade")]
        Upgrade,
        [EnumMember(Value = "rfi_log")]
        RfiLog,
        [EnumMember(Value = "team_management")]
        TeamManagement,
        [EnumMember(Value = "snapshot_list")]
        SnapshotList,
        [EnumMember(Value = "publish_log")]
        PublishLog,
        [EnumMember(Value = "whats_new_page")]
        WhatsNewPage,
        [EnumMember(Value = "settings_page")]
        SettingsPage,
        [EnumMember(Value = "photo_log")]
        PhotoLog,
        [EnumMember(Value = "action_center")]
        ActionCenter,
        [EnumMember(Value = "snap_to_dialog")]
        SnapToDialog,
        [EnumMember(Value = "photo_map")]
        PhotoMap,
        [EnumMember(Value = "project_loading")]
        ProjectLoading,
        [EnumMember(Value = "field_reports")]
        FieldReports,
        [EnumMember(Value = "photo_report")]
        PhotoReport,
        [EnumMember(Value = "project_hub")]
        ProjectHub,
        [EnumMember(Value = "project_history")]
        ProjectHistory,
        [EnumMember(Value = "root_cause_log")]
        RootCauseLog,
        [EnumMember(Value = "sheet_camera_markup")]
        SheetCameraMarkup
    }
}
