/*
 * Property keys for analytics data: counts, durations, identifiers and project sizes, each given
 * its snake_case key by EnumMember. Renaming a member leaves the emitted key unchanged, but
 * editing a string changes it. Inserting a member shifts the numeric value of every later member.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;
using DordeTor.Library.Analytics;
using DordeTor.Library.Utils;
using Newtonsoft.Json;

namespace DordeTor.Library.DataModels
{
    public enum AnalyticsKey
    {
        [EnumMember(Value = "number_of_sheets")]
        NumberOfSheets,

        [EnumMember(Value = "number_of_annotations")]
        NumberOfAnnotations,

        [EnumMember(Value = "number_of_projects")]
        NumberOfProjects,

        /// <summary>
        /// Each member ending in Milliseconds has a key ending in _ms.
        /// </summary>
        [EnumMember(Value = "duration_ms")]
        DurationMilliseconds,

        [EnumMember(Value = "db_duration_ms")]
        DatabaseDurationMilliseconds,

        [EnumMember(Value = "api_duration_ms")]
        ApiDurationMilliseconds,

        [EnumMember(Value = "convert_duration_ms")]
        ConvertDurationMilliseconds,

        [EnumMember(Value = "annotations_duration_ms")]
        AnnotationsDurationMilliseconds,

        [EnumMember(Value = "rfis_duration_ms")]
        RfisDurationMilliseconds,

        [EnumMember(Value = "project_duration_ms")]
        ProjectDurationMilliseconds,

        /// <summary>
        /// ReloadDurationMilliseconds drops the word duration from its key, reload_ms.
        /// </summary>
        [EnumMember(Value = "reload_ms")]
        ReloadDurationMilliseconds,

        [EnumMember(Value = "project_uid")]
        ProjectUid,

        [EnumMember(Value = "sheet_uid")]
        SheetUid,

        /// <summary>
        /// The three ProjectDownload count keys leave out the word count; for example,
        /// ProjectDownloadPhotoCount is project_download_photos.
        /// </summary>
        [EnumMember(Value = "project_download_photos")]
        ProjectDownloadPhotoCount,

        [EnumMember(Value = "project_download_sheets")]
        ProjectDownloadSheetCount,

        [EnumMember(Value = "project_download_thumbnails")]
        ProjectDownloadThumbnailCount,

        /// <summary>
        /// Sync keys come in inserted, updated and deleted triples for sheets and for attachments.
        /// </summary>
        [EnumMember(Value = "project_sync_sheets_inserted")]
        ProjectSyncSheetsInserted,

        [EnumMember(Value = "project_sync_sheets_updated")]
        ProjectSyncSheetsUpdated,

        [EnumMember(Value = "project_sync_sheets_deleted")]
        ProjectSyncSheetsDeleted,

        [EnumMember(Value = "project_sync_attachments_inserted")]
        ProjectSyncAttachmentsInserted,

        [EnumMember(Value = "project_sync_attachments_updated")]
        ProjectSyncAttachmentsUpdated,

        [EnumMember(Value = "project_sync_attachments_deleted")]
        ProjectSyncAttachmentsDeleted,

        /// <summary>
        /// ProjectDBSize serializes as project_db_size.
        /// </summary>
        [EnumMember(Value = "project_db_size")]
        ProjectDBSize,

        [EnumMember(Value = "project_photos_count")]
        ProjectPhotosCount,

        [EnumMember(Value = "project_sheets_count")]
        ProjectSheetsCount,

        [EnumMember(Value = "project_tasks_count")]
        ProjectTasksCount
    }
}
