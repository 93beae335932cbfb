/*
 * Declares managed views of native function tables for several repository objects. Each struct
 * holds raw function pointers and turns one into a callable delegate whenever a property is read,
 * through Marshal.GetDelegateForFunctionPointer. A caller reads a property such as
 * UserRepositoryVTable.Users, receives a Cdecl delegate, and invokes it with the native object
 * handle as the first argument, getting handles such as OneQuery__Internal or ListQuery__Internal
 * back. These are structs with default sequential layout, so the order of the private pointer
 * fields sets the offset each pointer sits at. IssuesNamespace embeds its tables by value, which
 * stacks their pointers in its own field order.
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
                                internal partial struct TaskRootCauseRepositoryVTable
                                {
                                    /// <summary>
                                    /// This table's only stored pointer. Its position among the
                                    /// struct's instance fields fixes the offset it occupies, so
                                    /// inserting a field before it would move the slot this
                                    /// property reads.
                                    /// </summary>
                                    private IntPtr rootCauseForUidPtr;
                                    /// <summary>
                                    /// Calls GetDelegateForFunctionPointer on every read rather
                                    /// than caching the result. If the pointer is IntPtr.Zero, the
                                    /// marshaller throws instead of returning a delegate, so check
                                    /// the slot before reading it when it may be empty.
                                    /// </summary>
                                    public Func_RootCauseForUid RootCauseForUid => Marshal.GetDelegateForFunctionPointer<Func_RootCauseForUid>(rootCauseForUidPtr);
                                    /// <summary>
                                    /// The delegate signature must match the native function
                                    /// exactly. Cdecl means the caller pops the arguments, and a
                                    /// mismatch in argument count or size corrupts the stack
                                    /// instead of raising a managed error. The handle is passed
                                    /// explicitly as thiz because a native function table has no
                                    /// implicit receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_RootCauseForUid(RepositoriesTaskRootCauseRepository__Internal thiz, TaskRootCauseUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                internal partial struct ThreeLOAuthenticationVTable
                                {
                                    /// <summary>
                                    /// The four pointers are laid out in declaration order: type
                                    /// first, then the three operations. Each property below reads
                                    /// the slot at that fixed position, so reordering these fields
                                    /// would bind a property to the wrong native function.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr getSyncAddPathPtr;
                                    private IntPtr getSyncDeletePathPtr;
                                    private IntPtr hasOnboardedTo3LOPtr;
                                    /// <summary>
                                    /// Type takes no receiver and returns a raw IntPtr, so it is
                                    /// called without any repository handle. The returned pointer
                                    /// is not interpreted anywhere in this code.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_GetSyncAddPath GetSyncAddPath => Marshal.GetDelegateForFunctionPointer<Func_GetSyncAddPath>(getSyncAddPathPtr);
                                    public Func_GetSyncDeletePath GetSyncDeletePath => Marshal.GetDelegateForFunctionPointer<Func_GetSyncDeletePath>(getSyncDeletePathPtr);
                                    public Func_HasOnboardedTo3LO HasOnboardedTo3LO => Marshal.GetDelegateForFunctionPointer<Func_HasOnboardedTo3LO>(hasOnboardedTo3LOPtr);
                                    /// <summary>
                                    /// LPUTF8Str converts projectUid to a null-terminated UTF-8
                                    /// buffer for the duration of the call, and a null string is
                                    /// passed as a null pointer. The forge environment value is
                                    /// passed as whatever struct or handle
                                    /// NetworkForgeAPIEnvironment__Internal is. The IntPtr result
                                    /// is returned unconverted, so the caller must decide how to
                                    /// read it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_GetSyncAddPath(RepositoriesThreeLOAuthentication__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid, NetworkForgeAPIEnvironment__Internal forgeAPIEnvironment);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_GetSyncDeletePath(RepositoriesThreeLOAuthentication__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid, NetworkForgeAPIEnvironment__Internal forgeAPIEnvironment);
                                    /// <summary>
                                    /// UnmanagedType.U1 reads the native result as a single byte,
                                    /// where zero is false and any other value is true. Without it,
                                    /// the default bool marshalling expects four bytes and would
                                    /// read past the byte the native side set.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_HasOnboardedTo3LO(RepositoriesThreeLOAuthentication__Internal thiz, ModelsRelationshipRelationshipEntityType__Internal type);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                internal partial struct UnreadCommentsCountRepositoryVTable
                                {
                                    /// <summary>
                                    /// Slot order is type, markAsRead, then unreadCount. The
                                    /// properties below each read their own slot, so the
                                    /// declaration order here must stay in step with the native
                                    /// table.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr markAsReadPtr;
                                    private IntPtr unreadCountPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_MarkAsRead MarkAsRead => Marshal.GetDelegateForFunctionPointer<Func_MarkAsRead>(markAsReadPtr);
                                    public Func_UnreadCount UnreadCount => Marshal.GetDelegateForFunctionPointer<Func_UnreadCount>(unreadCountPtr);
                                    /// <summary>
                                    /// Returns nothing, so the managed side gets no signal of
                                    /// success from this call. The destination string is marshalled
                                    /// to UTF-8 just for the call's duration.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_MarkAsRead(RepositoriesUnreadCommentsCountRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string forDestinationUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Returns a OneQuery__Internal handle rather than a number, so
                                    /// the count is obtained by working through that query handle,
                                    /// not from this call directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_UnreadCount(RepositoriesUnreadCommentsCountRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationUid);
                                }
                                internal partial struct UserFeatureFlagsRepositoryVTable
                                {
                                    /// <summary>
                                    /// This table holds a single slot, the type pointer. That slot
                                    /// is the only entry reachable through this struct.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                internal partial struct UserRepositoryVTable
                                {
                                    /// <summary>
                                    /// Fourteen pointers, one per property below, in the same order
                                    /// as the properties. Adding or removing a field shifts every
                                    /// later slot's offset, so the list must track the native table
                                    /// exactly.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr getListUserByOxygenUidPtr;
                                    private IntPtr getListUserByUidPtr;
                                    private IntPtr getUserByOxygenUidPtr;
                                    private IntPtr getUserByUidPtr;
                                    private IntPtr listOfUsersPtr;
                                    private IntPtr queriedListOfUsersPtr;
                                    private IntPtr queriedUsersPtr;
                                    private IntPtr rfiAssignedToUsersPtr;
                                    private IntPtr rfiCreatedUsersPtr;
                                    private IntPtr usersPtr;
                                    private IntPtr usersByPtr;
                                    private IntPtr usersByOxygenUidsPtr;
                                    private IntPtr usersByUidsPtr;
                                    /// <summary>
                                    /// Every accessor here follows the same pattern: it wraps one
                                    /// stored pointer in its matching Func_ delegate type each time
                                    /// it is read. Reading an accessor whose slot is IntPtr.Zero
                                    /// makes the marshaller throw.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_GetListUserByOxygenUid GetListUserByOxygenUid => Marshal.GetDelegateForFunctionPointer<Func_GetListUserByOxygenUid>(getListUserByOxygenUidPtr);
                                    public Func_GetListUserByUid GetListUserByUid => Marshal.GetDelegateForFunctionPointer<Func_GetListUserByUid>(getListUserByUidPtr);
                                    public Func_GetUserByOxygenUid GetUserByOxygenUid => Marshal.GetDelegateForFunctionPointer<Func_GetUserByOxygenUid>(getUserByOxygenUidPtr);
                                    public Func_GetUserByUid GetUserByUid => Marshal.GetDelegateForFunctionPointer<Func_GetUserByUid>(getUserByUidPtr);
                                    public Func_ListOfUsers ListOfUsers => Marshal.GetDelegateForFunctionPointer<Func_ListOfUsers>(listOfUsersPtr);
                                    public Func_QueriedListOfUsers QueriedListOfUsers => Marshal.GetDelegateForFunctionPointer<Func_QueriedListOfUsers>(queriedListOfUsersPtr);
                                    public Func_QueriedUsers QueriedUsers => Marshal.GetDelegateForFunctionPointer<Func_QueriedUsers>(queriedUsersPtr);
                                    public Func_RfiAssignedToUsers RfiAssignedToUsers => Marshal.GetDelegateForFunctionPointer<Func_RfiAssignedToUsers>(rfiAssignedToUsersPtr);
                                    public Func_RfiCreatedUsers RfiCreatedUsers => Marshal.GetDelegateForFunctionPointer<Func_RfiCreatedUsers>(rfiCreatedUsersPtr);
                                    public Func_Users Users => Marshal.GetDelegateForFunctionPointer<Func_Users>(usersPtr);
                                    public Func_UsersBy UsersBy => Marshal.GetDelegateForFunctionPointer<Func_UsersBy>(usersByPtr);
                                    public Func_UsersByOxygenUids UsersByOxygenUids => Marshal.GetDelegateForFunctionPointer<Func_UsersByOxygenUids>(usersByOxygenUidsPtr);
                                    public Func_UsersByUids UsersByUids => Marshal.GetDelegateForFunctionPointer<Func_UsersByUids>(usersByUidsPtr);
                                    /// <summary>
                                    /// The two uid types split these lookups: OxygenUid__Internal
                                    /// goes to the Oxygen variants and UserUid__Internal to the Uid
                                    /// variants. Each lookup yields a single-result
                                    /// OneQuery__Internal handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetListUserByOxygenUid(RepositoriesUserRepository__Internal thiz, OxygenUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetListUserByUid(RepositoriesUserRepository__Internal thiz, UserUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetUserByOxygenUid(RepositoriesUserRepository__Internal thiz, OxygenUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetUserByUid(RepositoriesUserRepository__Internal thiz, UserUid__Internal uid);
                                    /// <summary>
                                    /// These parameterless list queries need only the repository
                                    /// handle and return a ListQuery__Internal, unlike the
                                    /// single-user lookups that return OneQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ListOfUsers(RepositoriesUserRepository__Internal thiz);
                                    /// <summary>
                                    /// Both search variants take a UTF-8 search string and return a
                                    /// list query. They differ only in which native slot they call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_QueriedListOfUsers(RepositoriesUserRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_QueriedUsers(RepositoriesUserRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_RfiAssignedToUsers(RepositoriesUserRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_RfiCreatedUsers(RepositoriesUserRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_Users(RepositoriesUserRepository__Internal thiz);
                                    /// <summary>
                                    /// Filters by three native Kotlin lists passed as
                                    /// KotlinCollectionsList__Internal handles, so the caller must
                                    /// first build native list objects rather than passing managed
                                    /// arrays.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_UsersBy(RepositoriesUserRepository__Internal thiz, KotlinCollectionsList__Internal uids, KotlinCollectionsList__Internal companyIds, KotlinCollectionsList__Internal roleIds);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_UsersByOxygenUids(RepositoriesUserRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_UsersByUids(RepositoriesUserRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                }
                                internal partial struct UserRoleRepositoryVTable
                                {
                                    /// <summary>
                                    /// Two slots, type then getRolesByUserId. This is the same
                                    /// layout pattern as the other tables in this file.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr getRolesByUserIdPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_GetRolesByUserId GetRolesByUserId => Marshal.GetDelegateForFunctionPointer<Func_GetRolesByUserId>(getRolesByUserIdPtr);
                                    /// <summary>
                                    /// Looks up roles by UserUid__Internal and returns a list
                                    /// query, since one user may map to several roles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetRolesByUserId(RepositoriesUserRoleRepository__Internal thiz, UserUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                internal partial struct IssuesNamespace
                                {
                                    /// <summary>
                                    /// Nested tables are stored by value, so their pointer blocks
                                    /// sit one after another in this field order. Each nested
                                    /// table's size shifts the offset of every table declared after
                                    /// it.
                                    /// </summary>
                                    public GGIssueCategoryRepositoryVTable gGIssueCategoryRepository;
                                    public GGIssueCustomFieldDefinitionRepositoryVTable gGIssueCustomFieldDefinitionRepository;
                                    public GGIssueCustomFieldMappingRepositoryVTable gGIssueCustomFieldMappingRepository;
                                    public GGIssuePermissionRepositoryVTable gGIssuePermissionRepository;
                                    public GGIssueRepositoryVTable gGIssueRepository;
                                    public GGIssueStatusRepositoryVTable gGIssueStatusRepository;
                                    public GGIssueTypeRepositoryVTable gGIssueTypeRepository;
                                    public GGRootCauseCategoryRepositoryVTable gGRootCauseCategoryRepository;
                                    public GGRootCauseRepositoryVTable gGRootCauseRepository;
                                    public IssueBoundAnnotationRepositoryVTable issueBoundAnnotationRepository;
                                    internal partial struct GGIssueCategoryRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Slot order is type, all, getIssueCategory, and each slot
                                        /// is read by the property of the matching name.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr allPtr;
                                        private IntPtr getIssueCategoryPtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);
                                        public Func_GetIssueCategory GetIssueCategory => Marshal.GetDelegateForFunctionPointer<Func_GetIssueCategory>(getIssueCategoryPtr);
                                        /// <summary>
                                        /// Fetches every category as a ListQuery__Internal, with
                                        /// the repository handle as the only argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(RepositoriesIssuesGGIssueCategoryRepository__Internal thiz);
                                        /// <summary>
                                        /// Fetches a single category by
                                        /// GGIssueCategoryUid__Internal and returns a
                                        /// OneQuery__Internal handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_GetIssueCategory(RepositoriesIssuesGGIssueCategoryRepository__Internal thiz, GGIssueCategoryUid__Internal uid);
                                        /// <summary>
                                        /// Same receiver-less shape as every other Func_Type in
                                        /// this file. It returns a raw IntPtr and takes no
                                        /// arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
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
