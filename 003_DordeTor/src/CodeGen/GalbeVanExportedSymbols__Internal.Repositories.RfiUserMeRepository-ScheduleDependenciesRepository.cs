/*
 * Exposes tables of native function pointers for several repository types as typed managed
 * delegates, so managed code can call the functions they point to. Each table struct stores raw
 * IntPtr slots in declaration order, and each property turns its slot into a delegate of a
 * matching cdecl signature through Marshal.GetDelegateForFunctionPointer at the moment it is read.
 * Every delegate declared here except Func_Type takes the repository handle, thiz, as its first
 * argument, followed by ids, UTF-8 strings or collection handles. Those calls return a
 * single-result query, a list query, a map, a paging source or nothing. Struct fields are laid out
 * sequentially by default, so the order of the pointer fields fixes each slot's offset, and
 * reordering, inserting or removing a field shifts every slot after it.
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
                                internal unsafe partial struct RfiUserMeRepositoryVTable
                                {
                                    /// <summary>
                                    /// The conversion runs on every read of the property, not once,
                                    /// so a caller invoking Type in a loop can keep the returned
                                    /// delegate in a local instead. If the stored pointer is zero,
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// instead of returning a delegate.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiUserMeRepositoryVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiUserMeRepositoryVTable.Func_Type>(typePtr);
                
                                    /// <summary>
                                    /// Tells the marshaller to call the target with the cdecl
                                    /// convention. The function behind the pointer has to use the
                                    /// same convention for arguments and the return value to line
                                    /// up.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                
                                    /// <summary>
                                    /// Same read-and-wrap pattern as Type, but over rfiUserMePtr,
                                    /// giving a delegate that takes the repository handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiUserMeRepositoryVTable.Func_RfiUserMe RfiUserMe => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiUserMeRepositoryVTable.Func_RfiUserMe>(rfiUserMePtr);
                
                                    /// <summary>
                                    /// Takes nothing but the repository handle and yields a
                                    /// single-result query, so there is no key to pass for this
                                    /// lookup.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_RfiUserMe(RepositoriesRfiUserMeRepository__Internal thiz);
                                }
                                /// <summary>
                                /// Pointer table for the role repository: typePtr first, then five
                                /// query slots. On a 64-bit process each slot is 8 bytes, so the
                                /// struct spans 6 × 8 = 48 bytes. On a 32-bit process it spans 6 ×
                                /// 4 = 24 bytes.
                                /// </summary>
                                internal unsafe struct RoleRepositoryVTable
                                {
                                    /// <summary>
                                    /// Declared first, so it sits at offset zero of the struct.
                                    /// </summary>
                                    private IntPtr typePtr;
                
                                    /// <summary>
                                    /// Wraps typePtr in the role table's own Func_Type, which is a
                                    /// separate delegate type from the one in the other tables even
                                    /// though the shape is identical.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_Type>(typePtr);
                
                                    /// <summary>
                                    /// Unlike every other entry, it takes no repository handle. It
                                    /// returns an untyped IntPtr that the caller has to interpret.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                
                                    /// <summary>
                                    /// Second slot, one pointer width in: offset 8 on 64-bit, 4 on
                                    /// 32-bit.
                                    /// </summary>
                                    private IntPtr byMemberGroupIdPtr;
                
                                    /// <summary>
                                    /// Produces a delegate that, when invoked, passes the
                                    /// repository handle and a group id through to the native
                                    /// function.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_ByMemberGroupId ByMemberGroupId => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_ByMemberGroupId>(byMemberGroupIdPtr);
                
                                    /// <summary>
                                    /// The group id travels by value as OxygenUid__Internal after
                                    /// the handle, and the result is a single-result query rather
                                    /// than a list.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ByMemberGroupId(RepositoriesRoleRepository__Internal thiz, OxygenUid__Internal groupId);
                
                                    /// <summary>
                                    /// Third slot: offset 2 × 8 = 16 bytes on 64-bit.
                                    /// </summary>
                                    private IntPtr byRoleUidPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_ByRoleUid ByRoleUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_ByRoleUid>(byRoleUidPtr);
                
                                    /// <summary>
                                    /// Looks up by RoleUid__Internal and, like ByMemberGroupId,
                                    /// returns a OneQuery__Internal. The two differ only in the id
                                    /// type passed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ByRoleUid(RepositoriesRoleRepository__Internal thiz, RoleUid__Internal uid);
                
                                    /// <summary>
                                    /// Fourth slot: offset 3 × 8 = 24 bytes on 64-bit.
                                    /// </summary>
                                    private IntPtr membersCountPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_MembersCount MembersCount => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_MembersCount>(membersCountPtr);
                
                                    /// <summary>
                                    /// Despite the name, the signature returns a list query, not an
                                    /// int, so any counts arrive as rows of that query.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_MembersCount(RepositoriesRoleRepository__Internal thiz);
                
                                    /// <summary>
                                    /// Fifth slot: offset 4 × 8 = 32 bytes on 64-bit.
                                    /// </summary>
                                    private IntPtr selectAllPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_SelectAll SelectAll => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_SelectAll>(selectAllPtr);
                
                                    /// <summary>
                                    /// Takes only the handle and returns a list query, with no
                                    /// filter argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAll(RepositoriesRoleRepository__Internal thiz);
                
                                    /// <summary>
                                    /// Last slot of the role table: offset 5 × 8 = 40 bytes on
                                    /// 64-bit, ending the struct at 48.
                                    /// </summary>
                                    private IntPtr selectQueriesRolesPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_SelectQueriesRoles SelectQueriesRoles => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable.Func_SelectQueriesRoles>(selectQueriesRolesPtr);
                
                                    /// <summary>
                                    /// The string is marshalled as a NUL-terminated UTF-8 buffer
                                    /// created for the call and released when it returns, so the
                                    /// callee must not hold on to that pointer. A null string is
                                    /// passed as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectQueriesRoles(RepositoriesRoleRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery);
                                }
                                /// <summary>
                                /// Pointer table for the activity-code repository: typePtr followed
                                /// by eight entries, nine slots in all. That is 9 × 8 = 72 bytes on
                                /// a 64-bit process.
                                /// </summary>
                                internal unsafe struct ScheduleActivityCodesRepositoryVTable
                                {
                                    /// <summary>
                                    /// Offset zero, as in the other tables.
                                    /// </summary>
                                    private IntPtr typePtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_Type>(typePtr);
                
                                    /// <summary>
                                    /// No receiver argument; the raw pointer result is left to the
                                    /// caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                
                                    /// <summary>
                                    /// Second slot, offset 8 on 64-bit. After typePtr, the slots in
                                    /// this table run in alphabetical order of their names.
                                    /// </summary>
                                    private IntPtr activityCodeWithActivityUidPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_ActivityCodeWithActivityUid ActivityCodeWithActivityUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_ActivityCodeWithActivityUid>(activityCodeWithActivityUidPtr);
                
                                    /// <summary>
                                    /// Takes two ids in a fixed order, the schedule uid and then
                                    /// the activity uid, after the handle. It returns a list query
                                    /// even though an activity uid is supplied.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ActivityCodeWithActivityUid(RepositoriesScheduleActivityCodesRepository__Internal thiz, ScheduleUid__Internal scheduleUid, ScheduleActivityUid__Internal activityUid);
                
                                    /// <summary>
                                    /// Third slot, offset 16 on 64-bit.
                                    /// </summary>
                                    private IntPtr activityCodeWithScheduleUidPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_ActivityCodeWithScheduleUid ActivityCodeWithScheduleUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_ActivityCodeWithScheduleUid>(activityCodeWithScheduleUidPtr);
                
                                    /// <summary>
                                    /// Same input as the mapped variant below, but the result is a
                                    /// list query rather than a map.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ActivityCodeWithScheduleUid(RepositoriesScheduleActivityCodesRepository__Internal thiz, ScheduleUid__Internal scheduleUid);
                
                                    /// <summary>
                                    /// Fourth slot, offset 24 on 64-bit.
                                    /// </summary>
                                    private IntPtr activityCodeWithScheduleUidMappedPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_ActivityCodeWithScheduleUidMapped ActivityCodeWithScheduleUidMapped => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_ActivityCodeWithScheduleUidMapped>(activityCodeWithScheduleUidMappedPtr);
                
                                    /// <summary>
                                    /// Returns a KotlinCollectionsMap__Internal handle instead of a
                                    /// query, so results for a schedule come back as a map rather
                                    /// than rows.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsMap__Internal Func_ActivityCodeWithScheduleUidMapped(RepositoriesScheduleActivityCodesRepository__Internal thiz, ScheduleUid__Internal scheduleUid);
                
                                    /// <summary>
                                    /// Fifth slot, offset 32 on 64-bit.
                                    /// </summary>
                                    private IntPtr activityCodeWithUidPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_ActivityCodeWithUid ActivityCodeWithUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_ActivityCodeWithUid>(activityCodeWithUidPtr);
                
                                    /// <summary>
                                    /// Keyed by the code's own ScheduleActivityCodeUid__Internal
                                    /// and returns a single-result query.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ActivityCodeWithUid(RepositoriesScheduleActivityCodesRepository__Internal thiz, ScheduleActivityCodeUid__Internal uid);
                
                                    /// <summary>
                                    /// Sixth slot, offset 40 on 64-bit. The trailing underscore is
                                    /// part of the name as declared and is mirrored in Delete_ and
                                    /// Func_Delete_.
                                    /// </summary>
                                    private IntPtr delete_Ptr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_Delete_ Delete_ => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_Delete_>(delete_Ptr);
                
                                    /// <summary>
                                    /// Returns void, so no count or status comes back. The uids to
                                    /// remove are passed as one list handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesScheduleActivityCodesRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                
                                    /// <summary>
                                    /// Seventh slot, offset 48 on 64-bit.
                                    /// </summary>
                                    private IntPtr deleteAllPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_DeleteAll>(deleteAllPtr);
                
                                    /// <summary>
                                    /// Takes only the repository handle; there is no argument to
                                    /// narrow what is removed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesScheduleActivityCodesRepository__Internal thiz);
                
                                    /// <summary>
                                    /// Eighth slot, offset 56 on 64-bit.
                                    /// </summary>
                                    private IntPtr selectAllPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_SelectAll SelectAll => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_SelectAll>(selectAllPtr);
                
                                    /// <summary>
                                    /// Shares its exact shape with Func_SelectAllUnique below. Only
                                    /// the slot that is read tells them apart, so swapping the two
                                    /// fields would still compile but call the other function.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAll(RepositoriesScheduleActivityCodesRepository__Internal thiz);
                
                                    /// <summary>
                                    /// Ninth and last slot, offset 64 on 64-bit, ending the struct
                                    /// at 72.
                                    /// </summary>
                                    private IntPtr selectAllUniquePtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_SelectAllUnique SelectAllUnique => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable.Func_SelectAllUnique>(selectAllUniquePtr);
                
                                    /// <summary>
                                    /// Same parameters and return type as Func_SelectAll; see the
                                    /// note there about the two slots being interchangeable at
                                    /// compile time.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAllUnique(RepositoriesScheduleActivityCodesRepository__Internal thiz);
                                }
                                /// <summary>
                                /// Pointer table for the activity repository: typePtr plus nine
                                /// entries, ten slots in all. That is 10 × 8 = 80 bytes on a 64-bit
                                /// process.
                                /// </summary>
                                internal unsafe struct ScheduleActivityRepositoryVTable
                                {
                                    private IntPtr typePtr;
                
                                    /// <summary>
                                    /// Wraps typePtr for this table; a zero slot makes the read
                                    /// throw, as in the other tables.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_Type>(typePtr);
                
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                
                                    /// <summary>
                                    /// Second slot, offset 8 on 64-bit. The entries after typePtr
                                    /// are again in alphabetical order.
                                    /// </summary>
                                    private IntPtr activitiesNamesByActivitiesUidsPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivitiesNamesByActivitiesUids ActivitiesNamesByActivitiesUids => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivitiesNamesByActivitiesUids>(activitiesNamesByActivitiesUidsPtr);
                
                                    /// <summary>
                                    /// Identifies the schedule by a UTF-8 string rather than a
                                    /// ScheduleUid__Internal and passes the wanted ids as a list
                                    /// handle. Its parameter list matches
                                    /// Func_ActivitiesWithUniqueId, so the two are told apart only
                                    /// by slot.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ActivitiesNamesByActivitiesUids(RepositoriesScheduleActivityRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleId, KotlinCollectionsList__Internal uniqueIds);
                
                                    /// <summary>
                                    /// Third slot, offset 16 on 64-bit.
                                    /// </summary>
                                    private IntPtr activitiesWithScheduleUidPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivitiesWithScheduleUid ActivitiesWithScheduleUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivitiesWithScheduleUid>(activitiesWithScheduleUidPtr);
                
                                    /// <summary>
                                    /// The one activity lookup in this table that takes a typed
                                    /// schedule uid and no other key.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ActivitiesWithScheduleUid(RepositoriesScheduleActivityRepository__Internal thiz, ScheduleUid__Internal uid);
                
                                    /// <summary>
                                    /// Fourth slot, offset 24 on 64-bit.
                                    /// </summary>
                                    private IntPtr activitiesWithUniqueIdPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivitiesWithUniqueId ActivitiesWithUniqueId => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivitiesWithUniqueId>(activitiesWithUniqueIdPtr);
                
                                    /// <summary>
                                    /// Same parameters and return type as
                                    /// Func_ActivitiesNamesByActivitiesUids; only the slot chosen
                                    /// decides which native function runs.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ActivitiesWithUniqueId(RepositoriesScheduleActivityRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleId, KotlinCollectionsList__Internal uniqueIds);
                
                                    /// <summary>
                                    /// Fifth slot, offset 32 on 64-bit.
                                    /// </summary>
                                    private IntPtr activityWithUidPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivityWithUid ActivityWithUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivityWithUid>(activityWithUidPtr);
                
                                    /// <summary>
                                    /// Single-result lookup keyed by a typed activity uid, with no
                                    /// schedule argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ActivityWithUid(RepositoriesScheduleActivityRepository__Internal thiz, ScheduleActivityUid__Internal uid);
                
                                    /// <summary>
                                    /// Sixth slot, offset 40 on 64-bit.
                                    /// </summary>
                                    private IntPtr activityWithUniqueIdPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivityWithUniqueId ActivityWithUniqueId => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_ActivityWithUniqueId>(activityWithUniqueIdPtr);
                
                                    /// <summary>
                                    /// Both keys are separate UTF-8 strings, schedule id first and
                                    /// unique id second. Passing them in the wrong order still
                                    /// compiles because both are strings.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ActivityWithUniqueId(RepositoriesScheduleActivityRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleId, [MarshalAs(UnmanagedType.LPUTF8Str)] string uniqueId);
                
                                    /// <summary>
                                    /// Seventh slot, offset 48 on 64-bit.
                                    /// </summary>
                                    private IntPtr allActivitiesPaginatedSearchByPtr;
                
                                    /// <summary>
                                    /// Wraps the paging entry; the delegate it returns carries four
                                    /// arguments after the handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_AllActivitiesPaginatedSearchBy AllActivitiesPaginatedSearchBy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_AllActivitiesPaginatedSearchBy>(allActivitiesPaginatedSearchByPtr);
                
                                    /// <summary>
                                    /// Arguments go in this order: schedule uid, UTF-8 search text,
                                    /// filter model handle, then pageSize as a 32-bit int. The
                                    /// result is a paging data source handle rather than a query.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_AllActivitiesPaginatedSearchBy(RepositoriesScheduleActivityRepository__Internal thiz, ScheduleUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, ModelsScheduleScheduleActivityFilterModel__Internal filterModel, int pageSize);
                
                                    /// <summary>
                                    /// Eighth slot, offset 56 on 64-bit.
                                    /// </summary>
                                    private IntPtr delete_Ptr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_Delete_ Delete_ => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_Delete_>(delete_Ptr);
                
                                    /// <summary>
                                    /// Takes a list handle of uids and returns nothing, matching
                                    /// the shape of the activity-code table's Func_Delete_ apart
                                    /// from the repository type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesScheduleActivityRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                
                                    /// <summary>
                                    /// Ninth slot, offset 64 on 64-bit.
                                    /// </summary>
                                    private IntPtr deleteAllPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_DeleteAll>(deleteAllPtr);
                
                                    /// <summary>
                                    /// Handle-only call with no return value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesScheduleActivityRepository__Internal thiz);
                
                                    /// <summary>
                                    /// Tenth and last slot, offset 72 on 64-bit, ending the struct
                                    /// at 80.
                                    /// </summary>
                                    private IntPtr selectAllPtr;
                
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_SelectAll SelectAll => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable.Func_SelectAll>(selectAllPtr);
                
                                    /// <summary>
                                    /// Handle-only list query with no filter, same shape as the
                                    /// SelectAll entries of the other tables.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAll(RepositoriesScheduleActivityRepository__Internal thiz);
                                }
                                internal unsafe partial struct ScheduleDependenciesRepositoryVTable
                                {
                                    /// <summary>
                                    /// First of seven slots in the dependencies table: typePtr,
                                    /// then delete_, deleteAll, three dependency lookups and
                                    /// selectAll. That spans 7 × 8 = 56 bytes on 64-bit.
                                    /// </summary>
                                    private IntPtr typePtr;
                
                                    /// <summary>
                                    /// Reads typePtr into this table's Func_Type delegate, freshly
                                    /// converted on each access.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleDependenciesRepositoryVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleDependenciesRepositoryVTable.Func_Type>(typePtr);
                
                                    /// <summary>
                                    /// Second slot, offset 8 on 64-bit.
                                    /// </summary>
                                    private IntPtr delete_Ptr;
                
                                    /// <summary>
                                    /// Wraps delete_Ptr in this table's Func_Delete_ delegate on
                                    /// each read.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleDependenciesRepositoryVTable.Func_Delete_ Delete_ => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleDependenciesRepositoryVTable.Func_Delete_>(delete_Ptr);
                
                                    /// <summary>
                                    /// Third slot, offset 16 on 64-bit.
                                    /// </summary>
                                    private IntPtr deleteAllPtr;
                
                                    /// <summary>
                                    /// Wraps deleteAllPtr in this table's Func_DeleteAll delegate
                                    /// on each read.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleDependenciesRepositoryVTable.Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleDependenciesRepositoryVTable.Func_DeleteAll>(deleteAllPtr);
                
                                    /// <summary>
                                    /// Fourth slot, offset 24 on 64-bit.
                                    /// </summary>
                                    private IntPtr dependencyWithSourcePtr;
                
                                    /// <summary>
                                    /// Converts dependencyWithSourcePtr into a
                                    /// Func_DependencyWithSource delegate at read time; a zero slot
                                    /// throws here rather than at the call.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleDependenciesRepositoryVTable.Func_DependencyWithSource DependencyWithSource => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleDependenciesRepositoryVTable.Func_DependencyWithSource>(dependencyWithSourcePtr);
                
                                    /// <summary>
                                    /// Fifth slot, offset 32 on 64-bit. It sits between the source
                                    /// and uid lookups in alphabetical order, so its position fixes
                                    /// the offsets of the two fields after it.
                                    /// </summary>
                                    private IntPtr dependencyWithTargetPtr;
                
                                    /// <summary>
                                    /// Sixth slot, offset 40 on 64-bit.
                                    /// </summary>
                                    private IntPtr dependencyWithUidPtr;
                
                                    /// <summary>
                                    /// Seventh and last slot, offset 48 on 64-bit, ending the
                                    /// struct at 56 bytes.
                                    /// </summary>
                                    private IntPtr selectAllPtr;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
