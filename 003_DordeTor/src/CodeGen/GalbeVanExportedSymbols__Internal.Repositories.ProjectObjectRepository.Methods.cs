/*
 * Wraps a table of native function pointers so that each entry can be called as a typed managed
 * delegate. Every property reads one pointer field of this struct. It passes that pointer with a
 * matching delegate type to Marshal.GetDelegateForFunctionPointer, and it does this again on every
 * read. Nothing is cached, and the only state involved is the pointer fields. Those fields must be
 * filled in before any property is read. A returned delegate is usable only while the native
 * function behind its pointer stays loaded. Because the table is a struct, a copy reads whatever
 * pointer values that copy holds.
 */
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
                                    /// Each entry follows a fixed naming pattern: the pointer field
                                    /// is the property name with a lower-case first letter and a
                                    /// Ptr suffix, and the delegate type is the property name with
                                    /// a Func_ prefix. A new entry Get_Foo therefore needs a
                                    /// get_FooPtr field and a Func_Get_Foo delegate. That
                                    /// delegate's parameters, return type and calling convention
                                    /// must match the native function exactly, because the
                                    /// marshaller cannot check them and a mismatch only shows up as
                                    /// wrong values or a crash when the delegate is invoked.
                                    /// </summary>
                                    public Func_Get_GgSubmittalResponseRepository Get_GgSubmittalResponseRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalResponseRepository>(get_GgSubmittalResponseRepositoryPtr);

                                    /// <summary>
                                    /// If the pointer field still holds zero, reading this property
                                    /// throws ArgumentNullException from the marshaller. The
                                    /// failure therefore appears at the read, before any native
                                    /// call is attempted.
                                    /// </summary>
                                    public Func_Get_GgSubmittalRolesRepository Get_GgSubmittalRolesRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalRolesRepository>(get_GgSubmittalRolesRepositoryPtr);

                                    /// <summary>
                                    /// The marshaller rejects a generic delegate type with
                                    /// ArgumentException. Each Func_ type used here must therefore
                                    /// be a plain, non-generic delegate declaration.
                                    /// </summary>
                                    public Func_Get_GgSubmittalSpecRepository Get_GgSubmittalSpecRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalSpecRepository>(get_GgSubmittalSpecRepositoryPtr);

                                    public Func_Get_GgSubmittalStatusesRepository Get_GgSubmittalStatusesRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalStatusesRepository>(get_GgSubmittalStatusesRepositoryPtr);

                                    public Func_Get_GgSubmittalUserMeRepository Get_GgSubmittalUserMeRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_GgSubmittalUserMeRepository>(get_GgSubmittalUserMeRepositoryPtr);

                                    public Func_Get_IssueBoundAnnotationRepository Get_IssueBoundAnnotationRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_IssueBoundAnnotationRepository>(get_IssueBoundAnnotationRepositoryPtr);

                                    /// <summary>
                                    /// The properties have no storage of their own, so their order
                                    /// in this file does not change the layout of the struct. Only
                                    /// the order and types of the pointer fields decide whether the
                                    /// struct lines up with the native table it mirrors.
                                    /// </summary>
                                    public Func_Get_LinkRepository Get_LinkRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_LinkRepository>(get_LinkRepositoryPtr);

                                    public Func_Get_LocationRepository Get_LocationRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_LocationRepository>(get_LocationRepositoryPtr);

                                    public Func_Get_MeetingAssigneeRepository Get_MeetingAssigneeRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_MeetingAssigneeRepository>(get_MeetingAssigneeRepositoryPtr);

                                    /// <summary>
                                    /// Reading a property never calls the native function; only
                                    /// invoking the returned delegate does. Reading one entry and
                                    /// discarding the result therefore has no effect beyond the
                                    /// marshaller creating the delegate.
                                    /// </summary>
                                    public Func_Get_MeetingItemRepository Get_MeetingItemRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_MeetingItemRepository>(get_MeetingItemRepositoryPtr);

                                    public Func_Get_MeetingParticipantRepository Get_MeetingParticipantRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_MeetingParticipantRepository>(get_MeetingParticipantRepositoryPtr);

                                    public Func_Get_MeetingRepository Get_MeetingRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_MeetingRepository>(get_MeetingRepositoryPtr);

                                    public Func_Get_MeetingTopicRepository Get_MeetingTopicRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_MeetingTopicRepository>(get_MeetingTopicRepositoryPtr);

                                    /// <summary>
                                    /// The accessor for this entry and the next is the same as for
                                    /// every other entry. Any difference in behaviour comes from
                                    /// the native function the pointer leads to, not from this
                                    /// code.
                                    /// </summary>
                                    public Func_Get_MockGGPhotoTagRepository Get_MockGGPhotoTagRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_MockGGPhotoTagRepository>(get_MockGGPhotoTagRepositoryPtr);

                                    public Func_Get_MockPGPhotoTagRepository Get_MockPGPhotoTagRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_MockPGPhotoTagRepository>(get_MockPGPhotoTagRepositoryPtr);

                                    public Func_Get_ModelRepository Get_ModelRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_ModelRepository>(get_ModelRepositoryPtr);

                                    public Func_Get_PgPhotoTagRepository Get_PgPhotoTagRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PgPhotoTagRepository>(get_PgPhotoTagRepositoryPtr);

                                    public Func_Get_PhotoRepository Get_PhotoRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PhotoRepository>(get_PhotoRepositoryPtr);

                                    public Func_Get_PhotoSyncStateRepository Get_PhotoSyncStateRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PhotoSyncStateRepository>(get_PhotoSyncStateRepositoryPtr);

                                    public Func_Get_ProjectDownloadSyncStateRepository Get_ProjectDownloadSyncStateRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectDownloadSyncStateRepository>(get_ProjectDownloadSyncStateRepositoryPtr);

                                    public Func_Get_ProjectFeatureFlagsRepository Get_ProjectFeatureFlagsRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectFeatureFlagsRepository>(get_ProjectFeatureFlagsRepositoryPtr);

                                    /// <summary>
                                    /// This is the one entry here whose name does not end in
                                    /// Repository. It is read the same way as the others, and what
                                    /// the call returns is fixed by the Func_Get_ProjectUid
                                    /// signature rather than by this property.
                                    /// </summary>
                                    public Func_Get_ProjectUid Get_ProjectUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);

                                    public Func_Get_PtActivityRepository Get_PtActivityRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PtActivityRepository>(get_PtActivityRepositoryPtr);

                                    public Func_Get_PtActivityTypeRepository Get_PtActivityTypeRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PtActivityTypeRepository>(get_PtActivityTypeRepositoryPtr);

                                    public Func_Get_PtObjectBoundAnnotationRepository Get_PtObjectBoundAnnotationRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PtObjectBoundAnnotationRepository>(get_PtObjectBoundAnnotationRepositoryPtr);

                                    public Func_Get_PtObjectProgressRepository Get_PtObjectProgressRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PtObjectProgressRepository>(get_PtObjectProgressRepositoryPtr);

                                    public Func_Get_PtObjectRepository Get_PtObjectRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PtObjectRepository>(get_PtObjectRepositoryPtr);

                                    public Func_Get_PtObjectTypeRepository Get_PtObjectTypeRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PtObjectTypeRepository>(get_PtObjectTypeRepositoryPtr);

                                    public Func_Get_PtProgressLogRepository Get_PtProgressLogRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_PtProgressLogRepository>(get_PtProgressLogRepositoryPtr);

                                    /// <summary>
                                    /// Each read goes through the marshaller again. A caller that
                                    /// invokes the same entry in a loop can keep the returned
                                    /// delegate in a local rather than reading the property on
                                    /// every pass, provided the underlying pointer is not replaced
                                    /// in the meantime.
                                    /// </summary>
                                    public Func_Get_RecentlyUsedDocumentRepository Get_RecentlyUsedDocumentRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RecentlyUsedDocumentRepository>(get_RecentlyUsedDocumentRepositoryPtr);

                                    public Func_Get_RecentlyUsedSheetSearchRepository Get_RecentlyUsedSheetSearchRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RecentlyUsedSheetSearchRepository>(get_RecentlyUsedSheetSearchRepositoryPtr);

                                    public Func_Get_RecentlyUsedSheetTagRepository Get_RecentlyUsedSheetTagRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RecentlyUsedSheetTagRepository>(get_RecentlyUsedSheetTagRepositoryPtr);

                                    public Func_Get_RecentlyViewedSheetModelRepository Get_RecentlyViewedSheetModelRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RecentlyViewedSheetModelRepository>(get_RecentlyViewedSheetModelRepositoryPtr);

                                    public Func_Get_RelationshipRepository Get_RelationshipRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RelationshipRepository>(get_RelationshipRepositoryPtr);

                                    public Func_Get_RfiAttachmentRepository Get_RfiAttachmentRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RfiAttachmentRepository>(get_RfiAttachmentRepositoryPtr);

                                    public Func_Get_RfiCategoryRepository Get_RfiCategoryRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RfiCategoryRepository>(get_RfiCategoryRepositoryPtr);

                                    public Func_Get_RfiCommentRepository Get_RfiCommentRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RfiCommentRepository>(get_RfiCommentRepositoryPtr);

                                    public Func_Get_RfiCustomAttributeRepository Get_RfiCustomAttributeRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RfiCustomAttributeRepository>(get_RfiCustomAttributeRepositoryPtr);

                                    public Func_Get_RfiDisciplineRepository Get_RfiDisciplineRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RfiDisciplineRepository>(get_RfiDisciplineRepositoryPtr);

                                    /// <summary>
                                    /// Because the struct is a value type, a delegate taken from a
                                    /// copy keeps pointing at the function whose address was in
                                    /// that copy. Changing the pointer in another copy afterwards
                                    /// does not affect a delegate that has already been returned.
                                    /// </summary>
                                    public Func_Get_RfiRepository Get_RfiRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RfiRepository>(get_RfiRepositoryPtr);

                                    public Func_Get_RfiStatusOrderRepository Get_RfiStatusOrderRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RfiStatusOrderRepository>(get_RfiStatusOrderRepositoryPtr);

                                    /// <summary>
                                    /// The last entry follows the same rules as the rest: a zero
                                    /// pointer throws on read, and a mismatched delegate signature
                                    /// fails only when the delegate is invoked.
                                    /// </summary>
                                    public Func_Get_RfiUserMeRepository Get_RfiUserMeRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_RfiUserMeRepository>(get_RfiUserMeRepositoryPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
