/*
 * Converts a managed DownloadTask enum value into the matching Kotlin-side downloadTask entry and
 * converts a native SyncProjectDownloadTask__Internal back into a nullable managed value. The
 * forward direction is a switch with one case per DownloadTask member. Each case reads a property
 * reached through Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask, takes
 * its value with Get(), and wraps it with Wrap() into a KotlinRef. Cases are matched by member
 * name, not by numeric enum value, so renumbering the enum leaves the mapping intact but renaming
 * either side does not. The reverse direction treats a native value whose pinned pointer is
 * IntPtr.Zero as absent and otherwise defers to ToManaged.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Extension method, so callers write task.ToNative(). Nothing is cached here: every call
        /// walks the accessor chain from Lib.instance again and calls Get() and Wrap() anew, so the
        /// cost and result depend on those members at call time. Because DownloadTask is an enum,
        /// the argument cannot be null; the only unmatched inputs are values outside the listed
        /// members.
        /// </summary>
        public static KotlinRef<SyncProjectDownloadTask__Internal> ToNative(this DownloadTask type)
        {
            // A switch on an enum matches by value, so the order of the cases has no effect on
            // which branch runs. What matters is that each member has exactly one case, and the
            // compiler rejects a repeated case label. Every case returns directly, so no branch
            // falls through to the next.
            switch (type)
            {
                case DownloadTask.Comment: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.comment.Get().Wrap();
                // The Kotlin property names follow the enum member's words with the first word
                // lower-cased and underscores between words. For example, UnreadComments becomes
                // unread_Comments. A single-word member such as Comment simply becomes comment.
                case DownloadTask.UnreadComments: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.unread_Comments.Get().Wrap();
                case DownloadTask.Document: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.document.Get().Wrap();
                case DownloadTask.BimLocation: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.bim_Location.Get().Wrap();
                case DownloadTask.RestrictedUser: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.restricted_User.Get().Wrap();
                case DownloadTask.ProjectEntitlement: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.project_Entitlement.Get().Wrap();
                // event is a reserved C# keyword, so the Kotlin property of that name must be
                // written with the @ verbatim prefix. The @ only lets the identifier compile; the
                // member being accessed is still named event.
                case DownloadTask.Event: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.@event.Get().Wrap();
                case DownloadTask.IssueList: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.issue_List.Get().Wrap();
                case DownloadTask.ProjectFlags: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.project_Flags.Get().Wrap();
                case DownloadTask.ProjectDigest: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.project_Digest.Get().Wrap();
                case DownloadTask.User: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.user.Get().Wrap();
                case DownloadTask.SheetText: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.sheet_Text.Get().Wrap();
                case DownloadTask.HistorySet: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.history_Set.Get().Wrap();
                case DownloadTask.VersionSet: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.version_Set.Get().Wrap();
                case DownloadTask.Snapshot: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.snapshot.Get().Wrap();
                case DownloadTask.Weather: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.weather.Get().Wrap();
                case DownloadTask.StampMeta: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.stamp_Meta.Get().Wrap();
                case DownloadTask.UploadGroup: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.upload_Group.Get().Wrap();
                case DownloadTask.UserEvent: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.user_Event.Get().Wrap();
                case DownloadTask.Task: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.task.Get().Wrap();
                case DownloadTask.UserGroup: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.user_Group.Get().Wrap();
                case DownloadTask.Rfi: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.rfi.Get().Wrap();
                case DownloadTask.Submittals: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.submittals.Get().Wrap();
                // Spellings here do not follow one rule. GgsubmittalsMetadata maps to
                // ggsubmittals_Metadata, with no underscore after gg, while GgSubmittalsUserMe on
                // the next case maps to gg_Submittals_User_Me. Each target has to be copied from
                // the enum member's own casing rather than inferred from its neighbours.
                case DownloadTask.GgsubmittalsMetadata: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.ggsubmittals_Metadata.Get().Wrap();
                case DownloadTask.GgSubmittalsUserMe: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Submittals_User_Me.Get().Wrap();
                // Ggsubmittals and GgSubmittalsSyncStatus are separate members with separate
                // targets: ggsubmittals versus gg_Submittals_Sync_Status. A mistyped target name
                // does not compile against the Kotlin accessor object, so spelling errors show up
                // at build time rather than at run time.
                case DownloadTask.Ggsubmittals: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.ggsubmittals.Get().Wrap();
                case DownloadTask.GgSubmittalsSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Submittals_Sync_Status.Get().Wrap();
                case DownloadTask.GgMeetingsSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Meetings_Sync_Status.Get().Wrap();
                case DownloadTask.GgMeetings: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Meetings.Get().Wrap();
                case DownloadTask.GgMeetingsTopics: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Meetings_Topics.Get().Wrap();
                case DownloadTask.GgMeetingsItems: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Meetings_Items.Get().Wrap();
                case DownloadTask.GgMeetingsParticipants: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Meetings_Participants.Get().Wrap();
                case DownloadTask.GgMeetingsAssignees: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Meetings_Assignees.Get().Wrap();
                case DownloadTask.Sheet: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.sheet.Get().Wrap();
                // Long names follow the same word-by-word pattern.
                // ProjectDocumentsSettingsFakeSyncStatus becomes
                // project_Documents_Settings_Fake_Sync_Status, with every word after the first
                // keeping its capital.
                case DownloadTask.ProjectDocumentsSettingsFakeSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.project_Documents_Settings_Fake_Sync_Status.Get().Wrap();
                case DownloadTask.GgSheetSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Sheet_Sync_Status.Get().Wrap();
                case DownloadTask.GgRfiSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Rfi_Sync_Status.Get().Wrap();
                case DownloadTask.GgSheetFavorite: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Sheet_Favorite.Get().Wrap();
                case DownloadTask.GgSheet: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Sheet.Get().Wrap();
                case DownloadTask.SheetPermission: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.sheet_Permission.Get().Wrap();
                case DownloadTask.GgSheetHistory: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Sheet_History.Get().Wrap();
                case DownloadTask.GgVersionSet: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Version_Set.Get().Wrap();
                case DownloadTask.GgSheetTextSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Sheet_Text_Sync_Status.Get().Wrap();
                case DownloadTask.GgSheetText: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Sheet_Text.Get().Wrap();
                case DownloadTask.GgDocument: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Document.Get().Wrap();
                case DownloadTask.GgFolder: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Folder.Get().Wrap();
                case DownloadTask.BimModel: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.bim_Model.Get().Wrap();
                case DownloadTask.AnnotationDigest: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.annotation_Digest.Get().Wrap();
                // A trailing version number is treated as its own word. AnnotationV2 becomes
                // annotation_V2, not annotationV2.
                case DownloadTask.AnnotationV2: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.annotation_V2.Get().Wrap();
                case DownloadTask.Layer: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.layer.Get().Wrap();
                case DownloadTask.Surface: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.surface.Get().Wrap();
                case DownloadTask.GgPhotoSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Photo_Sync_Status.Get().Wrap();
                case DownloadTask.PhotoSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.photo_Sync_Status.Get().Wrap();
                case DownloadTask.Photo: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.photo.Get().Wrap();
                case DownloadTask.FieldReport: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.field_Report.Get().Wrap();
                case DownloadTask.RootCause: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.root_Cause.Get().Wrap();
                case DownloadTask.RelationshipSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.relationship_Sync_Status.Get().Wrap();
                case DownloadTask.Relationship: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.relationship.Get().Wrap();
                // Gguser, Ggcompany and Ggrole are written as one lower-case word on the Kotlin
                // side (gguser, ggcompany, ggrole), with no gg_ prefix split off. This differs
                // from members such as GgRfiList, which map to gg_Rfi_List.
                case DownloadTask.Gguser: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gguser.Get().Wrap();
                case DownloadTask.Ggcompany: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.ggcompany.Get().Wrap();
                case DownloadTask.Ggrole: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.ggrole.Get().Wrap();
                case DownloadTask.RfiAttachment: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.rfi_Attachment.Get().Wrap();
                case DownloadTask.GgRfiList: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Rfi_List.Get().Wrap();
                case DownloadTask.GgRfiComments: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Rfi_Comments.Get().Wrap();
                case DownloadTask.GgRfiUserMe: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Rfi_User_Me.Get().Wrap();
                case DownloadTask.GgRfiCustomAttributes: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Rfi_Custom_Attributes.Get().Wrap();
                case DownloadTask.ProgressTrackingSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.progress_Tracking_Sync_Status.Get().Wrap();
                case DownloadTask.ProgressTracking: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.progress_Tracking.Get().Wrap();
                case DownloadTask.GgIssueSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Issue_Sync_Status.Get().Wrap();
                case DownloadTask.GgRootCause: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Root_Cause.Get().Wrap();
                case DownloadTask.GgIssueStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Issue_Status.Get().Wrap();
                case DownloadTask.GgIssueCategory: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Issue_Category.Get().Wrap();
                case DownloadTask.GgIssueCustomFieldDefinition: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Issue_Custom_Field_Definition.Get().Wrap();
                case DownloadTask.GgIssueCustomFieldMapping: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Issue_Custom_Field_Mapping.Get().Wrap();
                case DownloadTask.GgIssuePermission: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Issue_Permission.Get().Wrap();
                case DownloadTask.GgIssueComments: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Issue_Comments.Get().Wrap();
                // Ggissue maps to ggissue, while the GgIssue members above it all map to names
                // starting gg_Issue_. The casing of the enum member, not the shared prefix,
                // decides the target.
                case DownloadTask.Ggissue: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.ggissue.Get().Wrap();
                case DownloadTask.GgPhoto: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Photo.Get().Wrap();
                case DownloadTask.MissingReferences: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.missing_References.Get().Wrap();
                case DownloadTask.GgAssetsSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Assets_Sync_Status.Get().Wrap();
                case DownloadTask.GgAsset: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Asset.Get().Wrap();
                case DownloadTask.GgAssetCategory: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Asset_Category.Get().Wrap();
                case DownloadTask.GgAssetStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Asset_Status.Get().Wrap();
                case DownloadTask.GgAssetCustomAttribute: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Asset_Custom_Attribute.Get().Wrap();
                case DownloadTask.GgAssetCustomAttributeCategory: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Asset_Custom_Attribute_Category.Get().Wrap();
                case DownloadTask.GgAssetStatusSet: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Asset_Status_Set.Get().Wrap();
                case DownloadTask.GgAssetCategoryStatusSet: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Asset_Category_Status_Set.Get().Wrap();
                case DownloadTask.GgAssetPermission: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Asset_Permission.Get().Wrap();
                case DownloadTask.GgLocation: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Location.Get().Wrap();
                // PgPhotoTag keeps its Pg prefix and maps to pg_Photo_Tag. The following
                // GgPhotoTagSyncStatus and GgPhotoTag cases map to gg_Photo_Tag_Sync_Status and
                // gg_Photo_Tag, so the two prefixes lead to different Kotlin properties.
                case DownloadTask.PgPhotoTag: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.pg_Photo_Tag.Get().Wrap();
                case DownloadTask.GgPhotoTagSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Photo_Tag_Sync_Status.Get().Wrap();
                case DownloadTask.GgPhotoTag: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.gg_Photo_Tag.Get().Wrap();
                case DownloadTask.ScheduleSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.schedule_Sync_Status.Get().Wrap();
                case DownloadTask.Schedule: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.schedule.Get().Wrap();
                case DownloadTask.ScheduleActivities: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.schedule_Activities.Get().Wrap();
                case DownloadTask.ScheduleDependencies: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.schedule_Dependencies.Get().Wrap();
                case DownloadTask.ScheduleActivityCodes: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.schedule_Activity_Codes.Get().Wrap();
                case DownloadTask.ModelSyncStatus: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.model_Sync_Status.Get().Wrap();
                case DownloadTask.ModelVersion: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.model_Version.Get().Wrap();
                case DownloadTask.ModelLineage: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.model_Lineage.Get().Wrap();
                case DownloadTask.ViewableCleanup: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.viewable_Cleanup.Get().Wrap();
                // ViewableCleanupTemporary becomes viewable_Cleanup_Temporary. It is the last
                // mapped member; a new DownloadTask member needs its own case added to this list,
                // or it falls to the default branch below.
                case DownloadTask.ViewableCleanupTemporary: return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.downloadTask.viewable_Cleanup_Temporary.Get().Wrap();

                // Reached by any value with no case above. This includes an integer cast to
                // DownloadTask that names no member, and any member that exists in the enum but
                // has no case here.
                default:
                    // Throwing means an unmapped value never becomes some other Kotlin entry or a
                    // default. The caller gets NotImplementedException at the moment of conversion
                    // instead.
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Extension on the native type, so callers write native.ToManagedNullable(). If pinned is
        /// IntPtr.Zero, the method returns null without calling ToManaged, so ToManaged is only
        /// reached when pinned is nonzero. The explicit (DownloadTask?) cast gives both arms of the
        /// conditional a common nullable type, letting null and the DownloadTask from ToManaged
        /// share one result type.
        /// </summary>
        public static DownloadTask? ToManagedNullable(this SyncProjectDownloadTask__Internal type)
            => type.pinned == IntPtr.Zero ? (DownloadTask?)null : type.ToManaged();
    }
}
