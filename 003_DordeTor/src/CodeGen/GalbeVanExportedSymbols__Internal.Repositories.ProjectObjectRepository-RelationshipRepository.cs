/*
 * Exposes two native function tables to managed code so it can call into native repository
 * objects. The first table declares one Cdecl delegate signature per getter: each takes the owning
 * object's handle as thiz and returns a handle to a sub-repository or a project identifier. The
 * second table mirrors a native array of function pointers as private IntPtr fields in declaration
 * order. Each of its properties turns one stored pointer into a callable delegate when read, so a
 * call goes from the property through Marshal.GetDelegateForFunctionPointer into the native
 * function. The field order is the contract and must match the native table slot for slot; the
 * nested structs only scope these types.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe partial struct RepositoriesNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct ProjectObjectRepositoryVTable
                                {
                                    /// <summary>
                                    /// Each delegate below gives the exact native signature of one
                                    /// getter. With Cdecl the caller removes the arguments after
                                    /// the call, so a delegate whose parameter or return type
                                    /// differs from the native export does not fail with a clear
                                    /// error; it unbalances the stack or reads a wrong value.
                                    /// Native functions have no implicit receiver, so the object
                                    /// being queried travels explicitly as the first argument,
                                    /// thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesMeetingRepository__Internal Func_Get_MeetingRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Takes the same thiz as every getter here. Only the return
                                    /// type separates this getter from Func_Get_MeetingRepository,
                                    /// so confusing the two still compiles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesMeetingTopicRepository__Internal Func_Get_MeetingTopicRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Func_Get_MockGGPhotoTagRepository and
                                    /// Func_Get_MockPGPhotoTagRepository are separate getters from
                                    /// the non-prefixed photo tag getters. Choose the delegate by
                                    /// its full name, because the return types alone do not tell
                                    /// them apart.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGPhotoTagRepository__Internal Func_Get_MockGGPhotoTagRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns RepositoriesPGPhotoTagRepository__Internal, the same
                                    /// type as Func_Get_PgPhotoTagRepository. Binding a pointer to
                                    /// the wrong one of the pair compiles without complaint and
                                    /// silently calls the other native function.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesPGPhotoTagRepository__Internal Func_Get_MockPGPhotoTagRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The return type comes from the BimModels group of handle
                                    /// types rather than the plain Repositories group of its
                                    /// neighbours. The native getter must return exactly this type
                                    /// for the marshaled value to be read correctly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate BimModelsRepositoriesModelRepository__Internal Func_Get_ModelRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Same return type as Func_Get_MockPGPhotoTagRepository. Only
                                    /// the name separates the two getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesPGPhotoTagRepository__Internal Func_Get_PgPhotoTagRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesPhotoRepository__Internal Func_Get_PhotoRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The getter is named PhotoSyncState, but the returned type
                                    /// spells PhotosSyncState. Search for either spelling when
                                    /// tracing uses.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesPhotosSyncStateRepository__Internal Func_Get_PhotoSyncStateRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProjectDownloadSyncStateRepository__Internal Func_Get_ProjectDownloadSyncStateRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProjectFeatureFlagsRepository__Internal Func_Get_ProjectFeatureFlagsRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Unlike the other getters, this returns ProjectUid__Internal,
                                    /// an identifier value rather than a repository handle. Code
                                    /// that treats every getter here as yielding a repository must
                                    /// handle this one separately.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ProjectUid__Internal Func_Get_ProjectUid(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// From here through Func_Get_PtProgressLogRepository, the
                                    /// getters use a Pt prefix while their return types use the
                                    /// ProgressTracking group of handle types. Match them by the
                                    /// remainder of the name.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProgressTrackingPTActivityRepository__Internal Func_Get_PtActivityRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProgressTrackingPTActivityTypeRepository__Internal Func_Get_PtActivityTypeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProgressTrackingPTObjectBoundAnnotationRepository__Internal Func_Get_PtObjectBoundAnnotationRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProgressTrackingPTObjectProgressRepository__Internal Func_Get_PtObjectProgressRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProgressTrackingPTObjectRepository__Internal Func_Get_PtObjectRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProgressTrackingPTObjectTypeRepository__Internal Func_Get_PtObjectTypeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProgressTrackingPTProgressLogRepository__Internal Func_Get_PtProgressLogRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The four recent-activity getters return types with a
                                    /// Recentactivity prefix. Three getter names drop the word
                                    /// Model that their return types carry, while
                                    /// Func_Get_RecentlyViewedSheetModelRepository keeps it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal Func_Get_RecentlyUsedDocumentRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal Func_Get_RecentlyUsedSheetSearchRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal Func_Get_RecentlyUsedSheetTagRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal Func_Get_RecentlyViewedSheetModelRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns a RepositoriesRelationshipRepository__Internal
                                    /// handle for the given thiz. Like every getter here, it takes
                                    /// no further arguments, so which repository comes back depends
                                    /// only on thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRelationshipRepository__Internal Func_Get_RelationshipRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRfiAttachmentRepository__Internal Func_Get_RfiAttachmentRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRfiCategoryRepository__Internal Func_Get_RfiCategoryRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRfiCommentRepository__Internal Func_Get_RfiCommentRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRfiCustomAttributeRepository__Internal Func_Get_RfiCustomAttributeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRfiDisciplineRepository__Internal Func_Get_RfiDisciplineRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The Rfi getters around this line each return a distinct Rfi
                                    /// handle type. Func_Get_RfiRepository is the one with no
                                    /// qualifier after Rfi.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRfiRepository__Internal Func_Get_RfiRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRfiStatusOrderRepository__Internal Func_Get_RfiStatusOrderRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRfiUserMeRepository__Internal Func_Get_RfiUserMeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRoleRepository__Internal Func_Get_RoleRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesScheduleActivityCodesRepository__Internal Func_Get_ScheduleActivityCodesRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesScheduleActivityRepository__Internal Func_Get_ScheduleActivityRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesScheduleDependenciesRepository__Internal Func_Get_ScheduleDependenciesRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesScheduleRepository__Internal Func_Get_ScheduleRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesSearchTextRepository__Internal Func_Get_SearchTextRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The six sheet getters that follow return types from the
                                    /// Sheets group, not the plain Repositories group. The native
                                    /// exports must agree with these exact types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SheetsRepositoriesSheetFavoriteRepository__Internal Func_Get_SheetFavoriteRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SheetsRepositoriesSheetHistoryRepository__Internal Func_Get_SheetHistoryRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SheetsRepositoriesSheetPermissionRepository__Internal Func_Get_SheetPermissionRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SheetsRepositoriesSheetRepository__Internal Func_Get_SheetRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SheetsRepositoriesSheetTagRepository__Internal Func_Get_SheetTagRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SheetsRepositoriesSheetTextRepository__Internal Func_Get_SheetTextRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The five submittal getters return distinct handle types, so
                                    /// a pointer bound to the wrong delegate here returns a value
                                    /// read as the wrong type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesSubmittalFileGroupRepository__Internal Func_Get_SubmittalFileGroupRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesSubmittalItemRepository__Internal Func_Get_SubmittalItemRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesSubmittalPackageRepository__Internal Func_Get_SubmittalPackageRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesSubmittalReviewRepository__Internal Func_Get_SubmittalReviewRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesSubmittalReviewResponseRepository__Internal Func_Get_SubmittalReviewResponseRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesTaskRootCauseCategoryRepository__Internal Func_Get_TaskRootCauseCategoryRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesTaskRootCauseRepository__Internal Func_Get_TaskRootCauseRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns a repository handle, not a count. The word Count
                                    /// belongs only to the repository's name.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesUnreadCommentsCountRepository__Internal Func_Get_UnreadCommentsCountRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesUserRepository__Internal Func_Get_UserRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesUserRoleRepository__Internal Func_Get_UserRoleRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The getter name has no Sheets prefix, yet the return type is
                                    /// SheetsRepositoriesVersionSetRepository__Internal. Go by the
                                    /// return type when locating the related code.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SheetsRepositoriesVersionSetRepository__Internal Func_Get_VersionSetRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns a handle type from the Viewables group. It is the
                                    /// last of the handle getters that take thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ViewablesRepositoriesViewableRepository__Internal Func_Get_ViewableRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Unlike every other delegate here, Func_Type takes no handle,
                                    /// so it can be called before any object exists. Its IntPtr
                                    /// result is a raw native pointer that the marshaler passes
                                    /// through without conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct RelationshipRepositoryVTable
                                {
                                    /// <summary>
                                    /// With sequential layout, these pointers sit one after another
                                    /// in the order written, each one IntPtr wide: 4 bytes in a
                                    /// 32-bit process and 8 in a 64-bit one. For this struct to
                                    /// mirror the native table, every field must occupy the same
                                    /// slot as its native counterpart.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Worked example in a 64-bit process: typePtr starts at offset
                                    /// 0 and createAssetRelationshipPtr at 8, one pointer later. In
                                    /// a 32-bit process the second slot starts at 4.
                                    /// </summary>
                                    private IntPtr createAssetRelationshipPtr;

                                    private IntPtr createFormItemRelationshipPtr;

                                    /// <summary>
                                    /// The create pointers are ordered AssetRelationship,
                                    /// FormItemRelationship, FormRelationship, IssueRelationship,
                                    /// PhotoRelationship, RfiRelationship. Moving one of them swaps
                                    /// which native function its property calls.
                                    /// </summary>
                                    private IntPtr createFormRelationshipPtr;

                                    private IntPtr createIssueRelationshipPtr;

                                    private IntPtr createPhotoRelationshipPtr;

                                    private IntPtr createRfiRelationshipPtr;

                                    /// <summary>
                                    /// deleteAllPtr is the eighth pointer in this declaration.
                                    /// Counting from typePtr, that puts it 7 × 8 = 56 bytes in on
                                    /// 64-bit, or 7 × 4 = 28 bytes on 32-bit.
                                    /// </summary>
                                    private IntPtr deleteAllPtr;

                                    private IntPtr deleteAssetRelationshipPtr;

                                    private IntPtr deleteFormItemRelationshipPtr;

                                    private IntPtr deleteFormRelationshipPtr;

                                    private IntPtr deleteIssueRelationshipPtr;

                                    private IntPtr deletePhotoRelationshipPtr;

                                    /// <summary>
                                    /// Inserting, removing or reordering any field above shifts
                                    /// every later slot by one pointer. For example,
                                    /// deleteRfiRelationshipPtr would then hold the address of a
                                    /// different native function, and calls would not fail clearly.
                                    /// </summary>
                                    private IntPtr deleteRelationshipBetweenPtr;

                                    private IntPtr deleteRfiRelationshipPtr;

                                    /// <summary>
                                    /// getAllRelatedEntityPairsForTypePtr is the sixteenth pointer:
                                    /// 15 × 8 = 120 bytes after typePtr in a 64-bit process.
                                    /// </summary>
                                    private IntPtr getAllRelatedEntityPairsForTypePtr;

                                    private IntPtr getFormItemRelatedEntitiesPtr;

                                    /// <summary>
                                    /// This slot differs from getFormItemRelatedEntitiesPtr only by
                                    /// its trailing underscore, and the two are separate native
                                    /// entries. Merging or swapping them misaligns them and every
                                    /// slot after.
                                    /// </summary>
                                    private IntPtr getFormItemRelatedEntities_Ptr;

                                    private IntPtr getFormItemRelationshipIdPtr;

                                    private IntPtr getFormItemSchemaUidFromUrnPtr;

                                    private IntPtr getFormUidFromUrnPtr;

                                    /// <summary>
                                    /// From here to the end, each field still takes up one slot.
                                    /// Removing or moving any of them changes where later pointers
                                    /// are read and shrinks the struct.
                                    /// </summary>
                                    private IntPtr getRelatedEntitiesPtr;

                                    private IntPtr getRelatedEntitiesForTypePtr;

                                    private IntPtr getRelatedEntitiesForTypeCountPtr;

                                    private IntPtr getRelatedEntitiesForTypesCountPtr;

                                    private IntPtr getRelationshipEntitiesPairPtr;

                                    private IntPtr getRelationshipsPtr;

                                    /// <summary>
                                    /// getRelationshipsForDomainPtr is the 28th pointer in this
                                    /// declaration. The 28 slots span 28 × 8 = 224 bytes on 64-bit,
                                    /// or 112 on 32-bit.
                                    /// </summary>
                                    private IntPtr getRelationshipsForDomainPtr;

                                    /// <summary>
                                    /// Every property read calls
                                    /// Marshal.GetDelegateForFunctionPointer again. A zero pointer
                                    /// makes that call throw ArgumentNullException, and the runtime
                                    /// cannot check that the native function matches the delegate's
                                    /// signature. When calling repeatedly, reading the property
                                    /// once into a local avoids redoing the conversion.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// The generic argument fixes the call signature and calling
                                    /// convention, and the field supplies the target address. Each
                                    /// property must pair a delegate type with the field of the
                                    /// same name, or the native function receives arguments it does
                                    /// not expect.
                                    /// </summary>
                                    public Func_CreateAssetRelationship CreateAssetRelationship => Marshal.GetDelegateForFunctionPointer<Func_CreateAssetRelationship>(createAssetRelationshipPtr);

                                    public Func_CreateFormItemRelationship CreateFormItemRelationship => Marshal.GetDelegateForFunctionPointer<Func_CreateFormItemRelationship>(createFormItemRelationshipPtr);

                                    public Func_CreateFormRelationship CreateFormRelationship => Marshal.GetDelegateForFunctionPointer<Func_CreateFormRelationship>(createFormRelationshipPtr);

                                    public Func_CreateIssueRelationship CreateIssueRelationship => Marshal.GetDelegateForFunctionPointer<Func_CreateIssueRelationship>(createIssueRelationshipPtr);

                                    public Func_CreatePhotoRelationship CreatePhotoRelationship => Marshal.GetDelegateForFunctionPointer<Func_CreatePhotoRelationship>(createPhotoRelationshipPtr);

                                    /// <summary>
                                    /// CreateRfiRelationship reads the seventh slot, 48 bytes after
                                    /// typePtr in a 64-bit process.
                                    /// </summary>
                                    public Func_CreateRfiRelationship CreateRfiRelationship => Marshal.GetDelegateForFunctionPointer<Func_CreateRfiRelationship>(createRfiRelationshipPtr);

                                    /// <summary>
                                    /// DeleteAll converts the 56-byte slot worked out for
                                    /// deleteAllPtr. Nothing here checks that the pointer is
                                    /// non-zero before the conversion.
                                    /// </summary>
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);

                                    public Func_DeleteAssetRelationship DeleteAssetRelationship => Marshal.GetDelegateForFunctionPointer<Func_DeleteAssetRelationship>(deleteAssetRelationshipPtr);

                                    public Func_DeleteFormItemRelationship DeleteFormItemRelationship => Marshal.GetDelegateForFunctionPointer<Func_DeleteFormItemRelationship>(deleteFormItemRelationshipPtr);

                                    public Func_DeleteFormRelationship DeleteFormRelationship => Marshal.GetDelegateForFunctionPointer<Func_DeleteFormRelationship>(deleteFormRelationshipPtr);

                                    public Func_DeleteIssueRelationship DeleteIssueRelationship => Marshal.GetDelegateForFunctionPointer<Func_DeleteIssueRelationship>(deleteIssueRelationshipPtr);

                                    public Func_DeletePhotoRelationship DeletePhotoRelationship => Marshal.GetDelegateForFunctionPointer<Func_DeletePhotoRelationship>(deletePhotoRelationshipPtr);

                                    /// <summary>
                                    /// DeleteRelationshipBetween reads the fourteenth slot, 13 × 8
                                    /// = 104 bytes after typePtr in a 64-bit process.
                                    /// </summary>
                                    public Func_DeleteRelationshipBetween DeleteRelationshipBetween => Marshal.GetDelegateForFunctionPointer<Func_DeleteRelationshipBetween>(deleteRelationshipBetweenPtr);

                                    public Func_DeleteRfiRelationship DeleteRfiRelationship => Marshal.GetDelegateForFunctionPointer<Func_DeleteRfiRelationship>(deleteRfiRelationshipPtr);

                                    /// <summary>
                                    /// GetAllRelatedEntityPairsForType reads the slot 120 bytes in
                                    /// on 64-bit.
                                    /// </summary>
                                    public Func_GetAllRelatedEntityPairsForType GetAllRelatedEntityPairsForType => Marshal.GetDelegateForFunctionPointer<Func_GetAllRelatedEntityPairsForType>(getAllRelatedEntityPairsForTypePtr);

                                    public Func_GetFormItemRelatedEntities GetFormItemRelatedEntities => Marshal.GetDelegateForFunctionPointer<Func_GetFormItemRelatedEntities>(getFormItemRelatedEntitiesPtr);

                                    /// <summary>
                                    /// GetFormItemRelatedEntities_ must stay bound to
                                    /// getFormItemRelatedEntities_Ptr. Pointing it at
                                    /// getFormItemRelatedEntitiesPtr would call the other native
                                    /// entry through this delegate's signature, so the arguments
                                    /// would no longer match.
                                    /// </summary>
                                    public Func_GetFormItemRelatedEntities_ GetFormItemRelatedEntities_ => Marshal.GetDelegateForFunctionPointer<Func_GetFormItemRelatedEntities_>(getFormItemRelatedEntities_Ptr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
