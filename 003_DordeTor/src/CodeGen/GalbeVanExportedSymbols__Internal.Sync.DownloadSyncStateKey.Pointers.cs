/*
 * Wraps a table of native function addresses as typed, callable .NET delegates for a set of
 * synchronization keys. The outer vtable keeps raw `nint` addresses in private fields. Each public
 * property turns its address into a delegate with `Marshal.GetDelegateForFunctionPointer` at the
 * moment it is read. Each nested struct holds one getter address and exposes a `Get` delegate that
 * returns a `SyncDownloadSyncStateKey__Internal` by value. Callers read the table's fields and
 * then invoke the delegates; the wrappers hold no state of their own.
 */
namespace CodeGen
{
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
                                internal partial struct DownloadSyncStateKeyVTable
                                {
                                    /// <summary>
                                    /// Raw native address behind the `Type` property. It is kept as
                                    /// a plain `nint` so the struct stays blittable. It only
                                    /// becomes callable when `Type` converts it.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Raw native address behind the `Get_SyncGroup` property. If
                                    /// it is zero, reading `Get_SyncGroup` throws, because
                                    /// `GetDelegateForFunctionPointer` rejects a zero pointer with
                                    /// `ArgumentNullException`.
                                    /// </summary>
                                    private nint get_SyncGroupPtr;
                                    /// <summary>
                                    /// From here on, each field is a small struct stored inline,
                                    /// not a reference. The ones declared below hold a single
                                    /// getter address. Reaching a getter takes two steps: for
                                    /// example, `vtable.comments.Get()` first builds the delegate,
                                    /// then calls into native code.
                                    /// </summary>
                                    public CommentsNamespace comments;
                                    public SubmittalsNamespace submittals;
                                    public AssetsNamespace assets;
                                    public GgMeetingsNamespace gg_Meetings;
                                    public GgMeetingsTopicsNamespace gg_Meetings_Topics;
                                    public GgMeetingsItemsNamespace gg_Meetings_Items;
                                    public GgMeetingsParticipantsNamespace gg_Meetings_Participants;
                                    public GgMeetingsAssigneesNamespace gg_Meetings_Assignees;
                                    public GgsubmittalsNamespace ggsubmittals;
                                    public GgsubmittalsMetadataNamespace ggsubmittals_Metadata;
                                    public RfisNamespace rfis;
                                    public AssetStatusesNamespace asset_Statuses;
                                    public AssetStatusStepSetsNamespace asset_Status_Step_Sets;
                                    public CategoriesNamespace categories;
                                    public AssetCustomAttributesNamespace asset_Custom_Attributes;
                                    public AssetCustomAttributesCategoriesNamespace asset_Custom_Attributes_Categories;
                                    public AssetCategoryStatusStepSetsNamespace asset_Category_Status_Step_Sets;
                                    public AssetPermissionsNamespace asset_Permissions;
                                    public GglocationsNamespace gglocations;
                                    public AnnotationsNamespace annotations;
                                    public LayersNamespace layers;
                                    public SurfacesNamespace surfaces;
                                    public RelationshipNamespace relationship;
                                    public RootCauseNamespace root_Cause;
                                    public SheetsNamespace sheets;
                                    public SheetHistoriesNamespace sheet_Histories;
                                    public SheetFavoritesNamespace sheet_Favorites;
                                    public VersionSetsNamespace version_Sets;
                                    public SheetTextsNamespace sheet_Texts;
                                    public UsersNamespace users;
                                    public DocumentsNamespace documents;
                                    public FoldersNamespace folders;
                                    public GgissuesNamespace ggissues;
                                    public RfiAttachmentsNamespace rfi_Attachments;
                                    public GgRootCauseNamespace gg_Root_Cause;
                                    public RfiCommentsNamespace rfi_Comments;
                                    public RfiCustomAttributesNamespace rfi_Custom_Attributes;
                                    public FulltextSearchIndexNamespace fulltext_Search_Index;
                                    public ScheduleNamespace schedule;
                                    public ScheduleActivitiesNamespace schedule_Activities;
                                    public ScheduleDependenciesNamespace schedule_Dependencies;
                                    public ScheduleActivityCodesNamespace schedule_Activity_Codes;
                                    public PtActivityTypesNamespace pt_Activity_Types;
                                    public PtActivitiesNamespace pt_Activities;
                                    public PtObjectTypesNamespace pt_Object_Types;
                                    public PtObjectsNamespace pt_Objects;
                                    public PtProgressLogsNamespace pt_Progress_Logs;
                                    public ProgressTrackingNamespace progress_Tracking;
                                    public GgIssueCategoriesNamespace gg_Issue_Categories;
                                    public PhotosNamespace photos;
                                    public GgIssueStatusNamespace gg_Issue_Status;
                                    public GgPhotosNamespace gg_Photos;
                                    public GgIssueCustomFieldMappingsNamespace gg_Issue_Custom_Field_Mappings;
                                    public GgIssueCustomFieldDefinitionsNamespace gg_Issue_Custom_Field_Definitions;
                                    public PgPhotoTagsNamespace pg_Photo_Tags;
                                    public GgPhotoTagsNamespace gg_Photo_Tags;
                                    public GgIssuePermissionsNamespace gg_Issue_Permissions;
                                    public GgIssueCommentsNamespace gg_Issue_Comments;
                                    public ModelVersionsNamespace model_Versions;
                                    public ModelLineagesNamespace model_Lineages;
                                    /// <summary>
                                    /// Held inline as a field of this struct like the entries
                                    /// above. Its members are reached through `companion` directly.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    /// <summary>
                                    /// Builds a fresh delegate from `typePtr` on every read,
                                    /// because the property caches nothing. Code that calls `Type`
                                    /// in a tight loop can read it once into a local and reuse that
                                    /// delegate.
                                    /// </summary>
                                    public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Works the same way as `Type`, but reads `get_SyncGroupPtr`.
                                    /// The result is a new delegate instance each time, so
                                    /// comparing two reads by reference will not show them equal.
                                    /// </summary>
                                    public Func_Get_SyncGroup Get_SyncGroup => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SyncGroup>(get_SyncGroupPtr);

