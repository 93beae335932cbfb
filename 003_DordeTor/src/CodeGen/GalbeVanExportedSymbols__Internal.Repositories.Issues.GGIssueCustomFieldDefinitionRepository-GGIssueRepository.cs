/*
 * Lays out tables of native function pointers for issue repositories as plain structs and turns
 * each slot into a callable managed delegate. A caller reads a property such as AllDefinitions or
 * CreateIssue and invokes the returned delegate, passing the repository handle as thiz plus any
 * arguments. Because the fields have no setters, a table is filled only by reading it from native
 * memory. The order of its private IntPtr fields is therefore the whole contract with the native
 * layout. The nested partial structs only group the types by name and hold no state.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                                internal partial struct IssuesNamespace
                                {
                                    /// <summary>
                                    /// Holds three pointer slots in this order: Type, the list of
                                    /// all definitions, and the lookup by definition uid. C# lays
                                    /// struct fields out sequentially by default, so each field
                                    /// maps to one native offset. For example, forDefinitionUidPtr
                                    /// sits at 2 * IntPtr.Size, which is 16 bytes in a 64-bit
                                    /// process.
                                    /// </summary>
                                    internal struct GGIssueCustomFieldDefinitionRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Slot behind Type. Its function takes no arguments, while
                                        /// every other slot in these tables takes the repository
                                        /// handle first.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        private IntPtr allDefinitionsPtr;

                                        private IntPtr forDefinitionUidPtr;
                                        /// <summary>
                                        /// Every read calls Marshal.GetDelegateForFunctionPointer
                                        /// on the stored pointer again, so keep the delegate in a
                                        /// local when calling it many times. A zero pointer makes
                                        /// that call throw ArgumentNullException, so an empty slot
                                        /// fails here rather than at invocation.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_AllDefinitions AllDefinitions => Marshal.GetDelegateForFunctionPointer<Func_AllDefinitions>(allDefinitionsPtr);

                                        public Func_ForDefinitionUid ForDefinitionUid => Marshal.GetDelegateForFunctionPointer<Func_ForDefinitionUid>(forDefinitionUidPtr);

                                        /// <summary>
                                        /// The calling convention must match how the native
                                        /// function was built. A mismatch corrupts argument
                                        /// passing, most visibly on 32-bit x86, where conventions
                                        /// differ.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_AllDefinitions(RepositoriesIssuesGGIssueCustomFieldDefinitionRepository__Internal thiz);

                                        /// <summary>
                                        /// The uid struct is passed by value, copied into the
                                        /// native call. The result is a single-result query rather
                                        /// than a list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_ForDefinitionUid(RepositoriesIssuesGGIssueCustomFieldDefinitionRepository__Internal thiz, GGIssueCustomFieldDefinitionUid__Internal uid);

                                        /// <summary>
                                        /// Returns a raw pointer that nothing in these tables
                                        /// interprets. Every table declares its own identical
                                        /// Func_Type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Holds five slots: Type, then All, ForIssueCategoryUid,
                                    /// ForIssueTypeUid and ForMappingUid. In every table the type
                                    /// slot comes first and the rest follow in alphabetical order.
                                    /// Inserting a field shifts every later offset;
                                    /// forMappingUidPtr, for example, sits at 4 * IntPtr.Size,
                                    /// which is 32 bytes on 64-bit.
                                    /// </summary>
                                    internal struct GGIssueCustomFieldMappingRepositoryVTable
                                    {
                                        private IntPtr typePtr;

                                        private IntPtr allPtr;

                                        private IntPtr forIssueCategoryUidPtr;

                                        private IntPtr forIssueTypeUidPtr;

                                        private IntPtr forMappingUidPtr;
                                        /// <summary>
                                        /// The properties are read-only, so managed code cannot
                                        /// replace a native pointer through them.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);

                                        /// <summary>
                                        /// The category and type lookups return
                                        /// ListQuery__Internal, while ForMappingUid returns
                                        /// OneQuery__Internal. Callers must handle the two result
                                        /// types separately.
                                        /// </summary>
                                        public Func_ForIssueCategoryUid ForIssueCategoryUid => Marshal.GetDelegateForFunctionPointer<Func_ForIssueCategoryUid>(forIssueCategoryUidPtr);

                                        public Func_ForIssueTypeUid ForIssueTypeUid => Marshal.GetDelegateForFunctionPointer<Func_ForIssueTypeUid>(forIssueTypeUidPtr);

                                        public Func_ForMappingUid ForMappingUid => Marshal.GetDelegateForFunctionPointer<Func_ForMappingUid>(forMappingUidPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal thiz);

                                        /// <summary>
                                        /// Takes a category uid and returns a list query.
                                        /// Func_ForIssueTypeUid differs only in the uid type it
                                        /// accepts.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_ForIssueCategoryUid(RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal thiz, GGIssueCategoryUid__Internal uid);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_ForIssueTypeUid(RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal thiz, GGIssueTypeUid__Internal uid);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_ForMappingUid(RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal thiz, GGIssueCustomFieldMappingUid__Internal uid);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Holds three slots: Type, GetPermissions and UserPermissions,
                                    /// in that order.
                                    /// </summary>
                                    internal struct GGIssuePermissionRepositoryVTable
                                    {
                                        private IntPtr typePtr;

                                        private IntPtr getPermissionsPtr;

                                        private IntPtr userPermissionsPtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_GetPermissions GetPermissions => Marshal.GetDelegateForFunctionPointer<Func_GetPermissions>(getPermissionsPtr);

                                        public Func_UserPermissions UserPermissions => Marshal.GetDelegateForFunctionPointer<Func_UserPermissions>(userPermissionsPtr);

                                        /// <summary>
                                        /// Takes an OxygenUid__Internal id besides the handle and
                                        /// returns a single-result query.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_GetPermissions(RepositoriesIssuesGGIssuePermissionRepository__Internal thiz, OxygenUid__Internal id);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Takes only the repository handle, with no id, yet still
                                        /// returns a single-result query.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_UserPermissions(RepositoriesIssuesGGIssuePermissionRepository__Internal thiz);
                                    }

                                    internal partial struct GGIssueRepositoryVTable
                                    {
                                        /// <summary>
                                        /// First of 24 pointer slots. After the type slot they run
                                        /// alphabetically from allPtr to updateWatchersPtr.
                                        /// updateWatchersPtr, the 24th, sits at 23 * IntPtr.Size,
                                        /// which is 184 bytes on 64-bit. Any added, removed or
                                        /// reordered field misaligns every slot after it, so the
                                        /// wrong native function would be called.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        private IntPtr allPtr;

                                        private IntPtr createIssuePtr;

                                        private IntPtr createIssueReportPtr;

                                        private IntPtr deleteIssuePtr;

                                        private IntPtr getIssuePtr;

                                        private IntPtr getIssuesPtr;

                                        private IntPtr getIssuesWithStatusesPtr;

                                        private IntPtr getIssuesWithoutStatusesPtr;

                                        private IntPtr issuesBySheetUidPtr;

                                        private IntPtr updateAssigneesPtr;

                                        private IntPtr updateDescriptionPtr;

                                        private IntPtr updateDueDatePtr;

                                        private IntPtr updateIsPublishedPtr;

                                        private IntPtr updateIssuePtr;

                                        private IntPtr updateLocationDetailsPtr;

                                        private IntPtr updateLocationUidPtr;

                                        private IntPtr updatePermittedAttributesPtr;

                                        private IntPtr updatePermittedStatusesPtr;

                                        private IntPtr updateRootCauseUidPtr;

                                        private IntPtr updateStartDatePtr;

                                        private IntPtr updateStatusPtr;

                                        private IntPtr updateTitlePtr;

                                        private IntPtr updateWatchersPtr;
                                        /// <summary>
                                        /// Each accessor wraps one slot, in the same order as the
                                        /// fields. The order of the properties has no effect on
                                        /// layout; only the fields count.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);

                                        /// <summary>
                                        /// Returns an OperationUid__Internal rather than a query,
                                        /// so the caller gets a handle to the operation instead of
                                        /// issue data.
                                        /// </summary>
                                        public Func_CreateIssue CreateIssue => Marshal.GetDelegateForFunctionPointer<Func_CreateIssue>(createIssuePtr);

                                        public Func_CreateIssueReport CreateIssueReport => Marshal.GetDelegateForFunctionPointer<Func_CreateIssueReport>(createIssueReportPtr);

                                        public Func_DeleteIssue DeleteIssue => Marshal.GetDelegateForFunctionPointer<Func_DeleteIssue>(deleteIssuePtr);

                                        public Func_GetIssue GetIssue => Marshal.GetDelegateForFunctionPointer<Func_GetIssue>(getIssuePtr);

                                        public Func_GetIssues GetIssues => Marshal.GetDelegateForFunctionPointer<Func_GetIssues>(getIssuesPtr);

                                        public Func_GetIssuesWithStatuses GetIssuesWithStatuses => Marshal.GetDelegateForFunctionPointer<Func_GetIssuesWithStatuses>(getIssuesWithStatusesPtr);

                                        public Func_GetIssuesWithoutStatuses GetIssuesWithoutStatuses => Marshal.GetDelegateForFunctionPointer<Func_GetIssuesWithoutStatuses>(getIssuesWithoutStatusesPtr);

                                        /// <summary>
                                        /// Like every accessor here, it reads its own field.
                                        /// Pairing a property with the wrong field would call a
                                        /// different native function through a mismatched
                                        /// signature.
                                        /// </summary>
                                        public Func_IssuesBySheetUid IssuesBySheetUid => Marshal.GetDelegateForFunctionPointer<Func_IssuesBySheetUid>(issuesBySheetUidPtr);

                                        public Func_UpdateAssignees UpdateAssignees => Marshal.GetDelegateForFunctionPointer<Func_UpdateAssignees>(updateAssigneesPtr);

                                        public Func_UpdateDescription UpdateDescription => Marshal.GetDelegateForFunctionPointer<Func_UpdateDescription>(updateDescriptionPtr);

                                        public Func_UpdateDueDate UpdateDueDate => Marshal.GetDelegateForFunctionPointer<Func_UpdateDueDate>(updateDueDatePtr);

                                        public Func_UpdateIsPublished UpdateIsPublished => Marshal.GetDelegateForFunctionPointer<Func_UpdateIsPublished>(updateIsPublishedPtr);

                                        public Func_UpdateIssue UpdateIssue => Marshal.GetDelegateForFunctionPointer<Func_UpdateIssue>(updateIssuePtr);

                                        public Func_UpdateLocationDetails UpdateLocationDetails => Marshal.GetDelegateForFunctionPointer<Func_UpdateLocationDetails>(updateLocationDetailsPtr);

                                        public Func_UpdateLocationUid UpdateLocationUid => Marshal.GetDelegateForFunctionPointer<Func_UpdateLocationUid>(updateLocationUidPtr);

                                        public Func_UpdatePermittedAttributes UpdatePermittedAttributes => Marshal.GetDelegateForFunctionPointer<Func_UpdatePermittedAttributes>(updatePermittedAttributesPtr);

                                        public Func_UpdatePermittedStatuses UpdatePermittedStatuses => Marshal.GetDelegateForFunctionPointer<Func_UpdatePermittedStatuses>(updatePermittedStatusesPtr);

                                        public Func_UpdateRootCauseUid UpdateRootCauseUid => Marshal.GetDelegateForFunctionPointer<Func_UpdateRootCauseUid>(updateRootCauseUidPtr);

                                        public Func_UpdateStartDate UpdateStartDate => Marshal.GetDelegateForFunctionPointer<Func_UpdateStartDate>(updateStartDatePtr);

                                        public Func_UpdateStatus UpdateStatus => Marshal.GetDelegateForFunctionPointer<Func_UpdateStatus>(updateStatusPtr);

                                        public Func_UpdateTitle UpdateTitle => Marshal.GetDelegateForFunctionPointer<Func_UpdateTitle>(updateTitlePtr);

                                        public Func_UpdateWatchers UpdateWatchers => Marshal.GetDelegateForFunctionPointer<Func_UpdateWatchers>(updateWatchersPtr);

                                        /// <summary>
                                        /// Takes only the handle and returns a list query over all
                                        /// issues.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(RepositoriesIssuesGGIssueRepository__Internal thiz);

                                        /// <summary>
                                        /// The description string is marshalled to a
                                        /// null-terminated UTF-8 copy that lives only for the
                                        /// duration of the call. Native code must copy it if it
                                        /// keeps it, and a null string arrives as a null pointer.
                                        /// The draft model struct is passed by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OperationUid__Internal Func_CreateIssue(RepositoriesIssuesGGIssueRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, ModelsIssuesGGIssueDraftModel__Internal model);

                                        /// <summary>
                                        /// Returns nothing, unlike CreateIssue and DeleteIssue, so
                                        /// the caller receives no operation uid to follow. It takes
                                        /// a project uid and a request body besides the
                                        /// description.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_CreateIssueReport(RepositoriesIssuesGGIssueRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, ProjectUid__Internal projectUid, ModelsIssuesGGIssueReportRequestBody__Internal requestBody);

                                        /// <summary>
                                        /// Takes operationDescription, marshalled as UTF-8 like the
                                        /// create calls, plus the uid of the issue. It returns the
                                        /// uid of the delete operation.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OperationUid__Internal Func_DeleteIssue(RepositoriesIssuesGGIssueRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, GGIssueUid__Internal ggIssueUid);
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
