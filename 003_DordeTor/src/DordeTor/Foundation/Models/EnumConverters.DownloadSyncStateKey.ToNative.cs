/*
 * Converts between managed C# enums and native Kotlin enum entries reached through Lib.instance,
 * covering SyncStep (native to managed) and DownloadSyncStateKey (managed to native, and native to
 * nullable managed). A native value is carried as a struct holding a pinned pointer, and a zero
 * pointer stands for "no value". Native-to-managed conversion fetches a handle for each Kotlin
 * entry and compares pointers, while managed-to-native conversion fetches the handle of the
 * matching entry and wraps it in a KotlinRef. The "AndDispose" variants take ownership of the
 * incoming pointer and release it through DisposeStablePointer once conversion finishes, whether
 * it returned or threw, so the native value must not be used afterwards.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models 
{
    static partial class EnumConverters 
    {
        /// <summary>
        /// Identifies the step by pointer identity: a match requires the incoming pointer to equal
        /// the Pinned pointer of a freshly fetched entry handle, not merely to describe the same
        /// name or ordinal. This method does not release the incoming pointer; ToManagedAndDispose
        /// wraps it for callers that hand over ownership.
        /// </summary>
        public static SyncStep ToManaged(this SyncDownloadSyncErrorOtherErrorSyncStep__Internal type)
        {
            // A zero pointer is the null marker used throughout this file; since SyncStep has no
            // nullable conversion here, it is rejected rather than mapped to a default step.
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.SyncDownloadSyncErrorOtherErrorSyncStep__Internal was null");

            // Accessor object for the Kotlin SyncStep entries, read once so that the three handle
            // fetches below share it.
            var enumValue = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncError.otherError.syncStep;
            // All three entry handles are fetched before any comparison, so every call creates and
            // then disposes three wrappers even when the first one matches. The using declarations
            // dispose them at method exit on the return paths and on both throw paths.
            using var prepareRequestKotlinRef = enumValue.prepare_Request.Get().Wrap();
            using var requestKotlinRef = enumValue.request.Get().Wrap();
            using var saveResponseKotlinRef = enumValue.save_Response.Get().Wrap();

            // Checks run in declaration order and stop at the first match. For example, a pointer
            // equal to the request handle fails this test and returns SyncStep.Request at the next
            // one, without the third comparison being used.
            if (type.pinned == prepareRequestKotlinRef.Pinned)
                return SyncStep.PrepareRequest;
            if (type.pinned == requestKotlinRef.Pinned)
                return SyncStep.Request;
            if (type.pinned == saveResponseKotlinRef.Pinned)
                return SyncStep.SaveResponse;
            // Reached when the pointer is non-zero but equals none of the three entry handles, for
            // instance a pointer to an entry of a different Kotlin enum.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Caller hands over the pointer; after this returns or throws, type.pinned refers to a
        /// released object and must not be converted again.
        /// </summary>
        public static SyncStep ToManagedAndDispose(this SyncDownloadSyncErrorOtherErrorSyncStep__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Runs on both the return path and the exception path, so the pointer is released
                // even when the value is unrecognised or ToManaged throws.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// A null nullable yields a KotlinRef around a zero-pointer struct instead of a null
        /// reference, so callers always receive a wrapper; ToManagedNullable reads that zero
        /// pointer back as null. A present value goes to the non-nullable overload below.
        /// </summary>
        public static KotlinRef<SyncDownloadSyncStateKey__Internal> ToNative(this DownloadSyncStateKey? type) =>
            type == null || type.HasValue == false 
                ? new SyncDownloadSyncStateKey__Internal { pinned = IntPtr.Zero }.Wrap() 
                : type.Value.ToNative();

        /// <summary>
        /// Maps each listed DownloadSyncStateKey member to its Kotlin entry, calling Get and Wrap
        /// on every call so each result is a new wrapper rather than a cached one. The switch is
        /// exhaustive only over the listed members; any other value, such as an integer cast to the
        /// enum, reaches the discard arm and throws NotImplementedException. Adding a member to the
        /// enum therefore requires adding an arm here, or converting it will throw.
        /// </summary>
        public static KotlinRef<SyncDownloadSyncStateKey__Internal> ToNative(this DownloadSyncStateKey type) 
            => type switch
                {
                    DownloadSyncStateKey.Comments => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.comments.Get().Wrap(),
                    DownloadSyncStateKey.Submittals => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.submittals.Get().Wrap(),
                    DownloadSyncStateKey.Assets => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.assets.Get().Wrap(),
                    DownloadSyncStateKey.GgMeetings => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Meetings.Get().Wrap(),
                    DownloadSyncStateKey.GgMeetingsTopics => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Meetings_Topics.Get().Wrap(),
                    DownloadSyncStateKey.GgMeetingsItems => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Meetings_Items.Get().Wrap(),
                    DownloadSyncStateKey.GgMeetingsParticipants => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Meetings_Participants.Get().Wrap(),
                    DownloadSyncStateKey.GgMeetingsAssignees => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Meetings_Assignees.Get().Wrap(),
                    DownloadSyncStateKey.Ggsubmittals => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.ggsubmittals.Get().Wrap(),
                    DownloadSyncStateKey.GgsubmittalsMetadata => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.ggsubmittals_Metadata.Get().Wrap(),
                    DownloadSyncStateKey.Rfis => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.rfis.Get().Wrap(),
                    DownloadSyncStateKey.AssetStatuses => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.asset_Statuses.Get().Wrap(),
                    DownloadSyncStateKey.AssetStatusStepSets => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.asset_Status_Step_Sets.Get().Wrap(),
                    DownloadSyncStateKey.Categories => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.categories.Get().Wrap(),
                    DownloadSyncStateKey.AssetCustomAttributes => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.asset_Custom_Attributes.Get().Wrap(),
                    DownloadSyncStateKey.AssetCustomAttributesCategories => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.asset_Custom_Attributes_Categories.Get().Wrap(),
                    DownloadSyncStateKey.AssetCategoryStatusStepSets => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.asset_Category_Status_Step_Sets.Get().Wrap(),
                    DownloadSyncStateKey.AssetPermissions => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.asset_Permissions.Get().Wrap(),
                    DownloadSyncStateKey.Gglocations => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gglocations.Get().Wrap(),
                    DownloadSyncStateKey.Annotations => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.annotations.Get().Wrap(),
                    DownloadSyncStateKey.Layers => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.layers.Get().Wrap(),
                    DownloadSyncStateKey.Surfaces => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.surfaces.Get().Wrap(),
                    DownloadSyncStateKey.Relationship => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.relationship.Get().Wrap(),
                    DownloadSyncStateKey.RootCause => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.root_Cause.Get().Wrap(),
                    DownloadSyncStateKey.Sheets => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.sheets.Get().Wrap(),
                    DownloadSyncStateKey.SheetHistories => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.sheet_Histories.Get().Wrap(),
                    DownloadSyncStateKey.SheetFavorites => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.sheet_Favorites.Get().Wrap(),
                    DownloadSyncStateKey.VersionSets => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.version_Sets.Get().Wrap(),
                    DownloadSyncStateKey.SheetTexts => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.sheet_Texts.Get().Wrap(),
                    DownloadSyncStateKey.Users => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.users.Get().Wrap(),
                    DownloadSyncStateKey.Documents => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.documents.Get().Wrap(),
                    DownloadSyncStateKey.Folders => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.folders.Get().Wrap(),
                    DownloadSyncStateKey.Ggissues => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.ggissues.Get().Wrap(),
                    DownloadSyncStateKey.RfiAttachments => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.rfi_Attachments.Get().Wrap(),
                    DownloadSyncStateKey.GgRootCause => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Root_Cause.Get().Wrap(),
                    DownloadSyncStateKey.RfiComments => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.rfi_Comments.Get().Wrap(),
                    DownloadSyncStateKey.RfiCustomAttributes => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.rfi_Custom_Attributes.Get().Wrap(),
                    DownloadSyncStateKey.FulltextSearchIndex => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.fulltext_Search_Index.Get().Wrap(),
                    DownloadSyncStateKey.Schedule => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.schedule.Get().Wrap(),
                    DownloadSyncStateKey.ScheduleActivities => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.schedule_Activities.Get().Wrap(),
                    DownloadSyncStateKey.ScheduleDependencies => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.schedule_Dependencies.Get().Wrap(),
                    DownloadSyncStateKey.ScheduleActivityCodes => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.schedule_Activity_Codes.Get().Wrap(),
                    DownloadSyncStateKey.PtActivityTypes => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.pt_Activity_Types.Get().Wrap(),
                    DownloadSyncStateKey.PtActivities => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.pt_Activities.Get().Wrap(),
                    DownloadSyncStateKey.PtObjectTypes => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.pt_Object_Types.Get().Wrap(),
                    DownloadSyncStateKey.PtObjects => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.pt_Objects.Get().Wrap(),
                    DownloadSyncStateKey.PtProgressLogs => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.pt_Progress_Logs.Get().Wrap(),
                    DownloadSyncStateKey.ProgressTracking => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.progress_Tracking.Get().Wrap(),
                    DownloadSyncStateKey.GgIssueCategories => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Issue_Categories.Get().Wrap(),
                    DownloadSyncStateKey.Photos => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.photos.Get().Wrap(),
                    DownloadSyncStateKey.GgIssueStatus => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Issue_Status.Get().Wrap(),
                    DownloadSyncStateKey.GgPhotos => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Photos.Get().Wrap(),
                    DownloadSyncStateKey.GgIssueCustomFieldMappings => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Issue_Custom_Field_Mappings.Get().Wrap(),
                    DownloadSyncStateKey.GgIssueCustomFieldDefinitions => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Issue_Custom_Field_Definitions.Get().Wrap(),
                    DownloadSyncStateKey.PgPhotoTags => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.pg_Photo_Tags.Get().Wrap(),
                    DownloadSyncStateKey.GgPhotoTags => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Photo_Tags.Get().Wrap(),
                    DownloadSyncStateKey.GgIssuePermissions => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Issue_Permissions.Get().Wrap(),
                    DownloadSyncStateKey.GgIssueComments => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.gg_Issue_Comments.Get().Wrap(),
                    DownloadSyncStateKey.ModelVersions => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.model_Versions.Get().Wrap(),
                    DownloadSyncStateKey.ModelLineages => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey.model_Lineages.Get().Wrap(),
                    _ => throw new NotImplementedException("Not implemented"),
                };

        /// <summary>
        /// Zero pointer becomes null, matching what the nullable ToNative produces for null, so
        /// null survives a round trip. A non-zero pointer is delegated to the ToManaged overload
        /// for this struct type, and any exception it raises for an unrecognised pointer propagates
        /// unchanged.
        /// </summary>
        public static DownloadSyncStateKey? ToManagedNullable(this SyncDownloadSyncStateKey__Internal type) =>
            type.pinned == IntPtr.Zero
                ? null
                : (DownloadSyncStateKey?)type.ToManaged();

        /// <summary>
        /// Ownership-taking form of ToManagedNullable: the result is computed first and the pointer
        /// is released afterwards in the finally block, so the conversion never reads a released
        /// pointer.
        /// </summary>
        public static DownloadSyncStateKey? ToManagedNullableAndDispose(this SyncDownloadSyncStateKey__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // The zero check skips disposal for the null marker, since a zero pointer refers
                // to no native object; any non-zero pointer is released whether conversion
                // succeeded or threw.
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
    }
}
