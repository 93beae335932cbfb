/*
 * Slugs for What's New entries, with the slug text carried by EnumMember. Many slugs differ from
 * the member name, so a lookup by slug must compare the EnumMember string and not the name.
 * Inserting a member shifts the numeric value of every later member.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.Analytics
{
    public enum WhatsNewSlugs
    {
        [EnumMember(Value = "rfi_quick_draft")]
        RfiQuickDraft,

        [EnumMember(Value = "mentions")]
        Mentions,

        [EnumMember(Value = "full_sheet_search")]
        FullSheetSearch,

        [EnumMember(Value = "subfolders")]
        Subfolders,

        [EnumMember(Value = "action_center")]
        ActionCenter,

        /// <summary>
        /// TaskReports and TaskLists use the issue_ prefix in their slugs.
        /// </summary>
        [EnumMember(Value = "issue_reports")]
        TaskReports,

        /// <summary>
        /// NavigationUpdate's slug is nav_update.
        /// </summary>
        [EnumMember(Value = "nav_update")]
        NavigationUpdate,

        /// <summary>
        /// A C# identifier cannot start with a digit, so the slug 360_photos sits on Photos360.
        /// </summary>
        [EnumMember(Value = "360_photos")]
        Photos360,

        [EnumMember(Value = "rfi")]
        Rfi,

        [EnumMember(Value = "batch_edit")]
        BatchEdit,

        [EnumMember(Value = "sheet_upload")]
        SheetUpload,

        [EnumMember(Value = "staple_packs")]
        StaplePacks,

        /// <summary>
        /// TeamAdministration's slug is team_admin.
        /// </summary>
        [EnumMember(Value = "team_admin")]
        TeamAdministration,

        [EnumMember(Value = "snapshot_markups")]
        SnapshotMarkups,

        /// <summary>
        /// PolygonCloud's slug is polycloud.
        /// </summary>
        [EnumMember(Value = "polycloud")]
        PolygonCloud,

        /// <summary>
        /// Printing, PublishToProject and UploadDocumentTypes use the slugs print_snapshots,
        /// publish_rename and document_types, which do not follow their names.
        /// </summary>
        [EnumMember(Value = "print_snapshots")]
        Printing,

        [EnumMember(Value = "publish_rename")]
        PublishToProject,

        [EnumMember(Value = "document_types")]
        UploadDocumentTypes,

        [EnumMember(Value = "sheet_compare_align")]
        SheetCompareAlignment,

        [EnumMember(Value = "sheet_compare")]
        SheetCompare,

        [EnumMember(Value = "issue_lists")]
        TaskLists,

        [EnumMember(Value = "user_initiated_feedback")]
        UserInitiatedFeedback,

        [EnumMember(Value = "layers")]
        Layers,

        [EnumMember(Value = "snapshots")]
        Snapshots,

        [EnumMember(Value = "polyline_and_polygon")]
        PolylineAndPolygon,

        [EnumMember(Value = "photo_log_and_markup")]
        PhotoLogAndMarkup,

        [EnumMember(Value = "snap_to_content")]
        SnapToContent,

        [EnumMember(Value = "related_links")]
        RelatedLinks,

        [EnumMember(Value = "field_reports")]
        FieldReports,

        [EnumMember(Value = "sheet_list")]
        SheetList
    }
}