                                    /// <summary>
                                    /// Entry for one key: it pairs a native getter address with a
                                    /// typed delegate for calling it. Every sibling struct below
                                    /// repeats this shape. A change to the delegate signature here
                                    /// therefore has to be made in each of them to keep them
                                    /// consistent.
                                    /// </summary>
                                    internal struct CommentsNamespace
                                    {
                                        /// <summary>
                                        /// Address of the native getter for this entry. It is
                                        /// private, so callers reach it only through `Get`, which
                                        /// always goes through the marshaller.
                                        /// </summary>
                                        private nint getPtr;
                                        /// <summary>
                                        /// Converts `getPtr` on each access. Invoking the result
                                        /// runs native code directly, so a zero or stale address
                                        /// fails here or at the call, not in managed code earlier.
                                        /// </summary>
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        /// <summary>
                                        /// Cdecl tells the marshaller that the native side uses the
                                        /// C calling convention. With no parameters, that choice
                                        /// only affects how the return value and the stack are
                                        /// handled. The key is returned as a struct by value, so
                                        /// the caller gets its own copy.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same layout as `CommentsNamespace`. Its `Func_Get` is a
                                    /// separate nested delegate type, so a delegate from one entry
                                    /// cannot be assigned where another entry's type is expected,
                                    /// even though the signatures match.
                                    /// </summary>
                                    internal struct SubmittalsNamespace
                                    {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Reads `getPtr` from this entry only. Each entry resolves
                                        /// its own address independently, so one zero pointer fails
                                        /// just that entry.
                                        /// </summary>
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same getter-wrapper shape. Calling `assets.Get()` yields a
                                    /// `SyncDownloadSyncStateKey__Internal` copy taken straight
                                    /// from the native call.
                                    /// </summary>
                                    internal struct AssetsNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for this entry. It has no parameters, so the
                                    /// native function decides alone which key value it returns.
                                    /// </summary>
                                    internal struct GgMeetingsNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same single-pointer wrapper, with a Cdecl delegate returning
                                    /// the key struct.
                                    /// </summary>
                                    internal struct GgMeetingsTopicsNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper following the shared pattern. `Get` builds a
                                    /// new delegate on each read.
                                    /// </summary>
                                    internal struct GgMeetingsItemsNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Single getter wrapper. If its pointer is zero, only this
                                    /// entry throws when accessed.
                                    /// </summary>
                                    internal struct GgMeetingsParticipantsNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same shape as the other entries. The key struct comes back
                                    /// by value through the Cdecl delegate declared inside it.
                                    /// </summary>
                                    internal struct GgMeetingsAssigneesNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper. Its nested `Func_Get` is distinct from every
                                    /// other entry's `Func_Get` despite the identical signature.
                                    /// </summary>
                                    internal struct GgsubmittalsNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Follows the same pointer-plus-delegate pattern as
                                    /// `CommentsNamespace`.
                                    /// </summary>
                                    internal struct GgsubmittalsMetadataNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Single getter entry. Invoking `rfis.Get()` marshals the
                                    /// native return value into a
                                    /// `SyncDownloadSyncStateKey__Internal`.
                                    /// </summary>
                                    internal struct RfisNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper in the shared shape. Conversion happens
                                    /// lazily, on each read of `Get`.
                                    /// </summary>
                                    internal struct AssetStatusesNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same structure: a private address plus a property that turns
                                    /// it into a Cdecl delegate.
                                    /// </summary>
                                    internal struct AssetStatusStepSetsNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper like the rest. Its `Func_Get` takes no
                                    /// arguments and returns the key struct by value.
                                    /// </summary>
                                    internal struct CategoriesNamespace
                                    {
                                        private nint getPtr;
                                        public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }

                                    internal partial struct AssetCustomAttributesNamespace
                                    {
                                        /// <summary>
                                        /// Native getter address for this entry, declared here
                                        /// inside a partial struct. Like every other pointer in the
                                        /// table, it needs a non-zero value before any conversion
                                        /// to a delegate can succeed.
                                        /// </summary>
                                        private nint getPtr;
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
