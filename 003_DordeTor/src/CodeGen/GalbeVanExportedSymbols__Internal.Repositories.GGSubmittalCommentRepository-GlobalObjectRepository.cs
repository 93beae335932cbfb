/*
 * Declares, as C# structs, tables of native function pointers for a set of repository objects, and
 * wraps each entry in a typed delegate so managed code can call into native code. Each vtable
 * struct stores raw IntPtr slots in a fixed sequence, and a matching property turns a slot into a
 * callable delegate with Marshal.GetDelegateForFunctionPointer, using the nested delegate type
 * declared beside it. Every delegate uses the cdecl convention, and every entry except Type takes
 * the matching Repositories…__Internal value as its first argument, named thiz. Results come back
 * as ListQuery__Internal, OneQuery__Internal, IntPtr or nothing, and their meaning is left to the
 * types that consume them.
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
                                internal partial struct GGSubmittalCommentRepositoryVTable
                                {
                                    /// <summary>
                                    /// Signature for the comment-by-uid slot: the
                                    /// GGSubmittalCommentUid__Internal value is passed after thiz,
                                    /// and the result is a OneQuery__Internal rather than the
                                    /// ListQuery__Internal the list entries return.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_SubmittalCommentForUid(RepositoriesGGSubmittalCommentRepository__Internal thiz, GGSubmittalCommentUid__Internal uid);
                                    /// <summary>
                                    /// Takes only thiz, so the native side receives no filter or
                                    /// uid; any narrowing of the returned ListQuery__Internal has
                                    /// to happen after the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalComments(RepositoriesGGSubmittalCommentRepository__Internal thiz);
                                    /// <summary>
                                    /// Func_Type is declared separately inside every vtable struct,
                                    /// so each is a distinct delegate type even though all share
                                    /// the same shape; code outside a struct must qualify the name
                                    /// with that struct. It is the only entry that takes no
                                    /// arguments at all.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Three pointer slots in the order type, deleteAll,
                                /// submittalCustomResponses. C# lays out struct fields sequentially
                                /// by default, so this order fixes each slot's offset at 0,
                                /// IntPtr.Size and 2*IntPtr.Size; on 64-bit deleteAllPtr sits at
                                /// byte 8, and inserting or reordering a field would make every
                                /// later property read a different function.
                                /// </summary>
                                internal struct GGSubmittalCustomResponseRepositoryVTable
                                {
                                    /// <summary>
                                    /// Private with no initializer, so a default instance holds
                                    /// IntPtr.Zero here; reading Type on such an instance makes
                                    /// GetDelegateForFunctionPointer throw ArgumentNullException.
                                    /// </summary>
                                    IntPtr typePtr;
                                    /// <summary>
                                    /// Each read of this property builds a new delegate from the
                                    /// pointer instead of caching one, so repeated reads repeat the
                                    /// marshaling lookup; holding the returned delegate in a local
                                    /// avoids that.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    IntPtr deleteAllPtr;
                                    /// <summary>
                                    /// The property and the slot are paired by name only; the
                                    /// delegate type passed to GetDelegateForFunctionPointer must
                                    /// match the native function's signature, since the runtime
                                    /// cannot check that the pointer really has this shape.
                                    /// </summary>
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    IntPtr submittalCustomResponsesPtr;
                                    public Func_SubmittalCustomResponses SubmittalCustomResponses => Marshal.GetDelegateForFunctionPointer<Func_SubmittalCustomResponses>(submittalCustomResponsesPtr);
                                    /// <summary>
                                    /// Returns void, so the managed caller gets no status back from
                                    /// a delete; only a thrown exception or later queries can show
                                    /// its effect.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesGGSubmittalCustomResponseRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalCustomResponses(RepositoriesGGSubmittalCustomResponseRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Four slots in the same pattern; submittalCustomTypesInUsePtr is
                                /// last, at 3*IntPtr.Size, which is byte 24 with 8-byte pointers.
                                /// </summary>
                                internal struct GGSubmittalCustomTypeRepositoryVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    IntPtr deleteAllPtr;
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    IntPtr submittalCustomTypesPtr;
                                    public Func_SubmittalCustomTypes SubmittalCustomTypes => Marshal.GetDelegateForFunctionPointer<Func_SubmittalCustomTypes>(submittalCustomTypesPtr);
                                    IntPtr submittalCustomTypesInUsePtr;
                                    public Func_SubmittalCustomTypesInUse SubmittalCustomTypesInUse => Marshal.GetDelegateForFunctionPointer<Func_SubmittalCustomTypesInUse>(submittalCustomTypesInUsePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesGGSubmittalCustomTypeRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalCustomTypes(RepositoriesGGSubmittalCustomTypeRepository__Internal thiz);
                                    /// <summary>
                                    /// Has exactly the shape of Func_SubmittalCustomTypes but is a
                                    /// separate delegate type read from its own slot, so the two
                                    /// entries differ only by position in the table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalCustomTypesInUse(RepositoriesGGSubmittalCustomTypeRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Eight slots, the largest table here; with 8-byte pointers it
                                /// spans 64 bytes, and submittalListItemForUidPtr, the last, sits
                                /// at byte 56.
                                /// </summary>
                                internal struct GGSubmittalItemRepositoryVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    IntPtr deleteAllPtr;
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    IntPtr itemsListPtr;
                                    public Func_ItemsList ItemsList => Marshal.GetDelegateForFunctionPointer<Func_ItemsList>(itemsListPtr);
                                    /// <summary>
                                    /// ItemsListByUids takes an extra collection argument, which is
                                    /// why its delegate type differs from ItemsList even though
                                    /// both return ListQuery__Internal.
                                    /// </summary>
                                    IntPtr itemsListByUidsPtr;
                                    public Func_ItemsListByUids ItemsListByUids => Marshal.GetDelegateForFunctionPointer<Func_ItemsListByUids>(itemsListByUidsPtr);
                                    IntPtr itemsListSearchByPtr;
                                    public Func_ItemsListSearchBy ItemsListSearchBy => Marshal.GetDelegateForFunctionPointer<Func_ItemsListSearchBy>(itemsListSearchByPtr);
                                    IntPtr itemsListSortByIdentifierPtr;
                                    public Func_ItemsListSortByIdentifier ItemsListSortByIdentifier => Marshal.GetDelegateForFunctionPointer<Func_ItemsListSortByIdentifier>(itemsListSortByIdentifierPtr);
                                    IntPtr submittalItemForUidPtr;
                                    public Func_SubmittalItemForUid SubmittalItemForUid => Marshal.GetDelegateForFunctionPointer<Func_SubmittalItemForUid>(submittalItemForUidPtr);
                                    IntPtr submittalListItemForUidPtr;
                                    public Func_SubmittalListItemForUid SubmittalListItemForUid => Marshal.GetDelegateForFunctionPointer<Func_SubmittalListItemForUid>(submittalListItemForUidPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesGGSubmittalItemRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ItemsList(RepositoriesGGSubmittalItemRepository__Internal thiz);
                                    /// <summary>
                                    /// The uids cross as a KotlinCollectionsCollection__Internal
                                    /// value, not a managed collection, so callers must already
                                    /// hold that wrapped form before calling.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ItemsListByUids(RepositoriesGGSubmittalItemRepository__Internal thiz, KotlinCollectionsCollection__Internal itemUids);
                                    /// <summary>
                                    /// searchQuery is marshaled as a null-terminated UTF-8 buffer
                                    /// for the duration of the call, and a null string is passed as
                                    /// a null pointer; characters outside ASCII take several bytes
                                    /// each, so "é" becomes two bytes. The filter model and section
                                    /// type follow in that order as their __Internal forms.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ItemsListSearchBy(RepositoriesGGSubmittalItemRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, ModelsSubmittalGGSubmittalFilterModel__Internal filterModel, ModelsSubmittalGGSubmittalSectionType__Internal type);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ItemsListSortByIdentifier(RepositoriesGGSubmittalItemRepository__Internal thiz);
                                    /// <summary>
                                    /// This entry and the next take the same
                                    /// GGSubmittalItemUid__Internal and return OneQuery__Internal
                                    /// with identical parameter lists, so only the slot they are
                                    /// read from tells them apart; keeping submittalItemForUidPtr
                                    /// before submittalListItemForUidPtr matters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_SubmittalItemForUid(RepositoriesGGSubmittalItemRepository__Internal thiz, GGSubmittalItemUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_SubmittalListItemForUid(RepositoriesGGSubmittalItemRepository__Internal thiz, GGSubmittalItemUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Two slots, type at offset 0 and submittalItemTypesPtr at
                                /// IntPtr.Size; unlike the item table, this one has no delete
                                /// entry.
                                /// </summary>
                                internal struct GGSubmittalItemTypeRepositoryVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    IntPtr submittalItemTypesPtr;
                                    public Func_SubmittalItemTypes SubmittalItemTypes => Marshal.GetDelegateForFunctionPointer<Func_SubmittalItemTypes>(submittalItemTypesPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalItemTypes(RepositoriesGGSubmittalItemTypeRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Same two-slot shape as the item-type table, but its delegate
                                /// takes RepositoriesGGSubmittalResponseRepository__Internal, so
                                /// the two tables' delegates are not interchangeable.
                                /// </summary>
                                internal struct GGSubmittalResponseRepositoryVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    IntPtr submittalResponsesPtr;
                                    public Func_SubmittalResponses SubmittalResponses => Marshal.GetDelegateForFunctionPointer<Func_SubmittalResponses>(submittalResponsesPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalResponses(RepositoriesGGSubmittalResponseRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Three slots; getRolesPtr precedes submittalRolesPtr, giving them
                                /// offsets IntPtr.Size and 2*IntPtr.Size.
                                /// </summary>
                                internal struct GGSubmittalRolesRepositoryVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    IntPtr getRolesPtr;
                                    public Func_GetRoles GetRoles => Marshal.GetDelegateForFunctionPointer<Func_GetRoles>(getRolesPtr);
                                    IntPtr submittalRolesPtr;
                                    public Func_SubmittalRoles SubmittalRoles => Marshal.GetDelegateForFunctionPointer<Func_SubmittalRoles>(submittalRolesPtr);
                                    /// <summary>
                                    /// roleIds crosses as KotlinCollectionsList__Internal, whereas
                                    /// ItemsListByUids takes KotlinCollectionsCollection__Internal;
                                    /// the two wrapper types are distinct, so one cannot be passed
                                    /// where the other is expected.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetRoles(RepositoriesGGSubmittalRolesRepository__Internal thiz, KotlinCollectionsList__Internal roleIds);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalRoles(RepositoriesGGSubmittalRolesRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Four slots: type, deleteAll, submittalSpecForUid,
                                /// submittalSpecs, at offsets 0 to 3*IntPtr.Size.
                                /// </summary>
                                internal struct GGSubmittalSpecRepositoryVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    IntPtr deleteAllPtr;
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    IntPtr submittalSpecForUidPtr;
                                    public Func_SubmittalSpecForUid SubmittalSpecForUid => Marshal.GetDelegateForFunctionPointer<Func_SubmittalSpecForUid>(submittalSpecForUidPtr);
                                    IntPtr submittalSpecsPtr;
                                    public Func_SubmittalSpecs SubmittalSpecs => Marshal.GetDelegateForFunctionPointer<Func_SubmittalSpecs>(submittalSpecsPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesGGSubmittalSpecRepository__Internal thiz);
                                    /// <summary>
                                    /// Takes a GGSubmittalSpecUid__Internal and returns
                                    /// OneQuery__Internal, matching the comment and item uid
                                    /// entries in shape but with its own uid type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_SubmittalSpecForUid(RepositoriesGGSubmittalSpecRepository__Internal thiz, GGSubmittalSpecUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalSpecs(RepositoriesGGSubmittalSpecRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Two slots, type then submittalStatusesPtr; only a list entry is
                                /// exposed besides Type.
                                /// </summary>
                                internal struct GGSubmittalStatusRepositoryVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    IntPtr submittalStatusesPtr;
                                    public Func_SubmittalStatuses SubmittalStatuses => Marshal.GetDelegateForFunctionPointer<Func_SubmittalStatuses>(submittalStatusesPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalStatuses(RepositoriesGGSubmittalStatusRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Two slots; SubmittalUserMe takes only thiz and returns a
                                /// ListQuery__Internal rather than a OneQuery__Internal.
                                /// </summary>
                                internal struct GGSubmittalUserMeRepositoryVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    IntPtr submittalUserMePtr;
                                    public Func_SubmittalUserMe SubmittalUserMe => Marshal.GetDelegateForFunctionPointer<Func_SubmittalUserMe>(submittalUserMePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalUserMe(RepositoriesGGSubmittalUserMeRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                internal partial struct GlobalObjectRepositoryVTable
                                {
                                    /// <summary>
                                    /// Nine pointer slots follow in declared order, typePtr first;
                                    /// offsets run from 0 up to 8*IntPtr.Size, which puts
                                    /// get_UserFeatureFlagsRepositoryPtr at byte 64 on 64-bit, so
                                    /// this order must match the table the struct is read from.
                                    /// </summary>
                                    IntPtr typePtr;
                                    IntPtr get_AccountRepositoryPtr;
                                    IntPtr get_CurrentUserRepositoryPtr;
                                    IntPtr get_EntitlementRepositoryPtr;
                                    IntPtr get_LicenseRepositoryPtr;
                                    IntPtr get_ProjectDocumentsSettingsRepositoryPtr;
                                    IntPtr get_ProjectListRepositoryPtr;
                                    IntPtr get_ProjectVersionRepositoryPtr;
                                    IntPtr get_UserFeatureFlagsRepositoryPtr;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
