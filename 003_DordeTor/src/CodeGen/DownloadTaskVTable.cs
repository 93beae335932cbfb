/*
 * Describes, field by field, the memory layout of a native download-task table. Three raw function
 * addresses come first, followed by one field for each synchronized data kind, from comments and
 * documents through RFIs, issues, assets, photos, schedules and models. A C# struct uses
 * sequential layout by default, so the declaration order fixes each field's offset. The struct can
 * only be laid over native memory correctly if that order matches the native table exactly. The
 * three pointers are private, while the data-kind fields are public and reached directly by name.
 */
namespace CodeGen
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using __CallingConventions = global::System.Runtime.InteropServices.CallingConvention;
    
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct SyncNamespace
                            {
                                internal partial struct ProjectNamespace
                                {
                                    internal partial struct DownloadTaskVTable
                                    { 
                                        /// <summary>
                                        /// Sits at offset 0, the same position typePtr holds in
                                        /// DownloadSyncRunnerVTable. Keep all fields in this one
                                        /// partial declaration, because C# leaves unspecified the
                                        /// order of fields spread over several partial
                                        /// declarations, and that would make every offset
                                        /// unpredictable.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Stored as IntPtr rather than as a delegate field. This
                                        /// keeps the struct a plain run of pointer-sized values
                                        /// whose size does not depend on how the marshaler would
                                        /// treat a delegate.
                                        /// </summary>
                                        private global::System.IntPtr get_RalnonoServiceOwnerPtr;
                                        
                                        /// <summary>
                                        /// This is a raw function address as well. Its offset
                                        /// follows directly after get_RalnonoServiceOwnerPtr.
                                        /// </summary>
                                        private global::System.IntPtr isRunByServicesPtr;
                                        
                                        /// <summary>
                                        /// The first data-kind field starts right after the three
                                        /// pointers. In a 64-bit process that is offset 24 (3 × 8
                                        /// bytes), and in a 32-bit process it is offset 12 (3 × 4).
                                        /// Each later field's offset adds the sizes of all fields
                                        /// before it, rounded up for alignment, so changing any one
                                        /// type's size moves everything below it.
                                        /// </summary>
                                        public CommentNamespace comment;
                                        
                                        public UnreadCommentsNamespace unread_Comments;
                                        
                                        public DocumentNamespace document;
                                        
                                        public BimLocationNamespace bim_Location;
                                        
                                        public RestrictedUserNamespace restricted_User;
                                        
                                        public ProjectEntitlementNamespace project_Entitlement;
                                        
                                        /// <summary>
                                        /// The @ prefix lets the C# keyword event serve as a field
                                        /// name. The field's actual name is still event, which is
                                        /// what reflection and serializers see.
                                        /// </summary>
                                        public EventNamespace @event;
                                        
                                        public IssueListNamespace issue_List;
                                        
                                        public ProjectFlagsNamespace project_Flags;
                                        
                                        public ProjectDigestNamespace project_Digest;
                                        
                                        public UserNamespace user;
                                        
                                        public SheetTextNamespace sheet_Text;
                                        
                                        public HistorySetNamespace history_Set;
                                        
                                        public VersionSetNamespace version_Set;
                                        
                                        public SnapshotNamespace snapshot;
                                        
                                        public WeatherNamespace weather;
                                        
                                        public StampMetaNamespace stamp_Meta;
                                        
                                        public UploadGroupNamespace upload_Group;
                                        
                                        public UserEventNamespace user_Event;
                                        
                                        public TaskNamespace task;
                                        
                                        public UserGroupNamespace user_Group;
                                        
                                        public RfiNamespace rfi;
                                        
                                        public SubmittalsNamespace submittals;
                                        
                                        public GgsubmittalsMetadataNamespace ggsubmittals_Metadata;
                                        
                                        public GgSubmittalsUserMeNamespace gg_Submittals_User_Me;
                                        
                                        /// <summary>
                                        /// ggsubmittals, ggsubmittals_Metadata and
                                        /// gg_Submittals_User_Me differ only in casing and
                                        /// underscores, yet they have distinct types and offsets.
                                        /// Renaming or merging them because they look alike would
                                        /// change the layout.
                                        /// </summary>
                                        public GgsubmittalsNamespace ggsubmittals;
                                        
                                        public GgSubmittalsSyncStatusNamespace gg_Submittals_Sync_Status;
                                        
                                        /// <summary>
                                        /// In several groups a sync-status field is placed just
                                        /// before the data it is named after, such as
                                        /// gg_Meetings_Sync_Status before gg_Meetings. This does
                                        /// not hold throughout: gg_Submittals_Sync_Status follows
                                        /// ggsubmittals. Moving a field to tidy the grouping is
                                        /// still a layout change.
                                        /// </summary>
                                        public GgMeetingsSyncStatusNamespace gg_Meetings_Sync_Status;
                                        
                                        public GgMeetingsNamespace gg_Meetings;
                                        
                                        public GgMeetingsTopicsNamespace gg_Meetings_Topics;
                                        
                                        public GgMeetingsItemsNamespace gg_Meetings_Items;
                                        
                                        public GgMeetingsParticipantsNamespace gg_Meetings_Participants;
                                        
                                        public GgMeetingsAssigneesNamespace gg_Meetings_Assignees;
                                        
                                        /// <summary>
                                        /// sheet and gg_Sheet are separate fields of separate types
                                        /// at different offsets, as are user and gguser or photo
                                        /// and gg_Photo further down. Code that reads one must not
                                        /// assume it has read the other.
                                        /// </summary>
                                        public SheetNamespace sheet;
                                        
                                        /// <summary>
                                        /// Placed between sheet and gg_Sheet_Sync_Status. Its
                                        /// position, not its name, decides which part of the native
                                        /// table it overlays.
                                        /// </summary>
                                        public ProjectDocumentsSettingsFakeSyncStatusNamespace project_Documents_Settings_Fake_Sync_Status;
                                        
                                        public GgSheetSyncStatusNamespace gg_Sheet_Sync_Status;
                                        
                                        public GgRfiSyncStatusNamespace gg_Rfi_Sync_Status;
                                        
                                        public GgSheetFavoriteNamespace gg_Sheet_Favorite;
                                        
                                        public GgSheetNamespace gg_Sheet;
                                        
                                        public SheetPermissionNamespace sheet_Permission;
                                        
                                        public GgSheetHistoryNamespace gg_Sheet_History;
                                        
                                        public GgVersionSetNamespace gg_Version_Set;
                                        
                                        public GgSheetTextSyncStatusNamespace gg_Sheet_Text_Sync_Status;
                                        
                                        public GgSheetTextNamespace gg_Sheet_Text;
                                        
                                        public GgDocumentNamespace gg_Document;
                                        
                                        public GgFolderNamespace gg_Folder;
                                        
                                        public BimModelNamespace bim_Model;
                                        
                                        public AnnotationDigestNamespace annotation_Digest;
                                        
                                        public AnnotationV2Namespace annotation_V2;
                                        
                                        public LayerNamespace layer;
                                        
                                        public SurfaceNamespace surface;
                                        
                                        /// <summary>
                                        /// gg_Photo_Sync_Status and photo_Sync_Status both come
                                        /// before photo, while gg_Photo sits much later, right
                                        /// after ggissue. The two photo families are therefore not
                                        /// adjacent in the table.
                                        /// </summary>
                                        public GgPhotoSyncStatusNamespace gg_Photo_Sync_Status;
                                        
                                        public PhotoSyncStatusNamespace photo_Sync_Status;
                                        
                                        public PhotoNamespace photo;
                                        
                                        public FieldReportNamespace field_Report;
                                        
                                        public RootCauseNamespace root_Cause;
                                        
                                        public RelationshipSyncStatusNamespace relationship_Sync_Status;
                                        
                                        public RelationshipNamespace relationship;
                                        
                                        public GguserNamespace gguser;
                                        
                                        public GgcompanyNamespace ggcompany;
                                        
                                        public GgroleNamespace ggrole;
                                        
                                        /// <summary>
                                        /// rfi_Attachment opens a run of RFI fields that ends at
                                        /// gg_Rfi_Custom_Attributes. This run is separate from rfi
                                        /// and gg_Rfi_Sync_Status, which are declared earlier.
                                        /// </summary>
                                        public RfiAttachmentNamespace rfi_Attachment;
                                        
                                        public GgRfiListNamespace gg_Rfi_List;
                                        
                                        public GgRfiCommentsNamespace gg_Rfi_Comments;
                                        
                                        public GgRfiUserMeNamespace gg_Rfi_User_Me;
                                        
                                        public GgRfiCustomAttributesNamespace gg_Rfi_Custom_Attributes;
                                        
                                        public ProgressTrackingSyncStatusNamespace progress_Tracking_Sync_Status;
                                        
                                        public ProgressTrackingNamespace progress_Tracking;
                                        
                                        /// <summary>
                                        /// gg_Issue_Sync_Status leads a run of issue fields that
                                        /// ends with ggissue. gg_Root_Cause in this run is a
                                        /// different field and type from root_Cause declared above.
                                        /// </summary>
                                        public GgIssueSyncStatusNamespace gg_Issue_Sync_Status;
                                        
                                        public GgRootCauseNamespace gg_Root_Cause;
                                        
                                        public GgIssueStatusNamespace gg_Issue_Status;
                                        
                                        public GgIssueCategoryNamespace gg_Issue_Category;
                                        
                                        public GgIssueCustomFieldDefinitionNamespace gg_Issue_Custom_Field_Definition;
                                        
                                        public GgIssueCustomFieldMappingNamespace gg_Issue_Custom_Field_Mapping;
                                        
                                        public GgIssuePermissionNamespace gg_Issue_Permission;
                                        
                                        public GgIssueCommentsNamespace gg_Issue_Comments;
                                        
                                        public GgissueNamespace ggissue;
                                        
                                        public GgPhotoNamespace gg_Photo;
                                        
                                        public MissingReferencesNamespace missing_References;
                                        
                                        /// <summary>
                                        /// The asset run from here to gg_Asset_Permission is nine
                                        /// fields long. The plural Assets in this field's name,
                                        /// against singular Asset in the rest, is part of the type
                                        /// name and has to be kept as written.
                                        /// </summary>
                                        public GgAssetsSyncStatusNamespace gg_Assets_Sync_Status;
                                        
                                        public GgAssetNamespace gg_Asset;
                                        
                                        public GgAssetCategoryNamespace gg_Asset_Category;
                                        
                                        public GgAssetStatusNamespace gg_Asset_Status;
                                        
                                        public GgAssetCustomAttributeNamespace gg_Asset_Custom_Attribute;
                                        
                                        public GgAssetCustomAttributeCategoryNamespace gg_Asset_Custom_Attribute_Category;
                                        
                                        public GgAssetStatusSetNamespace gg_Asset_Status_Set;
                                        
                                        public GgAssetCategoryStatusSetNamespace gg_Asset_Category_Status_Set;
                                        
                                        public GgAssetPermissionNamespace gg_Asset_Permission;
                                        
                                        public GgLocationNamespace gg_Location;
                                        
                                        /// <summary>
                                        /// Starts with pg, not gg, and is a different type from
                                        /// gg_Photo_Tag two fields later. Keep the prefix exactly
                                        /// as written.
                                        /// </summary>
                                        public PgPhotoTagNamespace pg_Photo_Tag;
                                        
                                        public GgPhotoTagSyncStatusNamespace gg_Photo_Tag_Sync_Status;
                                        
                                        public GgPhotoTagNamespace gg_Photo_Tag;
                                        
                                        /// <summary>
                                        /// Followed by four schedule fields in a fixed order: the
                                        /// schedule itself, activities, dependencies and activity
                                        /// codes. Reordering them swaps which native entries each
                                        /// one overlays.
                                        /// </summary>
                                        public ScheduleSyncStatusNamespace schedule_Sync_Status;
                                        
                                        public ScheduleNamespace schedule;
                                        
                                        public ScheduleActivitiesNamespace schedule_Activities;
                                        
                                        public ScheduleDependenciesNamespace schedule_Dependencies;
                                        
                                        public ScheduleActivityCodesNamespace schedule_Activity_Codes;
                                        
                                        /// <summary>
                                        /// Precedes model_Version and model_Lineage. Like the other
                                        /// groups, these three fields must keep their relative
                                        /// order.
                                        /// </summary>
                                        public ModelSyncStatusNamespace model_Sync_Status;
                                        
                                        public ModelVersionNamespace model_Version;
                                        
                                        public ModelLineageNamespace model_Lineage;
                                        
                                        public ViewableCleanupNamespace viewable_Cleanup;
                                        
                                        /// <summary>
                                        /// This is the last field, so the struct's size ends where
                                        /// it ends. Adding a field after it lengthens the block of
                                        /// native memory read whenever the struct is copied from a
                                        /// pointer.
                                        /// </summary>
                                        public ViewableCleanupTemporaryNamespace viewable_Cleanup_Temporary;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
