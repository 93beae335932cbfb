/*
 * Gives managed code the function tables through which repository operations in a native library
 * are called. Each table struct keeps raw function pointers in private nint fields. For each
 * pointer it exposes a property that wraps it in a matching delegate with
 * Marshal.GetDelegateForFunctionPointer, so a caller reads the property and invokes the result.
 * Every delegate except Func_Type takes the repository value thiz first, then the operation's
 * inputs. All delegates use the Cdecl convention, pass strings as UTF-8 and pass bools as single
 * bytes.
 */
using System.Runtime.InteropServices;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct RepositoriesNamespace {
                                internal partial struct PGPhotoTagRepositoryVTable {
                                    /// <summary>
                                    /// Func_Type is the one signature in each table that takes no
                                    /// repository argument. It returns a bare nint that the
                                    /// marshaler passes through without interpreting.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    /// <summary>
                                    /// The photo uids travel as one KotlinCollectionsList__Internal
                                    /// value, so the caller must build that list before the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchPhotoTagsByPhotoUids(RepositoriesPGPhotoTagRepository__Internal thiz, KotlinCollectionsList__Internal photoUids);
                                    /// <summary>
                                    /// LPUTF8Str makes the marshaler copy photoUid into a temporary
                                    /// null-terminated UTF-8 buffer that lives only for the call,
                                    /// so native code must not keep that pointer afterwards.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchPhotoTagsByPhotoUid(RepositoriesPGPhotoTagRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string photoUid);
                                    /// <summary>
                                    /// Takes only the repository value, with no filter argument,
                                    /// unlike the two fetches above it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchAllPGPhotoTags(RepositoriesPGPhotoTagRepository__Internal thiz);
                                    /// <summary>
                                    /// searchQuery is marshaled like photoUid above, as a temporary
                                    /// UTF-8 buffer valid only during the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchPGTags(RepositoriesPGPhotoTagRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery);
                                    /// <summary>
                                    /// Takes a whole model value rather than a uid, and returns a
                                    /// OneQuery__Internal instead of the ListQuery__Internal the
                                    /// other fetches return.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_FetchPGPhotoTag(RepositoriesPGPhotoTagRepository__Internal thiz, ModelsPhotoTagPGPhotoTagModel__Internal pgPhotoTag);
                                    /// <summary>
                                    /// Pairs a UTF-8 operationDescription with the model and
                                    /// returns an OperationUid__Internal. The delete push below has
                                    /// exactly this parameter list, so the type system cannot catch
                                    /// one being wired where the other belongs.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_PushCreatePhotoTag(RepositoriesPGPhotoTagRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsPhotoTagPGPhotoTagModel__Internal model);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_PushDeletePhotoTag(RepositoriesPGPhotoTagRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsPhotoTagPGPhotoTagModel__Internal model);
                                    /// <summary>
                                    /// Returns void, so unlike PushDeletePhotoTag it gives the
                                    /// caller no OperationUid__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesPGPhotoTagRepository__Internal thiz, ModelsPhotoTagPGPhotoTagModel__Internal model);
                                }
                                /// <summary>
                                /// C# structs default to sequential layout, so the declaration
                                /// order of these ten nint fields fixes each pointer's offset. That
                                /// field order, not the order of the delegate declarations further
                                /// down, must match the native table. Inserting, removing or
                                /// reordering a field shifts every later pointer, so properties
                                /// would call the wrong functions.
                                /// </summary>
                                internal struct PhotoRepositoryVTable {
                                    /// <summary>
                                    /// typePtr is the first slot of every table in this file, and
                                    /// each table declares its own nested Func_Type for it.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint deleteAllPtr;
                                    private nint deleteByUidPtr;
                                    private nint fetchAllPtr;
                                    private nint fetchByUidPtr;
                                    private nint fetchByUidsPtr;
                                    private nint fetchNonHiddenWithNullTypePtr;
                                    private nint fetchPhotoGalleryPhotosPtr;
                                    private nint markAsHiddenExcludingUidsPtr;
                                    private nint upsertPtr;
                                    /// <summary>
                                    /// Each property read builds a delegate from the stored
                                    /// pointer, so a caller invoking an operation many times can
                                    /// keep the delegate. GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException for a zero pointer, so an unset slot
                                    /// fails when the property is read, not when the delegate is
                                    /// invoked.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    /// <summary>
                                    /// Func_DeleteByUid here resolves to this struct's own nested
                                    /// delegate, which returns void. It is not the same-named
                                    /// bool-returning delegate in ProjectListRepositoryVTable.
                                    /// </summary>
                                    public Func_DeleteByUid DeleteByUid => Marshal.GetDelegateForFunctionPointer<Func_DeleteByUid>(deleteByUidPtr);
                                    public Func_FetchAll FetchAll => Marshal.GetDelegateForFunctionPointer<Func_FetchAll>(fetchAllPtr);
                                    public Func_FetchByUid FetchByUid => Marshal.GetDelegateForFunctionPointer<Func_FetchByUid>(fetchByUidPtr);
                                    public Func_FetchByUids FetchByUids => Marshal.GetDelegateForFunctionPointer<Func_FetchByUids>(fetchByUidsPtr);
                                    public Func_FetchNonHiddenWithNullType FetchNonHiddenWithNullType => Marshal.GetDelegateForFunctionPointer<Func_FetchNonHiddenWithNullType>(fetchNonHiddenWithNullTypePtr);
                                    public Func_FetchPhotoGalleryPhotos FetchPhotoGalleryPhotos => Marshal.GetDelegateForFunctionPointer<Func_FetchPhotoGalleryPhotos>(fetchPhotoGalleryPhotosPtr);
                                    public Func_MarkAsHiddenExcludingUids MarkAsHiddenExcludingUids => Marshal.GetDelegateForFunctionPointer<Func_MarkAsHiddenExcludingUids>(markAsHiddenExcludingUidsPtr);
                                    /// <summary>
                                    /// Upsert is the last slot, matching upsertPtr as the last
                                    /// field. Any new slot must be placed by its native offset, not
                                    /// appended by habit.
                                    /// </summary>
                                    public Func_Upsert Upsert => Marshal.GetDelegateForFunctionPointer<Func_Upsert>(upsertPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchAll(RepositoriesPhotoRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_FetchByUid(RepositoriesPhotoRepository__Internal thiz, PhotoUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Upsert(RepositoriesPhotoRepository__Internal thiz, KotlinCollectionsIterable__Internal items);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesPhotoRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteByUid(RepositoriesPhotoRepository__Internal thiz, PhotoUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchByUids(RepositoriesPhotoRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchPhotoGalleryPhotos(RepositoriesPhotoRepository__Internal thiz, DatetimeAbsoluteDateRange__Internal takenOn, DatetimeAbsoluteDateRange__Internal addedOn, KotlinCollectionsSet__Internal imageTypes, RepositoriesCreatedBy__Internal createdBy, KotlinCollectionsSet__Internal sheetUids, RepositoriesSortType__Internal sortType, [MarshalAs(UnmanagedType.U1)] bool isAscending, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, KotlinCollectionsSet__Internal types, PhotosTagsFilter__Internal tagsFilter);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchNonHiddenWithNullType(RepositoriesPhotoRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_MarkAsHiddenExcludingUids(RepositoriesPhotoRepository__Internal thiz, KotlinCollectionsList__Internal uidsExcludedFromBeingMarkedAsHidden);
                                }
                                /// <summary>
                                /// This table has two slots in this order: typePtr, then
                                /// upsertPhotosSyncTokenPtr. The field order must stay as declared
                                /// for the pointers to line up.
                                /// </summary>
                                internal struct PhotosSyncStateRepositoryVTable {
                                    private nint typePtr;
                                    private nint upsertPhotosSyncTokenPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_UpsertPhotosSyncToken UpsertPhotosSyncToken => Marshal.GetDelegateForFunctionPointer<Func_UpsertPhotosSyncToken>(upsertPhotosSyncTokenPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_UpsertPhotosSyncToken(RepositoriesPhotosSyncStateRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string syncToken);
                                }
                                /// <summary>
                                /// This table has three slots. Both of its operations take only the
                                /// repository value. One returns a ListQuery__Internal and the
                                /// other a OneQuery__Internal.
                                /// </summary>
                                internal struct ProjectDownloadSyncStateRepositoryVTable {
                                    private nint typePtr;
                                    private nint fetchDirtySyncStateKeysPtr;
                                    private nint hasAnyDirtySyncTokensPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_FetchDirtySyncStateKeys FetchDirtySyncStateKeys => Marshal.GetDelegateForFunctionPointer<Func_FetchDirtySyncStateKeys>(fetchDirtySyncStateKeysPtr);
                                    public Func_HasAnyDirtySyncTokens HasAnyDirtySyncTokens => Marshal.GetDelegateForFunctionPointer<Func_HasAnyDirtySyncTokens>(hasAnyDirtySyncTokensPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchDirtySyncStateKeys(RepositoriesProjectDownloadSyncStateRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_HasAnyDirtySyncTokens(RepositoriesProjectDownloadSyncStateRepository__Internal thiz);
                                }
                                /// <summary>
                                /// This table holds only the type pointer, so its layout is a
                                /// single nint and its only member is Type.
                                /// </summary>
                                internal struct ProjectFeatureFlagsRepositoryVTable {
                                    private nint typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                /// <summary>
                                /// This table has six slots. GetByUid and GetByUidWithVersion share
                                /// one signature, and so do ProjectList and ProjectListWithVersion.
                                /// Only the field each property reads tells the pair members apart,
                                /// so each property must stay bound to its own field.
                                /// </summary>
                                internal struct ProjectListRepositoryVTable {
                                    private nint typePtr;
                                    private nint deleteByUidPtr;
                                    private nint getByUidPtr;
                                    private nint getByUidWithVersionPtr;
                                    private nint projectListPtr;
                                    private nint projectListWithVersionPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_DeleteByUid DeleteByUid => Marshal.GetDelegateForFunctionPointer<Func_DeleteByUid>(deleteByUidPtr);
                                    public Func_GetByUid GetByUid => Marshal.GetDelegateForFunctionPointer<Func_GetByUid>(getByUidPtr);
                                    public Func_GetByUidWithVersion GetByUidWithVersion => Marshal.GetDelegateForFunctionPointer<Func_GetByUidWithVersion>(getByUidWithVersionPtr);
                                    public Func_ProjectList ProjectList => Marshal.GetDelegateForFunctionPointer<Func_ProjectList>(projectListPtr);
                                    public Func_ProjectListWithVersion ProjectListWithVersion => Marshal.GetDelegateForFunctionPointer<Func_ProjectListWithVersion>(projectListWithVersionPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ProjectList(RepositoriesProjectListRepository__Internal thiz);
                                    /// <summary>
                                    /// The return is marshaled as one byte through the return
                                    /// MarshalAs U1 attribute, where zero reads as false and any
                                    /// other value as true. This differs from the void DeleteByUid
                                    /// of PhotoRepositoryVTable.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_DeleteByUid(RepositoriesProjectListRepository__Internal thiz, ProjectUid__Internal projectUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetByUid(RepositoriesProjectListRepository__Internal thiz, ProjectUid__Internal projectUid);
                                    /// <summary>
                                    /// The parameter list is identical to Func_GetByUid, so only
                                    /// the pointer it is built from tells the two calls apart.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetByUidWithVersion(RepositoriesProjectListRepository__Internal thiz, ProjectUid__Internal projectUid);
                                    /// <summary>
                                    /// Like Func_ProjectList, this takes only the repository value
                                    /// and returns a ListQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ProjectListWithVersion(RepositoriesProjectListRepository__Internal thiz);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
