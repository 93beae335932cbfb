/*
 * Exposes native function-pointer tables for three sheet repositories, and adds one entry to a
 * fourth, as typed managed delegates. Each table struct holds only private IntPtr fields, one per
 * native function, and these fields are read in declaration order. A public property per field
 * turns its pointer into a callable delegate with Marshal.GetDelegateForFunctionPointer each time
 * it is read. Every delegate uses the Cdecl convention, and every one except Func_Type takes the
 * repository handle as its first argument, thiz. The table struct therefore only resolves a
 * function, and the caller supplies the matching handle on each call.
 */
using System.Runtime.InteropServices;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct SheetsNamespace {
                                internal partial struct RepositoriesNamespace {
                                    internal partial struct SheetHistoryRepositoryVTable {
                                        /// <summary>
                                        /// Func_Type for the sheet history table takes no handle
                                        /// and returns a bare pointer, the same shape as the
                                        /// Func_Type nested in each table below. Each nested
                                        /// delegate is a separate type, so a Func_Type from one
                                        /// table cannot be assigned to a property of another.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Function table for the sheet permission repository. It has
                                    /// four pointer fields, so on a 64-bit process it spans 32
                                    /// bytes and on a 32-bit process it spans 16 bytes.
                                    /// </summary>
                                    internal struct SheetPermissionRepositoryVTable {
                                        /// <summary>
                                        /// Slot 0 holds the type function pointer. The struct uses
                                        /// the default sequential layout and has only IntPtr
                                        /// fields, so a field's offset is its index times the
                                        /// pointer size. Reordering or inserting fields moves every
                                        /// later slot.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        private System.IntPtr allPtr;

                                        /// <summary>
                                        /// Slot 2, so it sits at byte 16 on a 64-bit process. For
                                        /// example, 2 × 8 = 16.
                                        /// </summary>
                                        private System.IntPtr hasPermissionPtr;

                                        private System.IntPtr sheetPermissionsByEntityIdPtr;

                                        /// <summary>
                                        /// The getter converts the stored pointer on every read. It
                                        /// does not keep a delegate in a field, and a zero pointer
                                        /// makes Marshal.GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);

                                        public Func_HasPermission HasPermission => Marshal.GetDelegateForFunctionPointer<Func_HasPermission>(hasPermissionPtr);

                                        public Func_SheetPermissionsByEntityId SheetPermissionsByEntityId => Marshal.GetDelegateForFunctionPointer<Func_SheetPermissionsByEntityId>(sheetPermissionsByEntityIdPtr);

                                        /// <summary>
                                        /// Takes only the repository handle and returns a list
                                        /// query value by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(SheetsRepositoriesSheetPermissionRepository__Internal thiz);

                                        /// <summary>
                                        /// entityId is marshaled as a null-terminated UTF-8 string
                                        /// in a temporary native buffer that lives only for the
                                        /// call, and a null string passes a null pointer.
                                        /// permission is passed by value after it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_HasPermission(SheetsRepositoriesSheetPermissionRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string entityId, SheetsModelsSheetPermissions__Internal permission);

                                        /// <summary>
                                        /// Shares the UTF-8 entityId marshaling of
                                        /// Func_HasPermission but has no permission argument, and
                                        /// it returns a list query instead of a single-value query.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_SheetPermissionsByEntityId(SheetsRepositoriesSheetPermissionRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string entityId);

                                        /// <summary>
                                        /// Has no thiz parameter, unlike the other three delegates
                                        /// in this table, so it is called without a repository
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Function table for the sheet repository, with 21 pointer
                                    /// fields. On a 64-bit process that is 21 × 8 = 168 bytes.
                                    /// </summary>
                                    internal struct SheetRepositoryVTable {
                                        /// <summary>
                                        /// Slot 0. The properties and nested delegate types that
                                        /// follow add no fields, so only these IntPtr declarations
                                        /// decide where each pointer is read.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        private System.IntPtr allPtr;

                                        private System.IntPtr currentPtr;

                                        private System.IntPtr directionInHistoryPtr;

                                        private System.IntPtr filteredSetPtr;

                                        /// <summary>
                                        /// Slot 5 sits directly after filteredSetPtr. The delegate
                                        /// for this slot is declared further down, after
                                        /// Func_FilteredSetBySheetText_, and that does not matter
                                        /// because nested types take no space in the struct.
                                        /// </summary>
                                        private System.IntPtr filteredSet_Ptr;

                                        private System.IntPtr filteredSetBySheetTextPtr;

                                        private System.IntPtr filteredSetBySheetText_Ptr;

                                        private System.IntPtr getBySheetHistoryUidPtr;

                                        private System.IntPtr getByUidPtr;

                                        private System.IntPtr getFavoritesPtr;

                                        private System.IntPtr getSheetNavigationForSheetPtr;

                                        private System.IntPtr isSheetUidAnOlderVersionOfOtherSheetUidPtr;

                                        private System.IntPtr numCurrentSheetsWithTextPtr;

                                        private System.IntPtr orderedHistorySetSheetsByCurrentVersionSheetUidPtr;

                                        private System.IntPtr orderedSheetHistoryItemModelsPtr;

                                        private System.IntPtr orderedSheetUidsInHistoryPtr;

                                        private System.IntPtr recentSheetsMostRecentlyViewedFirstPtr;

                                        private System.IntPtr selectSheetsForSheetComparePtr;

                                        private System.IntPtr sheetTextOnSheetPtr;

                                        /// <summary>
                                        /// Slot 20, the last one, at byte 20 × 8 = 160 on a 64-bit
                                        /// process.
                                        /// </summary>
                                        private System.IntPtr totalNumberOfSheetsPtr;

                                        /// <summary>
                                        /// Each property below pairs one slot with its nested
                                        /// delegate type of the same name. If a delegate signature
                                        /// does not match the native function, the call still
                                        /// compiles and only goes wrong at run time.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);

                                        public Func_Current Current => Marshal.GetDelegateForFunctionPointer<Func_Current>(currentPtr);

                                        public Func_DirectionInHistory DirectionInHistory => Marshal.GetDelegateForFunctionPointer<Func_DirectionInHistory>(directionInHistoryPtr);

                                        /// <summary>
                                        /// FilteredSet and FilteredSet_ read different slots, 4 and
                                        /// 5. The underscore form's delegate takes an extra
                                        /// sheetLogOrder argument.
                                        /// </summary>
                                        public Func_FilteredSet FilteredSet => Marshal.GetDelegateForFunctionPointer<Func_FilteredSet>(filteredSetPtr);

                                        public Func_FilteredSet_ FilteredSet_ => Marshal.GetDelegateForFunctionPointer<Func_FilteredSet_>(filteredSet_Ptr);

                                        public Func_FilteredSetBySheetText FilteredSetBySheetText => Marshal.GetDelegateForFunctionPointer<Func_FilteredSetBySheetText>(filteredSetBySheetTextPtr);

                                        /// <summary>
                                        /// Reads slot 7, the ordered variant that pairs with
                                        /// FilteredSetBySheetText in slot 6.
                                        /// </summary>
                                        public Func_FilteredSetBySheetText_ FilteredSetBySheetText_ => Marshal.GetDelegateForFunctionPointer<Func_FilteredSetBySheetText_>(filteredSetBySheetText_Ptr);

                                        public Func_GetBySheetHistoryUid GetBySheetHistoryUid => Marshal.GetDelegateForFunctionPointer<Func_GetBySheetHistoryUid>(getBySheetHistoryUidPtr);

                                        public Func_GetByUid GetByUid => Marshal.GetDelegateForFunctionPointer<Func_GetByUid>(getByUidPtr);

                                        public Func_GetFavorites GetFavorites => Marshal.GetDelegateForFunctionPointer<Func_GetFavorites>(getFavoritesPtr);

                                        public Func_GetSheetNavigationForSheet GetSheetNavigationForSheet => Marshal.GetDelegateForFunctionPointer<Func_GetSheetNavigationForSheet>(getSheetNavigationForSheetPtr);

                                        public Func_IsSheetUidAnOlderVersionOfOtherSheetUid IsSheetUidAnOlderVersionOfOtherSheetUid => Marshal.GetDelegateForFunctionPointer<Func_IsSheetUidAnOlderVersionOfOtherSheetUid>(isSheetUidAnOlderVersionOfOtherSheetUidPtr);

                                        public Func_NumCurrentSheetsWithText NumCurrentSheetsWithText => Marshal.GetDelegateForFunctionPointer<Func_NumCurrentSheetsWithText>(numCurrentSheetsWithTextPtr);

                                        public Func_OrderedHistorySetSheetsByCurrentVersionSheetUid OrderedHistorySetSheetsByCurrentVersionSheetUid => Marshal.GetDelegateForFunctionPointer<Func_OrderedHistorySetSheetsByCurrentVersionSheetUid>(orderedHistorySetSheetsByCurrentVersionSheetUidPtr);

                                        public Func_OrderedSheetHistoryItemModels OrderedSheetHistoryItemModels => Marshal.GetDelegateForFunctionPointer<Func_OrderedSheetHistoryItemModels>(orderedSheetHistoryItemModelsPtr);

                                        public Func_OrderedSheetUidsInHistory OrderedSheetUidsInHistory => Marshal.GetDelegateForFunctionPointer<Func_OrderedSheetUidsInHistory>(orderedSheetUidsInHistoryPtr);

                                        public Func_RecentSheetsMostRecentlyViewedFirst RecentSheetsMostRecentlyViewedFirst => Marshal.GetDelegateForFunctionPointer<Func_RecentSheetsMostRecentlyViewedFirst>(recentSheetsMostRecentlyViewedFirstPtr);

                                        public Func_SelectSheetsForSheetCompare SelectSheetsForSheetCompare => Marshal.GetDelegateForFunctionPointer<Func_SelectSheetsForSheetCompare>(selectSheetsForSheetComparePtr);

                                        public Func_SheetTextOnSheet SheetTextOnSheet => Marshal.GetDelegateForFunctionPointer<Func_SheetTextOnSheet>(sheetTextOnSheetPtr);

                                        public Func_TotalNumberOfSheets TotalNumberOfSheets => Marshal.GetDelegateForFunctionPointer<Func_TotalNumberOfSheets>(totalNumberOfSheetsPtr);

                                        /// <summary>
                                        /// The delegates in this table take a
                                        /// SheetsRepositoriesSheetRepository__Internal handle as
                                        /// thiz, so a handle from the permission or tag repository
                                        /// does not fit them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(SheetsRepositoriesSheetRepository__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_Current(SheetsRepositoriesSheetRepository__Internal thiz);

                                        /// <summary>
                                        /// Takes two sheet uids by value, fromUid before toUid, and
                                        /// returns a direction value rather than a query.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsRepositoriesSheetHistoryDirection__Internal Func_DirectionInHistory(SheetsRepositoriesSheetRepository__Internal thiz, SheetUid__Internal fromUid, SheetUid__Internal toUid);

                                        /// <summary>
                                        /// The single-argument filter form. The underscore variants
                                        /// add a sheetLogOrder after the same filter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_FilteredSet(SheetsRepositoriesSheetRepository__Internal thiz, SheetsModelsSheetLogFilter__Internal sheetLogFilter);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_FilteredSetBySheetText(SheetsRepositoriesSheetRepository__Internal thiz, SheetsModelsSheetLogFilter__Internal sheetLogFilter);

                                        /// <summary>
                                        /// The same signature as Func_FilteredSet_. Only the slot
                                        /// it is read from distinguishes the two.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_FilteredSetBySheetText_(SheetsRepositoriesSheetRepository__Internal thiz, SheetsModelsSheetLogFilter__Internal sheetLogFilter, SheetsModelsSheetLogOrder__Internal sheetLogOrder);

                                        /// <summary>
                                        /// The filter comes before the order argument here and in
                                        /// Func_FilteredSetBySheetText_, so both values must be
                                        /// passed in that order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_FilteredSet_(SheetsRepositoriesSheetRepository__Internal thiz, SheetsModelsSheetLogFilter__Internal sheetLogFilter, SheetsModelsSheetLogOrder__Internal sheetLogOrder);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_GetBySheetHistoryUid(SheetsRepositoriesSheetRepository__Internal thiz, SheetHistoryUid__Internal uid);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_GetByUid(SheetsRepositoriesSheetRepository__Internal thiz, SheetUid__Internal uid);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_GetFavorites(SheetsRepositoriesSheetRepository__Internal thiz);

                                        /// <summary>
                                        /// Returns a navigation struct by value rather than a
                                        /// query. It takes the sheet uid first and the log filter
                                        /// second.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetNavigation__Internal Func_GetSheetNavigationForSheet(SheetsRepositoriesSheetRepository__Internal thiz, SheetUid__Internal uid, SheetsModelsSheetLogFilter__Internal sheetLogFilter);

                                        /// <summary>
                                        /// The U1 return marshaling reads a single byte, where any
                                        /// nonzero value becomes true. Without it the runtime would
                                        /// expect the default four-byte Windows BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsSheetUidAnOlderVersionOfOtherSheetUid(SheetsRepositoriesSheetRepository__Internal thiz, SheetUid__Internal sheetUid, SheetUid__Internal otherSheetUid, SheetHistoryUid__Internal sheetHistoryUid);

                                        /// <summary>
                                        /// Returns a single-value query. The query string is
                                        /// marshaled to UTF-8 for the duration of the call only.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_NumCurrentSheetsWithText(SheetsRepositoriesSheetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string queryString);

                                        /// <summary>
                                        /// Passes a Kotlin set of history uids and returns a Kotlin
                                        /// map, with both wrapper structs passed by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_OrderedHistorySetSheetsByCurrentVersionSheetUid(SheetsRepositoriesSheetRepository__Internal thiz, KotlinCollectionsSet__Internal historySetUids);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_OrderedSheetHistoryItemModels(SheetsRepositoriesSheetRepository__Internal thiz, SheetHistoryUid__Internal sheetHistoryUid);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_OrderedSheetUidsInHistory(SheetsRepositoriesSheetRepository__Internal thiz, SheetHistoryUid__Internal sheetHistoryUid);

                                        /// <summary>
                                        /// limit is a 64-bit signed integer, marshaled as a plain
                                        /// value with no conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_RecentSheetsMostRecentlyViewedFirst(SheetsRepositoriesSheetRepository__Internal thiz, long limit);

                                        /// <summary>
                                        /// Three arguments follow thiz in this order: the UTF-8
                                        /// query string, then the base sheet uid, then the base
                                        /// history uid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_SelectSheetsForSheetCompare(SheetsRepositoriesSheetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string queryString, SheetUid__Internal baseSheetUid, SheetHistoryUid__Internal baseHistoryUid);

                                        /// <summary>
                                        /// The argument order here is the reverse of
                                        /// Func_SelectSheetsForSheetCompare. The sheet uid comes
                                        /// before the query string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_SheetTextOnSheet(SheetsRepositoriesSheetRepository__Internal thiz, SheetUid__Internal sheetUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string queryString);

                                        /// <summary>
                                        /// Takes only the handle and returns a single-value query.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_TotalNumberOfSheets(SheetsRepositoriesSheetRepository__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Function table for the sheet tag repository, with three
                                    /// pointer slots. That is 24 bytes on a 64-bit process.
                                    /// </summary>
                                    internal struct SheetTagRepositoryVTable {
                                        /// <summary>
                                        /// Slot 0. getBySheetUidPtr follows at slot 1, and
                                        /// getDistinctTagsPtr at slot 2 sits at byte 16 on a 64-bit
                                        /// process.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        private System.IntPtr getBySheetUidPtr;

                                        private System.IntPtr getDistinctTagsPtr;

                                        /// <summary>
                                        /// Like the other getters, each read converts the pointer
                                        /// again, so callers can keep the returned delegate for
                                        /// repeated calls.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_GetBySheetUid GetBySheetUid => Marshal.GetDelegateForFunctionPointer<Func_GetBySheetUid>(getBySheetUidPtr);

                                        public Func_GetDistinctTags GetDistinctTags => Marshal.GetDelegateForFunctionPointer<Func_GetDistinctTags>(getDistinctTagsPtr);

                                        /// <summary>
                                        /// Takes a tag repository handle and one sheet uid by
                                        /// value, and returns a list query.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_GetBySheetUid(SheetsRepositoriesSheetTagRepository__Internal thiz, SheetUid__Internal uid);

                                        /// <summary>
                                        /// Takes only the handle and returns a list query.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_GetDistinctTags(SheetsRepositoriesSheetTagRepository__Internal thiz);

                                        /// <summary>
                                        /// This Func_Type takes no handle and returns a pointer,
                                        /// the same shape as the Func_Type in the other tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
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
