/*
 * Exposes a native table of function pointers as typed .NET delegates. The nested structs only
 * group names: a nested type declaration adds no instance field, so they never change the layout
 * of ProjectObjectRepositoryVTable. That struct is a run of pointer-sized fields whose order fixes
 * each entry's byte offset. Each property converts one stored address into a delegate with
 * Marshal.GetDelegateForFunctionPointer. Calling that delegate jumps into native code and uses the
 * parameter and return types of its delegate type.
 */
using System;
using System.Runtime.InteropServices;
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
                            internal partial struct RepositoriesNamespace
                            {
                                internal partial struct ProjectObjectRepositoryVTable
                                {
                                    /// <summary>
                                    /// Slot 0, at byte offset 0. C# structs use sequential layout
                                    /// by default, so field order is memory order. Every field here
                                    /// is one IntPtr, so slot n sits at n × IntPtr.Size. There are
                                    /// 100 slots, from typePtr down to get_ViewableRepositoryPtr,
                                    /// which makes the struct 800 bytes in a 64-bit process and 400
                                    /// bytes in a 32-bit one. No field is assigned in this struct,
                                    /// so the properties return only what the struct's memory
                                    /// already holds.
                                    /// </summary>
                                    private System.IntPtr typePtr;

                                    /// <summary>
                                    /// Slot 1, at offset 8 in a 64-bit process or 4 in a 32-bit
                                    /// one. Adding, removing or reordering any field above a slot
                                    /// moves that slot's offset. The properties would then read a
                                    /// neighbouring entry's address and call the wrong native
                                    /// function.
                                    /// </summary>
                                    private System.IntPtr get_AnnotationRepositoryPtr;

                                    private System.IntPtr get_AssetBulkRepositoryPtr;

                                    private System.IntPtr get_AssetCategoryRepositoryPtr;

                                    private System.IntPtr get_AssetCategoryStatusStepSetRepositoryPtr;

                                    private System.IntPtr get_AssetCustomAttributeCategoryRepositoryPtr;

                                    private System.IntPtr get_AssetCustomAttributeRepositoryPtr;

                                    private System.IntPtr get_AssetFiltersRepositoryPtr;

                                    private System.IntPtr get_AssetPermissionsRepositoryPtr;

                                    /// <summary>
                                    /// Slot 9, at offset 72 in a 64-bit process (9 × 8).
                                    /// Get_AssetRepository reads this address.
                                    /// </summary>
                                    private System.IntPtr get_AssetRepositoryPtr;

                                    private System.IntPtr get_AssetStatusRepositoryPtr;

                                    private System.IntPtr get_AssetStatusStepSetRepositoryPtr;

                                    private System.IntPtr get_CalibrationRepositoryPtr;

                                    private System.IntPtr get_CommentRepositoryPtr;

                                    private System.IntPtr get_CompanyRepositoryPtr;

                                    private System.IntPtr get_DocumentRepositoryPtr;

                                    private System.IntPtr get_FolderRepositoryPtr;

                                    /// <summary>
                                    /// Slot 17, at offset 136 in a 64-bit process. The block of Gg
                                    /// entries runs from here through slot 37 in an unbroken
                                    /// sequence.
                                    /// </summary>
                                    private System.IntPtr get_GgIssueCategoryRepositoryPtr;

                                    private System.IntPtr get_GgIssueCustomFieldDefinitionRepositoryPtr;

                                    private System.IntPtr get_GgIssueCustomFieldMappingRepositoryPtr;

                                    private System.IntPtr get_GgIssuePermissionRepositoryPtr;

                                    /// <summary>
                                    /// Slot 21, at offset 168 in a 64-bit process.
                                    /// Get_GgIssueRepository reads this address.
                                    /// </summary>
                                    private System.IntPtr get_GgIssueRepositoryPtr;

                                    private System.IntPtr get_GgIssueStatusRepositoryPtr;

                                    private System.IntPtr get_GgIssueTypeRepositoryPtr;

                                    private System.IntPtr get_GgPhotoRepositoryPtr;

                                    private System.IntPtr get_GgPhotoTagRepositoryPtr;

                                    private System.IntPtr get_GgRootCauseCategoryRepositoryPtr;

                                    private System.IntPtr get_GgRootCauseRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalAttachmentRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalCommentRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalCustomResponseRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalCustomTypeRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalItemRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalItemTypeRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalResponseRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalRolesRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalSpecRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalStatusesRepositoryPtr;

                                    private System.IntPtr get_GgSubmittalUserMeRepositoryPtr;

                                    private System.IntPtr get_IssueBoundAnnotationRepositoryPtr;

                                    private System.IntPtr get_LinkRepositoryPtr;

                                    private System.IntPtr get_LocationRepositoryPtr;

                                    private System.IntPtr get_MeetingAssigneeRepositoryPtr;

                                    private System.IntPtr get_MeetingItemRepositoryPtr;

                                    private System.IntPtr get_MeetingParticipantRepositoryPtr;

                                    private System.IntPtr get_MeetingRepositoryPtr;

                                    private System.IntPtr get_MeetingTopicRepositoryPtr;

                                    /// <summary>
                                    /// Slot 47, at offset 376 in a 64-bit process. Like every other
                                    /// entry, it fills a position in the table and counts toward
                                    /// the offsets of every slot below it.
                                    /// </summary>
                                    private System.IntPtr get_MockGGPhotoTagRepositoryPtr;

                                    /// <summary>
                                    /// Slot 48, at offset 384 in a 64-bit process. Removing this
                                    /// entry or the one above would move every later slot up by one
                                    /// pointer.
                                    /// </summary>
                                    private System.IntPtr get_MockPGPhotoTagRepositoryPtr;

                                    private System.IntPtr get_ModelRepositoryPtr;

                                    private System.IntPtr get_PgPhotoTagRepositoryPtr;

                                    private System.IntPtr get_PhotoRepositoryPtr;

                                    private System.IntPtr get_PhotoSyncStateRepositoryPtr;

                                    private System.IntPtr get_ProjectDownloadSyncStateRepositoryPtr;

                                    private System.IntPtr get_ProjectFeatureFlagsRepositoryPtr;

                                    /// <summary>
                                    /// Slot 55, at offset 440 in a 64-bit process. Unlike its
                                    /// neighbours, its name carries no Repository suffix, but the
                                    /// same offset rule applies.
                                    /// </summary>
                                    private System.IntPtr get_ProjectUidPtr;

                                    private System.IntPtr get_PtActivityRepositoryPtr;

                                    private System.IntPtr get_PtActivityTypeRepositoryPtr;

                                    private System.IntPtr get_PtObjectBoundAnnotationRepositoryPtr;

                                    private System.IntPtr get_PtObjectProgressRepositoryPtr;

                                    private System.IntPtr get_PtObjectRepositoryPtr;

                                    private System.IntPtr get_PtObjectTypeRepositoryPtr;

                                    private System.IntPtr get_PtProgressLogRepositoryPtr;

                                    private System.IntPtr get_RecentlyUsedDocumentRepositoryPtr;

                                    private System.IntPtr get_RecentlyUsedSheetSearchRepositoryPtr;

                                    private System.IntPtr get_RecentlyUsedSheetTagRepositoryPtr;

                                    private System.IntPtr get_RecentlyViewedSheetModelRepositoryPtr;

                                    private System.IntPtr get_RelationshipRepositoryPtr;

                                    private System.IntPtr get_RfiAttachmentRepositoryPtr;

                                    private System.IntPtr get_RfiCategoryRepositoryPtr;

                                    private System.IntPtr get_RfiCommentRepositoryPtr;

                                    private System.IntPtr get_RfiCustomAttributeRepositoryPtr;

                                    private System.IntPtr get_RfiDisciplineRepositoryPtr;

                                    private System.IntPtr get_RfiRepositoryPtr;

                                    private System.IntPtr get_RfiStatusOrderRepositoryPtr;

                                    private System.IntPtr get_RfiUserMeRepositoryPtr;

                                    private System.IntPtr get_RoleRepositoryPtr;

                                    private System.IntPtr get_ScheduleActivityCodesRepositoryPtr;

                                    private System.IntPtr get_ScheduleActivityRepositoryPtr;

                                    private System.IntPtr get_ScheduleDependenciesRepositoryPtr;

                                    private System.IntPtr get_ScheduleRepositoryPtr;

                                    private System.IntPtr get_SearchTextRepositoryPtr;

                                    private System.IntPtr get_SheetFavoriteRepositoryPtr;

                                    private System.IntPtr get_SheetHistoryRepositoryPtr;

                                    private System.IntPtr get_SheetPermissionRepositoryPtr;

                                    private System.IntPtr get_SheetRepositoryPtr;

                                    private System.IntPtr get_SheetTagRepositoryPtr;

                                    private System.IntPtr get_SheetTextRepositoryPtr;

                                    private System.IntPtr get_SubmittalFileGroupRepositoryPtr;

                                    private System.IntPtr get_SubmittalItemRepositoryPtr;

                                    private System.IntPtr get_SubmittalPackageRepositoryPtr;

                                    private System.IntPtr get_SubmittalReviewRepositoryPtr;

                                    private System.IntPtr get_SubmittalReviewResponseRepositoryPtr;

                                    private System.IntPtr get_TaskRootCauseCategoryRepositoryPtr;

                                    private System.IntPtr get_TaskRootCauseRepositoryPtr;

                                    private System.IntPtr get_UnreadCommentsCountRepositoryPtr;

                                    private System.IntPtr get_UserRepositoryPtr;

                                    private System.IntPtr get_UserRoleRepositoryPtr;

                                    private System.IntPtr get_VersionSetRepositoryPtr;

                                    /// <summary>
                                    /// Slot 99, the last entry, at offset 792 in a 64-bit process.
                                    /// It ends the 800-byte layout. Any new slot after it leaves
                                    /// every earlier offset unchanged, whereas an insertion higher
                                    /// up shifts everything that follows.
                                    /// </summary>
                                    private System.IntPtr get_ViewableRepositoryPtr;

                                    /// <summary>
                                    /// Builds the delegate for slot 0. Each read of this property
                                    /// calls the marshaler again rather than keeping a delegate in
                                    /// the struct, since the struct has no field to hold one.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            // Marshal.GetDelegateForFunctionPointer throws
                                            // ArgumentNullException when the address is
                                            // IntPtr.Zero, so reading this property on a zeroed
                                            // struct fails here rather than at call time. The
                                            // generic type argument must be a non-generic delegate
                                            // type.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 1. This getter and every getter below it follow
                                    /// one pattern: take the matching private pointer, convert it
                                    /// to the delegate type that shares its name, and return it.
                                    /// The returned delegate holds only the native address, so it
                                    /// can be called only while the code behind that address stays
                                    /// loaded.
                                    /// </summary>
                                    public Func_Get_AnnotationRepository Get_AnnotationRepository
                                    {
                                        get
                                        {
                                            // The runtime cannot check a raw address against
                                            // Func_Get_AnnotationRepository. If the delegate's
                                            // parameters, return type or calling convention differ
                                            // from the native function's, the call can corrupt the
                                            // stack or return garbage rather than throw.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AnnotationRepository>(get_AnnotationRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 2, at offset 16 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_AssetBulkRepository Get_AssetBulkRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetBulkRepository>(get_AssetBulkRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 3, at offset 24 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_AssetCategoryRepository Get_AssetCategoryRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetCategoryRepository>(get_AssetCategoryRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 4, at offset 32 in a 64-bit process. The property
                                    /// name differs from the field name only by the Ptr suffix and
                                    /// the leading capital. Both names must change together for the
                                    /// pairing to stay readable.
                                    /// </summary>
                                    public Func_Get_AssetCategoryStatusStepSetRepository Get_AssetCategoryStatusStepSetRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetCategoryStatusStepSetRepository>(get_AssetCategoryStatusStepSetRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 5, at offset 40 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_AssetCustomAttributeCategoryRepository Get_AssetCustomAttributeCategoryRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetCustomAttributeCategoryRepository>(get_AssetCustomAttributeCategoryRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 6, at offset 48 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_AssetCustomAttributeRepository Get_AssetCustomAttributeRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetCustomAttributeRepository>(get_AssetCustomAttributeRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 7, at offset 56 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_AssetFiltersRepository Get_AssetFiltersRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetFiltersRepository>(get_AssetFiltersRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 8, at offset 64 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_AssetPermissionsRepository Get_AssetPermissionsRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetPermissionsRepository>(get_AssetPermissionsRepositoryPtr);
                                        }
                                    }

                                    public Func_Get_AssetRepository Get_AssetRepository
                                    {
                                        get
                                        {
                                            // Reading this property on a default-initialised
                                            // instance passes IntPtr.Zero and throws. A valid
                                            // result depends on the struct's bytes having been
                                            // copied from a populated native table first.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetRepository>(get_AssetRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 10, at offset 80 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_AssetStatusRepository Get_AssetStatusRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetStatusRepository>(get_AssetStatusRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 11, at offset 88 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_AssetStatusStepSetRepository Get_AssetStatusStepSetRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetStatusStepSetRepository>(get_AssetStatusStepSetRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 12, at offset 96 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_CalibrationRepository Get_CalibrationRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_CalibrationRepository>(get_CalibrationRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 13, at offset 104 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_CommentRepository Get_CommentRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_CommentRepository>(get_CommentRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 14, at offset 112 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_CompanyRepository Get_CompanyRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_CompanyRepository>(get_CompanyRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 15, at offset 120 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_DocumentRepository Get_DocumentRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_DocumentRepository>(get_DocumentRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 16, at offset 128 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_FolderRepository Get_FolderRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_FolderRepository>(get_FolderRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 17, the first Gg entry. Its delegate type is
                                    /// distinct from the others even if the signatures match, so
                                    /// each getter's result can be assigned only to its own
                                    /// Func_Get_ type.
                                    /// </summary>
                                    public Func_Get_GgIssueCategoryRepository Get_GgIssueCategoryRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgIssueCategoryRepository>(get_GgIssueCategoryRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 18, at offset 144 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgIssueCustomFieldDefinitionRepository Get_GgIssueCustomFieldDefinitionRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgIssueCustomFieldDefinitionRepository>(get_GgIssueCustomFieldDefinitionRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 19, at offset 152 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgIssueCustomFieldMappingRepository Get_GgIssueCustomFieldMappingRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgIssueCustomFieldMappingRepository>(get_GgIssueCustomFieldMappingRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 20, at offset 160 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgIssuePermissionRepository Get_GgIssuePermissionRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgIssuePermissionRepository>(get_GgIssuePermissionRepositoryPtr);
                                        }
                                    }

                                    public Func_Get_GgIssueRepository Get_GgIssueRepository
                                    {
                                        get
                                        {
                                            // The address read here is slot 21. Pairing this
                                            // getter with a different field would still compile,
                                            // because every field is an IntPtr. The mistake would
                                            // show up only as a wrong or crashing native call.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgIssueRepository>(get_GgIssueRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 22, at offset 176 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgIssueStatusRepository Get_GgIssueStatusRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgIssueStatusRepository>(get_GgIssueStatusRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 23, at offset 184 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgIssueTypeRepository Get_GgIssueTypeRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgIssueTypeRepository>(get_GgIssueTypeRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 24, at offset 192 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgPhotoRepository Get_GgPhotoRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgPhotoRepository>(get_GgPhotoRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 25, at offset 200 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgPhotoTagRepository Get_GgPhotoTagRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgPhotoTagRepository>(get_GgPhotoTagRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 26, at offset 208 in a 64-bit process. It sits
                                    /// before slot 27 because its field is declared earlier, and
                                    /// that declaration order alone decides its offset.
                                    /// </summary>
                                    public Func_Get_GgRootCauseCategoryRepository Get_GgRootCauseCategoryRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgRootCauseCategoryRepository>(get_GgRootCauseCategoryRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 27, at offset 216 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgRootCauseRepository Get_GgRootCauseRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgRootCauseRepository>(get_GgRootCauseRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 28, at offset 224 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgSubmittalAttachmentRepository Get_GgSubmittalAttachmentRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalAttachmentRepository>(get_GgSubmittalAttachmentRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 29, at offset 232 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgSubmittalCommentRepository Get_GgSubmittalCommentRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalCommentRepository>(get_GgSubmittalCommentRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 30, at offset 240 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgSubmittalCustomResponseRepository Get_GgSubmittalCustomResponseRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalCustomResponseRepository>(get_GgSubmittalCustomResponseRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 31, at offset 248 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgSubmittalCustomTypeRepository Get_GgSubmittalCustomTypeRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalCustomTypeRepository>(get_GgSubmittalCustomTypeRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 32, at offset 256 in a 64-bit process.
                                    /// </summary>
                                    public Func_Get_GgSubmittalItemRepository Get_GgSubmittalItemRepository
                                    {
                                        get
                                        {
                                            // Each read creates the delegate anew through the
                                            // marshaler. A caller that invokes this entry in a
                                            // loop can fetch the delegate once and reuse it, as
                                            // long as the native table and the code it points to
                                            // stay valid.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalItemRepository>(get_GgSubmittalItemRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps slot 33, at offset 264 in a 64-bit process. In a
                                    /// 32-bit process the same slot is at offset 132, because
                                    /// IntPtr.Size halves every offset in this table.
                                    /// </summary>
                                    public Func_Get_GgSubmittalItemTypeRepository Get_GgSubmittalItemTypeRepository
                                    {
                                        get
                                        {
                                            // As with every getter here, an IntPtr.Zero slot makes
                                            // this call throw ArgumentNullException. A nonzero but
                                            // wrong address produces a delegate that fails only
                                            // when it is invoked.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalItemTypeRepository>(get_GgSubmittalItemTypeRepositoryPtr);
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
}
