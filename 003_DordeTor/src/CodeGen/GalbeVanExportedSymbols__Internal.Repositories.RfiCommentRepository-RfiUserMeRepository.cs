/*
 * Maps tables of native function pointers for several repository objects onto C# structs and turns
 * each stored pointer into a callable delegate. Each table struct holds IntPtr fields. A struct
 * with no layout attribute is laid out sequentially, so the order in which the fields are declared
 * fixes the offset of each pointer and must match the native table slot for slot. Each public
 * property hands its pointer to Marshal.GetDelegateForFunctionPointer with the matching nested
 * delegate type, so every signature and its Cdecl convention must agree with the native entry
 * point it reaches. Most instance entries take the owning repository handle as thiz first, while
 * Type entries take no arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct RepositoriesNamespace {
                                internal unsafe partial struct RfiCommentRepositoryVTable {
                                    /// <summary>
                                    /// This table declares only delegate signatures and no pointer
                                    /// fields, so these nested types add nothing to its size.
                                    /// Delete_ takes a list handle under the name commentId and
                                    /// passes it as an opaque wrapper without converting any
                                    /// elements.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesRfiCommentRepository__Internal thiz, KotlinCollectionsList__Internal commentId);
                                    /// <summary>
                                    /// Items and RfiComments both return a ListQuery wrapper
                                    /// instead of a materialized list. RfiComments narrows the
                                    /// query by an RfiUid wrapper passed by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_Items(RepositoriesRfiCommentRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_RfiComments(RepositoriesRfiCommentRepository__Internal thiz, RfiUid__Internal rfiId);
                                    /// <summary>
                                    /// Type takes no thiz, unlike the instance entries, and returns
                                    /// an untyped pointer that the caller must interpret.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr/*COpaquePointer*/ Func_Type();
                                }

                                internal unsafe partial struct RfiCustomAttributeRepositoryVTable {
                                    /// <summary>
                                    /// The type pointer is the first slot here and in every other
                                    /// table in this file. Moving it would shift every later slot,
                                    /// and calls would reach the wrong native function without any
                                    /// error.
                                    /// </summary>
                                    System.IntPtr typePtr;
                                    System.IntPtr activeRfiCustomAttributesPtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ActiveRfiCustomAttributes(RepositoriesRfiCustomAttributeRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr/*COpaquePointer*/ Func_Type();

                                    /// <summary>
                                    /// Each read calls GetDelegateForFunctionPointer on the stored
                                    /// pointer. If typePtr is zero, that call throws
                                    /// ArgumentNullException instead of returning null, so a table
                                    /// with an unset slot fails only when that slot is used.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_ActiveRfiCustomAttributes ActiveRfiCustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_ActiveRfiCustomAttributes>(activeRfiCustomAttributesPtr);
                                }

                                internal unsafe partial struct RfiDisciplineRepositoryVTable {
                                    /// <summary>
                                    /// Five pointer slots. With 8-byte pointers they sit at offsets
                                    /// 0, 8, 16, 24 and 32, and with 4-byte pointers at 0, 4, 8, 12
                                    /// and 16. Inserting a field before insertDisciplinePtr would
                                    /// move it from 32 to 40 on a 64-bit process.
                                    /// </summary>
                                    System.IntPtr typePtr;
                                    System.IntPtr allItemsPtr;
                                    System.IntPtr deleteAllPtr;
                                    System.IntPtr deleteItemsPtr;
                                    System.IntPtr insertDisciplinePtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllItems(RepositoriesRfiDisciplineRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesRfiDisciplineRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteItems(RepositoriesRfiDisciplineRepository__Internal thiz, KotlinCollectionsList__Internal disciplines);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_InsertDiscipline(RepositoriesRfiDisciplineRepository__Internal thiz, ModelsRfiRfiDisciplineModel__Internal disciplineModel);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr/*COpaquePointer*/ Func_Type();

                                    /// <summary>
                                    /// Declaring the properties adds no storage, because each
                                    /// getter reads a field and builds a delegate on demand.
                                    /// Reordering the properties is harmless, but reordering the
                                    /// fields above is not.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_AllItems AllItems => Marshal.GetDelegateForFunctionPointer<Func_AllItems>(allItemsPtr);
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    public Func_DeleteItems DeleteItems => Marshal.GetDelegateForFunctionPointer<Func_DeleteItems>(deleteItemsPtr);
                                    public Func_InsertDiscipline InsertDiscipline => Marshal.GetDelegateForFunctionPointer<Func_InsertDiscipline>(insertDisciplinePtr);
                                }

                                internal unsafe partial struct RfiRepositoryVTable {
                                    /// <summary>
                                    /// Fifteen slots in all. After typePtr and the property getter,
                                    /// the remaining slots follow the names alphabetically, which
                                    /// differs from the order of the delegate declarations below.
                                    /// With 8-byte pointers, updateRfiStatusPtr, the fifteenth
                                    /// field, sits at offset 14 × 8 = 112.
                                    /// </summary>
                                    System.IntPtr typePtr;
                                    System.IntPtr get_CurrentUserIdPtr;
                                    System.IntPtr commitRfiPtr;
                                    System.IntPtr createRfiPtr;
                                    System.IntPtr delete_Ptr;
                                    System.IntPtr deleteAllPtr;
                                    System.IntPtr getCustomAttributesPtr;
                                    System.IntPtr isCustomIdentifierExistsPtr;
                                    System.IntPtr isRFISyncDirtyPtr;
                                    System.IntPtr rfiDetailsForUidPtr;
                                    System.IntPtr rfiListPtr;
                                    System.IntPtr rfiListModelsForUidsPtr;
                                    System.IntPtr rfiListWithFiltersPtr;
                                    System.IntPtr updateRfiPtr;
                                    System.IntPtr updateRfiStatusPtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_CommitRfi(RepositoriesRfiRepository__Internal thiz, ModelsRfiRfiDetailsModel__Internal rfiDetailsModel);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RfiUid__Internal Func_CreateRfi(RepositoriesRfiRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, SyncPushOperationsRfisCreateRfiModel__Internal createRfiModel);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesRfiRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesRfiRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_GetCustomAttributes(RepositoriesRfiRepository__Internal thiz, RfiUid__Internal rfiUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_CurrentUserId(RepositoriesRfiRepository__Internal thiz);
                                    /// <summary>
                                    /// U1 marshals the returned bool as one byte: zero reads as
                                    /// false and any other value as true. A native function
                                    /// returning a wider integer would not match this signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsCustomIdentifierExists(RepositoriesRfiRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string customIdentifier);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsRFISyncDirty(RepositoriesRfiRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_RfiDetailsForUid(RepositoriesRfiRepository__Internal thiz, RfiUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_RfiList(RepositoriesRfiRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_RfiListModelsForUids(RepositoriesRfiRepository__Internal thiz, KotlinCollectionsCollection__Internal uids);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_RfiListWithFilters(RepositoriesRfiRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, KotlinCollectionsList__Internal statusTypes, KotlinCollectionsList__Internal priorities, KotlinCollectionsList__Internal assignees, KotlinCollectionsList__Internal disciplines, KotlinCollectionsList__Internal categories, KotlinCollectionsList__Internal scheduleImpactOptions, KotlinCollectionsList__Internal costImpactOptions, DatetimeAbsoluteDateRange__Internal dueDate, DatetimeAbsoluteDateRange__Internal createdAt, KotlinCollectionsList__Internal createdByList, [MarshalAs(UnmanagedType.U1)] bool voidFilterEnabled, [MarshalAs(UnmanagedType.U1)] bool orderDirectionAsc, ModelsRfiRfiSortType__Internal orderType);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr/*COpaquePointer*/ Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_UpdateRfi(RepositoriesRfiRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsRfiRfiUpdateModel__Internal updatedModel);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_UpdateRfiStatus(RepositoriesRfiRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsRfiRfiUpdateStatusModel__Internal updatedModel);

                                    /// <summary>
                                    /// These accessors follow the field order, not the order in
                                    /// which the delegates are declared above. Each one is rebuilt
                                    /// from its pointer on every read.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_Get_CurrentUserId Get_CurrentUserId => Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentUserId>(get_CurrentUserIdPtr);
                                    public Func_CommitRfi CommitRfi => Marshal.GetDelegateForFunctionPointer<Func_CommitRfi>(commitRfiPtr);
                                    public Func_CreateRfi CreateRfi => Marshal.GetDelegateForFunctionPointer<Func_CreateRfi>(createRfiPtr);
                                    public Func_Delete_ Delete_ => Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    public Func_GetCustomAttributes GetCustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_GetCustomAttributes>(getCustomAttributesPtr);
                                    public Func_IsCustomIdentifierExists IsCustomIdentifierExists => Marshal.GetDelegateForFunctionPointer<Func_IsCustomIdentifierExists>(isCustomIdentifierExistsPtr);
                                    public Func_IsRFISyncDirty IsRFISyncDirty => Marshal.GetDelegateForFunctionPointer<Func_IsRFISyncDirty>(isRFISyncDirtyPtr);
                                    public Func_RfiDetailsForUid RfiDetailsForUid => Marshal.GetDelegateForFunctionPointer<Func_RfiDetailsForUid>(rfiDetailsForUidPtr);
                                    public Func_RfiList RfiList => Marshal.GetDelegateForFunctionPointer<Func_RfiList>(rfiListPtr);
                                    public Func_RfiListModelsForUids RfiListModelsForUids => Marshal.GetDelegateForFunctionPointer<Func_RfiListModelsForUids>(rfiListModelsForUidsPtr);
                                    public Func_RfiListWithFilters RfiListWithFilters => Marshal.GetDelegateForFunctionPointer<Func_RfiListWithFilters>(rfiListWithFiltersPtr);
                                    public Func_UpdateRfi UpdateRfi => Marshal.GetDelegateForFunctionPointer<Func_UpdateRfi>(updateRfiPtr);
                                    public Func_UpdateRfiStatus UpdateRfiStatus => Marshal.GetDelegateForFunctionPointer<Func_UpdateRfiStatus>(updateRfiStatusPtr);
                                }

                                internal unsafe partial struct RfiStatusOrderImplVTable {
                                    /// <summary>
                                    /// Four slots. rfiStatusOrderImplPtr comes second because it
                                    /// holds the factory entry rather than a getter.
                                    /// </summary>
                                    System.IntPtr typePtr;
                                    System.IntPtr rfiStatusOrderImplPtr;
                                    System.IntPtr get_OrderPtr;
                                    System.IntPtr get_StatusPtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.Int32 Func_Get_Order(RepositoriesRfiStatusOrderImpl__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_Status(RepositoriesRfiStatusOrderImpl__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesRfiStatusOrderImpl__Internal Func_RfiStatusOrderImpl(ModelsRfiRfiEnumsRfiStatus__Internal status, System.Int32 order);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr/*COpaquePointer*/ Func_Type();

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// A delegate obtained here can be called with a status and an
                                    /// order, for example order 3, to get a handle. Get_Order on
                                    /// that handle returns the order value, 3 in this example, only
                                    /// if the native side stores it unchanged.
                                    /// </summary>
                                    public Func_RfiStatusOrderImpl RfiStatusOrderImpl => Marshal.GetDelegateForFunctionPointer<Func_RfiStatusOrderImpl>(rfiStatusOrderImplPtr);
                                    public Func_Get_Order Get_Order => Marshal.GetDelegateForFunctionPointer<Func_Get_Order>(get_OrderPtr);
                                    public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                }

                                internal unsafe partial struct RfiStatusOrderRepositoryVTable {
                                    /// <summary>
                                    /// Three slots: type, addItem and deleteAll, at offsets 0, 8
                                    /// and 16 with 8-byte pointers.
                                    /// </summary>
                                    System.IntPtr typePtr;
                                    System.IntPtr addItemPtr;
                                    System.IntPtr deleteAllPtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_AddItem(RepositoriesRfiStatusOrderRepository__Internal thiz, RepositoriesRfiStatusOrderImpl__Internal impl);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesRfiStatusOrderRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr/*COpaquePointer*/ Func_Type();

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// AddItem and DeleteAll each return nothing, so the caller
                                    /// gets no confirmation through these delegates.
                                    /// </summary>
                                    public Func_AddItem AddItem => Marshal.GetDelegateForFunctionPointer<Func_AddItem>(addItemPtr);
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                }

                                internal unsafe partial struct RfiUserMeRepositoryVTable {
                                    /// <summary>
                                    /// Two pointer slots with no delegate types or accessors
                                    /// declared here. rfiUserMePtr is the second slot, at offset 8
                                    /// with 8-byte pointers.
                                    /// </summary>
                                    System.IntPtr typePtr;
                                    System.IntPtr rfiUserMePtr;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
