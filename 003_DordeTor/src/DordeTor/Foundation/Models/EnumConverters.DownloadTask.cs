/*
 * Converts a native download-task enum value, which arrives as a struct holding a pointer, into
 * the managed DownloadTask enum. The single extension method first rejects a zero pointer. It then
 * fetches every entry of the Kotlin-side enum class and wraps each one in a disposable handle that
 * lives only for the call. It compares the incoming pointer with each handle's Pinned pointer in a
 * fixed order and returns the managed member paired with the first equal one. Every handle is
 * disposed when the method leaves, whether it returns or throws, and a pointer that matches no
 * entry ends in NotImplementedException.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Models
{
  internal static partial class EnumConverters
  {
    /// <summary>
    /// This is an extension method on the interop struct, so callers write value.ToManaged(). Each
    /// call does one null check, 102 Get().Wrap() acquisitions no matter what the answer is, up to
    /// 102 pointer comparisons, and then 102 disposals. A match depends only on pointer identity,
    /// not on the entry's name or ordinal. A value whose pointer differs from the handle's pointer
    /// for its entry will not match that entry, even if both denote the same entry.
    /// </summary>
    public static DownloadTask ToManaged(this CodeGen.SyncProjectDownloadTask__Internal type)
    {
      // The zero check runs before any handle is acquired. A null input therefore costs only this
      // comparison and fails with ArgumentNullException naming the parameter. It does not run
      // through every comparison and end in the NotImplementedException at the bottom.
      if (type.pinned == IntPtr.Zero)
      {
        throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.SyncProjectDownloadTask__Internal was null");
      }
      // The enum class accessor is looked up through the library's static instance on every call
      // rather than kept in a field. Each of its members used below has a Get() that yields one
      // entry, and Wrap() turns that entry into a disposable handle exposing Pinned.
      var kotlinEnumClass = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask;

      // All 102 handles are acquired here, in this order, before the first comparison runs, even
      // when the answer turns out to be the first entry. The stacked using statements dispose them
      // in reverse order when the block exits by return or throw. If a Get() or Wrap() partway
      // down throws, only the handles already acquired are disposed, and the exception propagates
      // with no result. A new entry needs both a using line here and a matching if below, and
      // nothing in the language forces either one to exist.
      using (var COMMENT = kotlinEnumClass.comment.Get().Wrap())
      using (var UNREAD_COMMENTS = kotlinEnumClass.unread_Comments.Get().Wrap())
      using (var DOCUMENT = kotlinEnumClass.document.Get().Wrap())
      using (var BIM_LOCATION = kotlinEnumClass.bim_Location.Get().Wrap())
      using (var RESTRICTED_USER = kotlinEnumClass.restricted_User.Get().Wrap())
      using (var PROJECT_ENTITLEMENT = kotlinEnumClass.project_Entitlement.Get().Wrap())
      using (var EVENT = kotlinEnumClass.@event.Get().Wrap())
      using (var ISSUE_LIST = kotlinEnumClass.issue_List.Get().Wrap())
      using (var PROJECT_FLAGS = kotlinEnumClass.project_Flags.Get().Wrap())
      using (var PROJECT_DIGEST = kotlinEnumClass.project_Digest.Get().Wrap())
      using (var USER = kotlinEnumClass.user.Get().Wrap())
      using (var SHEET_TEXT = kotlinEnumClass.sheet_Text.Get().Wrap())
      using (var HISTORY_SET = kotlinEnumClass.history_Set.Get().Wrap())
      using (var VERSION_SET = kotlinEnumClass.version_Set.Get().Wrap())
      using (var SNAPSHOT = kotlinEnumClass.snapshot.Get().Wrap())
      using (var WEATHER = kotlinEnumClass.weather.Get().Wrap())
      using (var STAMP_META = kotlinEnumClass.stamp_Meta.Get().Wrap())
      using (var UPLOAD_GROUP = kotlinEnumClass.upload_Group.Get().Wrap())
      using (var USER_EVENT = kotlinEnumClass.user_Event.Get().Wrap())
      using (var TASK = kotlinEnumClass.task.Get().Wrap())
      using (var USER_GROUP = kotlinEnumClass.user_Group.Get().Wrap())
      using (var RFI = kotlinEnumClass.rfi.Get().Wrap())
      using (var SUBMITTALS = kotlinEnumClass.submittals.Get().Wrap())
      using (var GGSUBMITTALS_METADATA = kotlinEnumClass.ggsubmittals_Metadata.Get().Wrap())
      using (var GG_SUBMITTALS_USER_ME = kotlinEnumClass.gg_Submittals_User_Me.Get().Wrap())
      using (var GGSUBMITTALS = kotlinEnumClass.ggsubmittals.Get().Wrap())
      using (var GG_SUBMITTALS_SYNC_STATUS = kotlinEnumClass.gg_Submittals_Sync_Status.Get().Wrap())
      using (var GG_MEETINGS_SYNC_STATUS = kotlinEnumClass.gg_Meetings_Sync_Status.Get().Wrap())
      using (var GG_MEETINGS = kotlinEnumClass.gg_Meetings.Get().Wrap())
      using (var GG_MEETINGS_TOPICS = kotlinEnumClass.gg_Meetings_Topics.Get().Wrap())
      using (var GG_MEETINGS_ITEMS = kotlinEnumClass.gg_Meetings_Items.Get().Wrap())
      using (var GG_MEETINGS_PARTICIPANTS = kotlinEnumClass.gg_Meetings_Participants.Get().Wrap())
      using (var GG_MEETINGS_ASSIGNEES = kotlinEnumClass.gg_Meetings_Assignees.Get().Wrap())
      using (var SHEET = kotlinEnumClass.sheet.Get().Wrap())
      using (var PROJECT_DOCUMENTS_SETTINGS_FAKE_SYNC_STATUS = kotlinEnumClass.project_Documents_Settings_Fake_Sync_Status.Get().Wrap())
      using (var GG_SHEET_SYNC_STATUS = kotlinEnumClass.gg_Sheet_Sync_Status.Get().Wrap())
      using (var GG_RFI_SYNC_STATUS = kotlinEnumClass.gg_Rfi_Sync_Status.Get().Wrap())
      using (var GG_SHEET_FAVORITE = kotlinEnumClass.gg_Sheet_Favorite.Get().Wrap())
      using (var GG_SHEET = kotlinEnumClass.gg_Sheet.Get().Wrap())
      using (var SHEET_PERMISSION = kotlinEnumClass.sheet_Permission.Get().Wrap())
      using (var GG_SHEET_HISTORY = kotlinEnumClass.gg_Sheet_History.Get().Wrap())
      using (var GG_VERSION_SET = kotlinEnumClass.gg_Version_Set.Get().Wrap())
      using (var GG_SHEET_TEXT_SYNC_STATUS = kotlinEnumClass.gg_Sheet_Text_Sync_Status.Get().Wrap())
      using (var GG_SHEET_TEXT = kotlinEnumClass.gg_Sheet_Text.Get().Wrap())
      using (var GG_DOCUMENT = kotlinEnumClass.gg_Document.Get().Wrap())
      using (var GG_FOLDER = kotlinEnumClass.gg_Folder.Get().Wrap())
      using (var BIM_MODEL = kotlinEnumClass.bim_Model.Get().Wrap())
      using (var ANNOTATION_DIGEST = kotlinEnumClass.annotation_Digest.Get().Wrap())
      using (var ANNOTATION_V2 = kotlinEnumClass.annotation_V2.Get().Wrap())
      using (var LAYER = kotlinEnumClass.layer.Get().Wrap())
      using (var SURFACE = kotlinEnumClass.surface.Get().Wrap())
      using (var GG_PHOTO_SYNC_STATUS = kotlinEnumClass.gg_Photo_Sync_Status.Get().Wrap())
      using (var PHOTO_SYNC_STATUS = kotlinEnumClass.photo_Sync_Status.Get().Wrap())
      using (var PHOTO = kotlinEnumClass.photo.Get().Wrap())
      using (var FIELD_REPORT = kotlinEnumClass.field_Report.Get().Wrap())
      using (var ROOT_CAUSE = kotlinEnumClass.root_Cause.Get().Wrap())
      using (var RELATIONSHIP_SYNC_STATUS = kotlinEnumClass.relationship_Sync_Status.Get().Wrap())
      using (var RELATIONSHIP = kotlinEnumClass.relationship.Get().Wrap())
      using (var GGUSER = kotlinEnumClass.gguser.Get().Wrap())
      using (var GGCOMPANY = kotlinEnumClass.ggcompany.Get().Wrap())
      using (var GGROLE = kotlinEnumClass.ggrole.Get().Wrap())
      using (var RFI_ATTACHMENT = kotlinEnumClass.rfi_Attachment.Get().Wrap())
      using (var GG_RFI_LIST = kotlinEnumClass.gg_Rfi_List.Get().Wrap())
      using (var GG_RFI_COMMENTS = kotlinEnumClass.gg_Rfi_Comments.Get().Wrap())
      using (var GG_RFI_USER_ME = kotlinEnumClass.gg_Rfi_User_Me.Get().Wrap())
      using (var GG_RFI_CUSTOM_ATTRIBUTES = kotlinEnumClass.gg_Rfi_Custom_Attributes.Get().Wrap())
      using (var PROGRESS_TRACKING_SYNC_STATUS = kotlinEnumClass.progress_Tracking_Sync_Status.Get().Wrap())
      using (var PROGRESS_TRACKING = kotlinEnumClass.progress_Tracking.Get().Wrap())
      using (var GG_ISSUE_SYNC_STATUS = kotlinEnumClass.gg_Issue_Sync_Status.Get().Wrap())
      using (var GG_ROOT_CAUSE = kotlinEnumClass.gg_Root_Cause.Get().Wrap())
      using (var GG_ISSUE_STATUS = kotlinEnumClass.gg_Issue_Status.Get().Wrap())
      using (var GG_ISSUE_CATEGORY = kotlinEnumClass.gg_Issue_Category.Get().Wrap())
      using (var GG_ISSUE_CUSTOM_FIELD_DEFINITION = kotlinEnumClass.gg_Issue_Custom_Field_Definition.Get().Wrap())
      using (var GG_ISSUE_CUSTOM_FIELD_MAPPING = kotlinEnumClass.gg_Issue_Custom_Field_Mapping.Get().Wrap())
      using (var GG_ISSUE_PERMISSION = kotlinEnumClass.gg_Issue_Permission.Get().Wrap())
      using (var GG_ISSUE_COMMENTS = kotlinEnumClass.gg_Issue_Comments.Get().Wrap())
      using (var GGISSUE = kotlinEnumClass.ggissue.Get().Wrap())
      using (var GG_PHOTO = kotlinEnumClass.gg_Photo.Get().Wrap())
      using (var MISSING_REFERENCES = kotlinEnumClass.missing_References.Get().Wrap())
      using (var GG_ASSETS_SYNC_STATUS = kotlinEnumClass.gg_Assets_Sync_Status.Get().Wrap())
      using (var GG_ASSET = kotlinEnumClass.gg_Asset.Get().Wrap())
      using (var GG_ASSET_CATEGORY = kotlinEnumClass.gg_Asset_Category.Get().Wrap())
      using (var GG_ASSET_STATUS = kotlinEnumClass.gg_Asset_Status.Get().Wrap())
      using (var GG_ASSET_CUSTOM_ATTRIBUTE = kotlinEnumClass.gg_Asset_Custom_Attribute.Get().Wrap())
      using (var GG_ASSET_CUSTOM_ATTRIBUTE_CATEGORY = kotlinEnumClass.gg_Asset_Custom_Attribute_Category.Get().Wrap())
      using (var GG_ASSET_STATUS_SET = kotlinEnumClass.gg_Asset_Status_Set.Get().Wrap())
      using (var GG_ASSET_CATEGORY_STATUS_SET = kotlinEnumClass.gg_Asset_Category_Status_Set.Get().Wrap())
      using (var GG_ASSET_PERMISSION = kotlinEnumClass.gg_Asset_Permission.Get().Wrap())
      using (var GG_LOCATION = kotlinEnumClass.gg_Location.Get().Wrap())
      using (var PG_PHOTO_TAG = kotlinEnumClass.pg_Photo_Tag.Get().Wrap())
      using (var GG_PHOTO_TAG_SYNC_STATUS = kotlinEnumClass.gg_Photo_Tag_Sync_Status.Get().Wrap())
      using (var GG_PHOTO_TAG = kotlinEnumClass.gg_Photo_Tag.Get().Wrap())
      using (var SCHEDULE_SYNC_STATUS = kotlinEnumClass.schedule_Sync_Status.Get().Wrap())
      using (var SCHEDULE = kotlinEnumClass.schedule.Get().Wrap())
      using (var SCHEDULE_ACTIVITIES = kotlinEnumClass.schedule_Activities.Get().Wrap())
      using (var SCHEDULE_DEPENDENCIES = kotlinEnumClass.schedule_Dependencies.Get().Wrap())
      using (var SCHEDULE_ACTIVITY_CODES = kotlinEnumClass.schedule_Activity_Codes.Get().Wrap())
      using (var MODEL_SYNC_STATUS = kotlinEnumClass.model_Sync_Status.Get().Wrap())
      using (var MODEL_VERSION = kotlinEnumClass.model_Version.Get().Wrap())
      using (var MODEL_LINEAGE = kotlinEnumClass.model_Lineage.Get().Wrap())
      using (var VIEWABLE_CLEANUP = kotlinEnumClass.viewable_Cleanup.Get().Wrap())
      using (var VIEWABLE_CLEANUP_TEMPORARY = kotlinEnumClass.viewable_Cleanup_Temporary.Get().Wrap())
      {
        // Comparisons run from top to bottom and the first equal pointer wins. If two handles ever
        // exposed the same Pinned value, the earlier if would shadow the later one. For example,
        // an input equal to COMMENT.Pinned returns after one comparison, while one equal to
        // VIEWABLE_CLEANUP_TEMPORARY.Pinned needs all 102.
        if (type.pinned == COMMENT.Pinned)
        {
          // Returning from inside the using block still disposes every handle acquired above
          // before control reaches the caller. The returned value is a plain managed enum that
          // does not depend on any handle staying alive.
          return DownloadTask.Comment;
        }
        if (type.pinned == UNREAD_COMMENTS.Pinned)
        {
          return DownloadTask.UnreadComments;
        }
        // Each branch pairs one handle with the managed member of the same words: the underscores
        // are dropped and each part is capitalized, so DOCUMENT gives Document and ANNOTATION_V2
        // gives AnnotationV2. Following that pattern keeps a new pair easy to check by eye.
        if (type.pinned == DOCUMENT.Pinned)
        {
          return DownloadTask.Document;
        }
        if (type.pinned == BIM_LOCATION.Pinned)
        {
          return DownloadTask.BimLocation;
        }
        if (type.pinned == RESTRICTED_USER.Pinned)
        {
          return DownloadTask.RestrictedUser;
        }
        if (type.pinned == PROJECT_ENTITLEMENT.Pinned)
        {
          return DownloadTask.ProjectEntitlement;
        }
        if (type.pinned == EVENT.Pinned)
        {
          return DownloadTask.Event;
        }
        if (type.pinned == ISSUE_LIST.Pinned)
        {
          return DownloadTask.IssueList;
        }
        if (type.pinned == PROJECT_FLAGS.Pinned)
        {
          return DownloadTask.ProjectFlags;
        }
        if (type.pinned == PROJECT_DIGEST.Pinned)
        {
          return DownloadTask.ProjectDigest;
        }
        // USER here and GGUSER further down are separate handles with separate managed members.
        // Only the pointer decides which one matches, so similar names cannot cause a wrong
        // result.
        if (type.pinned == USER.Pinned)
        {
          return DownloadTask.User;
        }
        if (type.pinned == SHEET_TEXT.Pinned)
        {
          return DownloadTask.SheetText;
        }
        if (type.pinned == HISTORY_SET.Pinned)
        {
          return DownloadTask.HistorySet;
        }
        if (type.pinned == VERSION_SET.Pinned)
        {
          return DownloadTask.VersionSet;
        }
        if (type.pinned == SNAPSHOT.Pinned)
        {
          return DownloadTask.Snapshot;
        }
        // Worked example: a pointer equal to WEATHER.Pinned fails the fifteen checks from COMMENT
        // through SNAPSHOT and returns DownloadTask.Weather on the sixteenth comparison.
        if (type.pinned == WEATHER.Pinned)
        {
          return DownloadTask.Weather;
        }
        if (type.pinned == STAMP_META.Pinned)
        {
          return DownloadTask.StampMeta;
        }
        if (type.pinned == UPLOAD_GROUP.Pinned)
        {
          return DownloadTask.UploadGroup;
        }
        if (type.pinned == USER_EVENT.Pinned)
        {
          return DownloadTask.UserEvent;
        }
        if (type.pinned == TASK.Pinned)
        {
          return DownloadTask.Task;
        }
        if (type.pinned == USER_GROUP.Pinned)
        {
          return DownloadTask.UserGroup;
        }
        // RFI, RFI_ATTACHMENT and the GG_RFI entries further down share a prefix but are distinct
        // handles. A shared prefix never affects matching, which looks only at Pinned.
        if (type.pinned == RFI.Pinned)
        {
          return DownloadTask.Rfi;
        }
        if (type.pinned == SUBMITTALS.Pinned)
        {
          return DownloadTask.Submittals;
        }
        // GGSUBMITTALS_METADATA and GGSUBMITTALS are checked separately, with
        // GG_SUBMITTALS_USER_ME between them. Reordering these ifs would not change any result as
        // long as every handle's pointer is distinct, because each pointer can equal only one of
        // them.
        if (type.pinned == GGSUBMITTALS_METADATA.Pinned)
        {
          return DownloadTask.GgsubmittalsMetadata;
        }
        if (type.pinned == GG_SUBMITTALS_USER_ME.Pinned)
        {
          return DownloadTask.GgSubmittalsUserMe;
        }
        if (type.pinned == GGSUBMITTALS.Pinned)
        {
          return DownloadTask.Ggsubmittals;
        }
        if (type.pinned == GG_SUBMITTALS_SYNC_STATUS.Pinned)
        {
          return DownloadTask.GgSubmittalsSyncStatus;
        }
        if (type.pinned == GG_MEETINGS_SYNC_STATUS.Pinned)
        {
          return DownloadTask.GgMeetingsSyncStatus;
        }
        if (type.pinned == GG_MEETINGS.Pinned)
        {
          return DownloadTask.GgMeetings;
        }
        if (type.pinned == GG_MEETINGS_TOPICS.Pinned)
        {
          return DownloadTask.GgMeetingsTopics;
        }
        if (type.pinned == GG_MEETINGS_ITEMS.Pinned)
        {
          return DownloadTask.GgMeetingsItems;
        }
        if (type.pinned == GG_MEETINGS_PARTICIPANTS.Pinned)
        {
          return DownloadTask.GgMeetingsParticipants;
        }
        if (type.pinned == GG_MEETINGS_ASSIGNEES.Pinned)
        {
          return DownloadTask.GgMeetingsAssignees;
        }
        if (type.pinned == SHEET.Pinned)
        {
          return DownloadTask.Sheet;
        }
        // The entry name is used exactly as the enum class exposes it. The managed member on the
        // next line follows the same underscore-free spelling as every other pair.
        if (type.pinned == PROJECT_DOCUMENTS_SETTINGS_FAKE_SYNC_STATUS.Pinned)
        {
          return DownloadTask.ProjectDocumentsSettingsFakeSyncStatus;
        }
        if (type.pinned == GG_SHEET_SYNC_STATUS.Pinned)
        {
          return DownloadTask.GgSheetSyncStatus;
        }
        if (type.pinned == GG_RFI_SYNC_STATUS.Pinned)
        {
          return DownloadTask.GgRfiSyncStatus;
        }
        if (type.pinned == GG_SHEET_FAVORITE.Pinned)
        {
          return DownloadTask.GgSheetFavorite;
        }
        if (type.pinned == GG_SHEET.Pinned)
        {
          return DownloadTask.GgSheet;
        }
        if (type.pinned == SHEET_PERMISSION.Pinned)
        {
          return DownloadTask.SheetPermission;
        }
        if (type.pinned == GG_SHEET_HISTORY.Pinned)
        {
          return DownloadTask.GgSheetHistory;
        }
        if (type.pinned == GG_VERSION_SET.Pinned)
        {
          return DownloadTask.GgVersionSet;
        }
        if (type.pinned == GG_SHEET_TEXT_SYNC_STATUS.Pinned)
        {
          return DownloadTask.GgSheetTextSyncStatus;
        }
        if (type.pinned == GG_SHEET_TEXT.Pinned)
        {
          return DownloadTask.GgSheetText;
        }
        // GG_DOCUMENT is comparison 45, so even mid-chain inputs pay for every handle acquired
        // above as well as the comparisons before their own.
        if (type.pinned == GG_DOCUMENT.Pinned)
        {
          return DownloadTask.GgDocument;
        }
        if (type.pinned == GG_FOLDER.Pinned)
        {
          return DownloadTask.GgFolder;
        }
        if (type.pinned == BIM_MODEL.Pinned)
        {
          return DownloadTask.BimModel;
        }
        if (type.pinned == ANNOTATION_DIGEST.Pinned)
        {
          return DownloadTask.AnnotationDigest;
        }
        if (type.pinned == ANNOTATION_V2.Pinned)
        {
          return DownloadTask.AnnotationV2;
        }
        if (type.pinned == LAYER.Pinned)
        {
          return DownloadTask.Layer;
        }
        if (type.pinned == SURFACE.Pinned)
        {
          return DownloadTask.Surface;
        }
        // GG_PHOTO_SYNC_STATUS and PHOTO_SYNC_STATUS map to two different managed members.
        // Swapping the return values of these two branches would silently mislabel both, and
        // neither the compiler nor this method detects it.
        if (type.pinned == GG_PHOTO_SYNC_STATUS.Pinned)
        {
          return DownloadTask.GgPhotoSyncStatus;
        }
        if (type.pinned == PHOTO_SYNC_STATUS.Pinned)
        {
          return DownloadTask.PhotoSyncStatus;
        }
        if (type.pinned == PHOTO.Pinned)
        {
          return DownloadTask.Photo;
        }
        if (type.pinned == FIELD_REPORT.Pinned)
        {
          return DownloadTask.FieldReport;
        }
        if (type.pinned == ROOT_CAUSE.Pinned)
        {
          return DownloadTask.RootCause;
        }
        if (type.pinned == RELATIONSHIP_SYNC_STATUS.Pinned)
        {
          return DownloadTask.RelationshipSyncStatus;
        }
        if (type.pinned == RELATIONSHIP.Pinned)
        {
          return DownloadTask.Relationship;
        }
        // GGUSER is the fifty-ninth check. Its managed member keeps the unsplit spelling Gguser,
        // because the source entry has no underscore between the parts.
        if (type.pinned == GGUSER.Pinned)
        {
          return DownloadTask.Gguser;
        }
        if (type.pinned == GGCOMPANY.Pinned)
        {
          return DownloadTask.Ggcompany;
        }
        if (type.pinned == GGROLE.Pinned)
        {
          return DownloadTask.Ggrole;
        }
        if (type.pinned == RFI_ATTACHMENT.Pinned)
        {
          return DownloadTask.RfiAttachment;
        }
        if (type.pinned == GG_RFI_LIST.Pinned)
        {
          return DownloadTask.GgRfiList;
        }
        if (type.pinned == GG_RFI_COMMENTS.Pinned)
        {
          return DownloadTask.GgRfiComments;
        }
        if (type.pinned == GG_RFI_USER_ME.Pinned)
        {
          return DownloadTask.GgRfiUserMe;
        }
        if (type.pinned == GG_RFI_CUSTOM_ATTRIBUTES.Pinned)
        {
          return DownloadTask.GgRfiCustomAttributes;
        }
        if (type.pinned == PROGRESS_TRACKING_SYNC_STATUS.Pinned)
        {
          return DownloadTask.ProgressTrackingSyncStatus;
        }
        if (type.pinned == PROGRESS_TRACKING.Pinned)
        {
          return DownloadTask.ProgressTracking;
        }
        if (type.pinned == GG_ISSUE_SYNC_STATUS.Pinned)
        {
          return DownloadTask.GgIssueSyncStatus;
        }
        if (type.pinned == GG_ROOT_CAUSE.Pinned)
        {
          return DownloadTask.GgRootCause;
        }
        if (type.pinned == GG_ISSUE_STATUS.Pinned)
        {
          return DownloadTask.GgIssueStatus;
        }
        if (type.pinned == GG_ISSUE_CATEGORY.Pinned)
        {
          return DownloadTask.GgIssueCategory;
        }
        if (type.pinned == GG_ISSUE_CUSTOM_FIELD_DEFINITION.Pinned)
        {
          return DownloadTask.GgIssueCustomFieldDefinition;
        }
        if (type.pinned == GG_ISSUE_CUSTOM_FIELD_MAPPING.Pinned)
        {
          return DownloadTask.GgIssueCustomFieldMapping;
        }
        if (type.pinned == GG_ISSUE_PERMISSION.Pinned)
        {
          return DownloadTask.GgIssuePermission;
        }
        if (type.pinned == GG_ISSUE_COMMENTS.Pinned)
        {
          return DownloadTask.GgIssueComments;
        }
        // GGISSUE is checked after the eight GG_ISSUE entries and maps to Ggissue. It has its own
        // handle, so it cannot be confused with GG_ISSUE_COMMENTS just above.
        if (type.pinned == GGISSUE.Pinned)
        {
          return DownloadTask.Ggissue;
        }
        if (type.pinned == GG_PHOTO.Pinned)
        {
          return DownloadTask.GgPhoto;
        }
        if (type.pinned == MISSING_REFERENCES.Pinned)
        {
          return DownloadTask.MissingReferences;
        }
        if (type.pinned == GG_ASSETS_SYNC_STATUS.Pinned)
        {
          return DownloadTask.GgAssetsSyncStatus;
        }
        if (type.pinned == GG_ASSET.Pinned)
        {
          return DownloadTask.GgAsset;
        }
        if (type.pinned == GG_ASSET_CATEGORY.Pinned)
        {
          return DownloadTask.GgAssetCategory;
        }
        if (type.pinned == GG_ASSET_STATUS.Pinned)
        {
          return DownloadTask.GgAssetStatus;
        }
        if (type.pinned == GG_ASSET_CUSTOM_ATTRIBUTE.Pinned)
        {
          return DownloadTask.GgAssetCustomAttribute;
        }
        if (type.pinned == GG_ASSET_CUSTOM_ATTRIBUTE_CATEGORY.Pinned)
        {
          return DownloadTask.GgAssetCustomAttributeCategory;
        }
        if (type.pinned == GG_ASSET_STATUS_SET.Pinned)
        {
          return DownloadTask.GgAssetStatusSet;
        }
        if (type.pinned == GG_ASSET_CATEGORY_STATUS_SET.Pinned)
        {
          return DownloadTask.GgAssetCategoryStatusSet;
        }
        if (type.pinned == GG_ASSET_PERMISSION.Pinned)
        {
          return DownloadTask.GgAssetPermission;
        }
        if (type.pinned == GG_LOCATION.Pinned)
        {
          return DownloadTask.GgLocation;
        }
        // PG_PHOTO_TAG maps to PgPhotoTag, a member separate from GgPhotoTag, which is checked two
        // comparisons later. Each name stands as written.
        if (type.pinned == PG_PHOTO_TAG.Pinned)
        {
          return DownloadTask.PgPhotoTag;
        }
        if (type.pinned == GG_PHOTO_TAG_SYNC_STATUS.Pinned)
        {
          return DownloadTask.GgPhotoTagSyncStatus;
        }
        if (type.pinned == GG_PHOTO_TAG.Pinned)
        {
          return DownloadTask.GgPhotoTag;
        }
        if (type.pinned == SCHEDULE_SYNC_STATUS.Pinned)
        {
          return DownloadTask.ScheduleSyncStatus;
        }
        if (type.pinned == SCHEDULE.Pinned)
        {
          return DownloadTask.Schedule;
        }
        if (type.pinned == SCHEDULE_ACTIVITIES.Pinned)
        {
          return DownloadTask.ScheduleActivities;
        }
        if (type.pinned == SCHEDULE_DEPENDENCIES.Pinned)
        {
          return DownloadTask.ScheduleDependencies;
        }
        if (type.pinned == SCHEDULE_ACTIVITY_CODES.Pinned)
        {
          return DownloadTask.ScheduleActivityCodes;
        }
        // MODEL_SYNC_STATUS is comparison 98, so values near the end of the chain pay almost the
        // full comparison cost. Moving an if earlier shortens only the comparisons, not the
        // acquisitions, because every handle is taken before any check runs.
        if (type.pinned == MODEL_SYNC_STATUS.Pinned)
        {
          return DownloadTask.ModelSyncStatus;
        }
        if (type.pinned == MODEL_VERSION.Pinned)
        {
          return DownloadTask.ModelVersion;
        }
        if (type.pinned == MODEL_LINEAGE.Pinned)
        {
          return DownloadTask.ModelLineage;
        }
        if (type.pinned == VIEWABLE_CLEANUP.Pinned)
        {
          return DownloadTask.ViewableCleanup;
        }
        // This is the last of the 102 checks. The using list and this chain stay in one-to-one
        // correspondence, with each handle tested exactly once.
        if (type.pinned == VIEWABLE_CLEANUP_TEMPORARY.Pinned)
        {
          return DownloadTask.ViewableCleanupTemporary;
        }
        // This line is reached only by a non-zero pointer that equals none of the 102 handles'
        // Pinned values, such as an entry the enum class exposes but this method never fetches.
        // The handles are disposed as the exception leaves the block. Callers see
        // NotImplementedException for an unrecognised value, and ArgumentNullException only for a
        // zero pointer.
        throw new System.NotImplementedException("Not implemented");
      }
    }
  }
}
