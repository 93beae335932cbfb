/*
 * Declares a long run of handle structs, each holding one native-sized integer in a public field
 * named pinned and handing it back unchanged through the Pinned property that IKotlinPinned
 * requires. No struct has a constructor, method or check of its own. A value goes in only by
 * assigning the field and comes out only by reading the field or the property. The structs differ
 * in name alone and share no state, so no call order is needed. Being separate types with
 * identical layout, one kind cannot be passed where another is expected unless code converts it by
 * hand.
 */
namespace CodeGen
{
    /// <summary>
    /// Holds one nint and nothing else, so under the default sequential layout its size equals the
    /// platform pointer size: 8 bytes in a 64-bit process, 4 in a 32-bit one.
    /// </summary>
    internal struct SyncDownloadSyncStateKeyGgPhotoTags__Internal : IKotlinPinned
    {
        /// <summary>
        /// Public and writable, so code that fills a handle sets it directly. Structs copy by
        /// value, so writing to a copy's field leaves the original's value as it was.
        /// </summary>
        public nint pinned;
        /// <summary>
        /// Returns the stored field with no validation. A struct made with default or new()
        /// therefore reports 0 here instead of failing.
        /// </summary>
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Same shape as the struct above, and only the type name differs. C# gives no implicit
    /// conversion between two such structs, so a value of one kind cannot be handed to a parameter
    /// typed as the other.
    /// </summary>
    internal struct SyncDownloadSyncStateKeyGgIssuePermissions__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Since the types share no conversion operators, the only way to turn one kind into another is
    /// to copy the field by hand, as in new X { pinned = y.pinned }.
    /// </summary>
    internal struct SyncDownloadSyncStateKeyGgIssueComments__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Reading Pinned through an IKotlinPinned reference boxes the struct. The boxed copy keeps the
    /// value the field held when the conversion happened, so later writes to the original are not
    /// seen through that reference.
    /// </summary>
    internal struct SyncDownloadSyncStateKeyModelVersions__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// The inherited Equals compares the single field. Two values of this type that both hold 42
    /// are equal, and one holding 42 against one holding 43 is not.
    /// </summary>
    internal struct SyncDownloadSyncStateKeyModelLineages__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Equals also checks the runtime type first. This value holding 5 compared with a value of the
    /// struct above that also holds 5 gives false.
    /// </summary>
    internal struct SyncDownloadSyncStateKeyCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// No == operator is declared, so comparing two of these with == does not compile. Code
    /// compares them with Equals or by comparing their Pinned values.
    /// </summary>
    internal struct SyncAnonymousAnonymousDownloadTask__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A freshly allocated array of these starts with every element's pinned at 0, and each element
    /// reports 0 from Pinned until code assigns it.
    /// </summary>
    internal struct SyncAnonymousAnonymousDownloadTaskFeatureFlags__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Only unmanaged data is inside, so the struct is an unmanaged type. It works with sizeof,
    /// pointers and stackalloc in unsafe code, and the interop marshaler can copy it as raw bits.
    /// </summary>
    internal struct SyncGlobalGlobalDownloadTask__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// The getter is not marked readonly. Reading Pinned from a readonly field or an in parameter
    /// of this type makes a defensive copy first, but since the getter only reads, the value
    /// returned is the same.
    /// </summary>
    internal struct SyncGlobalGlobalDownloadTaskCreateTrialSync__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Declared internal, so it is visible only inside its own assembly and any friend assemblies
    /// named for it.
    /// </summary>
    internal struct SyncGlobalGlobalDownloadTaskCurrentUser__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// pinned and Pinned are two separate members because C# is case-sensitive. Assigning to Pinned
    /// fails to compile, since the expression body gives it a getter only.
    /// </summary>
    internal struct SyncGlobalGlobalDownloadTaskFeatureFlags__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// With no setter and no constructor, an object initializer on the field is the one way to
    /// build a filled value. new() by itself leaves pinned at 0.
    /// </summary>
    internal struct SyncGlobalGlobalDownloadTaskProjectList__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// The inherited GetHashCode is derived from the field. Equal pinned values give equal hashes,
    /// so values of one type work as dictionary keys that match on the stored integer.
    /// </summary>
    internal struct SyncGlobalGlobalDownloadTaskProjectVersion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// The inherited ToString returns the type's full name, not the stored number. Logging code has
    /// to format Pinned itself to show the value.
    /// </summary>
    internal struct SyncGlobalGlobalDownloadTaskUserOfferings__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A long needs an explicit cast to fit this field. In a 32-bit process an unchecked cast keeps
    /// only the low 32 bits, so 0x1_0000_0005 becomes 5.
    /// </summary>
    internal struct SyncGlobalGlobalSync__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Nothing in the code links this struct to the ones named after it. Structs cannot inherit, so
    /// any grouping their names suggest is not expressed as a type relationship here.
    /// </summary>
    internal struct SyncGlobalGlobalSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Passing one of these by value copies a single pointer-sized integer, the same cost as
    /// passing the nint itself.
    /// </summary>
    internal struct SyncGlobalGlobalSyncArgs__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A pinned of 0 cannot be told apart from a field that was never assigned, because both come
    /// out of Pinned as 0.
    /// </summary>
    internal struct SyncGlobalGlobalSyncStatusCompleteCanceled__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncGlobalGlobalSyncStatusCompleteError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncGlobalGlobalSyncStatusCompleteSuccess__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncGlobalGlobalSyncStatusReady__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncGlobalGlobalSyncStatusSyncStarting__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncGlobalGlobalSyncStatusSyncing__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Values of different kinds look the same in memory. Once they are held as IKotlinPinned, only
    /// a runtime type test or type pattern tells them apart.
    /// </summary>
    internal struct SyncProjectBim360Sync__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadSyncRunner__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Like every struct in the namespace, this has no finalizer or Dispose. Letting a value go out
    /// of scope does nothing with the integer it holds.
    /// </summary>
    internal struct SyncProjectDownloadTask__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskComment__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskUnreadComments__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskDocument__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskBimLocation__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRestrictedUser__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Reading an element of a List of these returns a copy, so list[i].pinned = x does not
    /// compile. Code must read the element, change the copy and store it back.
    /// </summary>
    internal struct SyncProjectDownloadTaskProjectEntitlement__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskEvent__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskIssueList__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskProjectFlags__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskProjectDigest__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskUser__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskSheetText__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskHistorySet__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskVersionSet__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Inside a foreach over these structs the loop variable is read-only. Assigning its pinned
    /// field there is a compile error.
    /// </summary>
    internal struct SyncProjectDownloadTaskSnapshot__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskWeather__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskStampMeta__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskUploadGroup__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskUserEvent__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskTask__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskUserGroup__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRfi__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskSubmittals__Internal : IKotlinPinned
    {
        /// <summary>
        /// Unboxing an IKotlinPinned that holds this type as any other struct in the file throws
        /// InvalidCastException, even though both layouts are a single nint.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgsubmittalsMetadata__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgSubmittalsUserMe__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgsubmittals__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgSubmittalsSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgMeetingsSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgMeetings__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgMeetingsTopics__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgMeetingsItems__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgMeetingsParticipants__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgMeetingsAssignees__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskSheet__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// default(T) for this type, in generic code or elsewhere, is a value whose Pinned is 0.
    /// </summary>
    internal struct SyncProjectDownloadTaskProjectDocumentsSettingsFakeSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgSheetSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgRfiSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgSheetFavorite__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgSheet__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Pinned is public and matches the interface member's name and type, so it implements
    /// IKotlinPinned implicitly. Callers holding the struct itself can read it without a cast.
    /// </summary>
    internal struct SyncProjectDownloadTaskSheetPermission__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgSheetHistory__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgVersionSet__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgSheetTextSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgSheetText__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgDocument__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgFolder__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskBimModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskAnnotationDigest__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskAnnotationV2__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskLayer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskSurface__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgPhotoSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskPhotoSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskPhoto__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskFieldReport__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRootCause__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRelationshipSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRelationship__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGguser__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgcompany__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgrole__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRfiAttachment__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgRfiList__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgRfiComments__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgRfiUserMe__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgRfiCustomAttributes__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskProgressTrackingSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskProgressTracking__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgIssueSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgRootCause__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgIssueStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgIssueCategory__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgIssueCustomFieldDefinition__Internal : IKotlinPinned
    {
        /// <summary>
        /// The field stays writable even when the value sits in a variable of this exact type, so
        /// any holder of a non-readonly variable can replace the stored integer.
        /// </summary>
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgIssueCustomFieldMapping__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgIssuePermission__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgIssueComments__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgissue__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgPhoto__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskMissingReferences__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgAssetsSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgAsset__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgAssetCategory__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgAssetStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgAssetCustomAttribute__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgAssetCustomAttributeCategory__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgAssetStatusSet__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgAssetCategoryStatusSet__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgAssetPermission__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgLocation__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Calling Pinned through a variable of the struct type uses no box. Only conversion to the
    /// interface or to object allocates.
    /// </summary>
    internal struct SyncProjectDownloadTaskPgPhotoTag__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgPhotoTagSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskGgPhotoTag__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskScheduleSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskSchedule__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskScheduleActivities__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskScheduleDependencies__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskScheduleActivityCodes__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskModelSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskModelVersion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskModelLineage__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskViewableCleanup__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskViewableCleanupTemporary__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// The structs whose names begin with SyncProjectDownloadTaskRunState, from here through the
    /// Running one, have the same lone field as the rest. No code ties them to one another.
    /// </summary>
    internal struct SyncProjectDownloadTaskRunState__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateComplete__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A type pattern on a boxed IKotlinPinned matches this struct only by its exact type. A value
    /// of a name-related struct above does not match.
    /// </summary>
    internal struct SyncProjectDownloadTaskRunStateCompleteErrorDependencyError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteErrorTaskError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteSkip__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteSkipDependencyNoPermission__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteSkipTaskMissingEntitlement__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteSkipTaskNoPermission__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteSkipTaskNotDirty__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteSkipTaskNotInServiceSet__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteSkipTaskUnsupportedProjectType__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateCompleteSuccess__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateReady__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectDownloadTaskRunStateRunning__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectExternalDownloadTaskCancellable__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// The structs from here to the end of the namespace repeat the single-field layout. Their
    /// longer names add no members, and none of them holds a reference to another.
    /// </summary>
    internal struct SyncProjectProjectState__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateOnClickAction__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateProgressState__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateProjectIcon__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateInTheCloud__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateOnDevice__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateOnDeviceBlockingSync__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateOnDeviceNonBlockingSync__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectSyncStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Like the others, this type's inherited Equals would call a value holding 7 unequal to any
    /// differently named struct holding 7.
    /// </summary>
    internal struct SyncProjectProjectStateOnClickActionDownloadProject__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateOnClickActionOpenProjectOrShowSkipUpdateDialog__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateOnClickActionBlockingDialog__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateOnClickActionOpenProjectAfterNonBlockingDialog__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Default-constructed, this reports 0 through Pinned, and the same is true for every value
    /// type in the namespace.
    /// </summary>
    internal struct SyncProjectProjectStateProgressStateHidden__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateProgressStateVisible__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateProgressStateVisibleDescriptionTextBlocking__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct SyncProjectProjectStateProgressStateVisibleDescriptionTextNonBlocking__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// The last struct in the namespace follows the same rule as the first: the property returns
    /// the field exactly as last assigned.
    /// </summary>
    internal struct SyncProjectProjectStateProjectIconIconBuilding__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
