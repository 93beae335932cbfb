/*
 * Mirrors the native symbol tree of the repositories namespace as nested partial structs, so that
 * managed code can call function tables exported from native code. Each VTable struct stores raw
 * function pointers as IntPtr fields. For each pointer it exposes a property that wraps it in a
 * typed delegate through Marshal.GetDelegateForFunctionPointer. The delegate types fix the native
 * signature: Cdecl calling convention, the repository handle passed first as thiz, strings passed
 * as UTF-8 and bools returned as one byte. A call runs from a property read, through the delegate,
 * into the native function, which hands back query or data-source handles as __Internal structs.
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
                                internal partial struct AssetCategoryRepositoryVTable {
                                    /// <summary>
                                    /// Every read of this property builds a new delegate from the
                                    /// stored pointer, so a caller invoking it repeatedly can keep
                                    /// the delegate in a local. If the pointer is IntPtr.Zero,
                                    /// GetDelegateForFunctionPointer throws instead of returning a
                                    /// delegate.
                                    /// </summary>
                                    public Func_GgInitialAssetCategories GgInitialAssetCategories { get => (Func_GgInitialAssetCategories)Marshal.GetDelegateForFunctionPointer(ggInitialAssetCategoriesPtr, typeof(Func_GgInitialAssetCategories)); }
                                    /// <summary>
                                    /// The type named in typeof and the type in the cast must be
                                    /// the same. If they differ, the cast fails at run time with
                                    /// InvalidCastException rather than at compile time.
                                    /// </summary>
                                    public Func_GgSearchAssetCategories GgSearchAssetCategories { get => (Func_GgSearchAssetCategories)Marshal.GetDelegateForFunctionPointer(ggSearchAssetCategoriesPtr, typeof(Func_GgSearchAssetCategories)); }
                                    /// <summary>
                                    /// The resulting delegate takes a
                                    /// KotlinCollectionsList__Internal handle of categories plus a
                                    /// separator string, and yields a ListQuery__Internal handle.
                                    /// </summary>
                                    public Func_GraphForCategories GraphForCategories { get => (Func_GraphForCategories)Marshal.GetDelegateForFunctionPointer(graphForCategoriesPtr, typeof(Func_GraphForCategories)); }
                                    /// <summary>
                                    /// The delegate wrapped here takes the category uid as a plain
                                    /// UTF-8 string, not as an AssetCategoryUid__Internal like the
                                    /// other lookups in this struct.
                                    /// </summary>
                                    public Func_HasCategoryChildren HasCategoryChildren { get => (Func_HasCategoryChildren)Marshal.GetDelegateForFunctionPointer(hasCategoryChildrenPtr, typeof(Func_HasCategoryChildren)); }
                                    /// <summary>
                                    /// Wraps the parameterless check: only the repository handle
                                    /// goes in and a one-byte bool comes back.
                                    /// </summary>
                                    public Func_IsProjectSetup IsProjectSetup { get => (Func_IsProjectSetup)Marshal.GetDelegateForFunctionPointer(isProjectSetupPtr, typeof(Func_IsProjectSetup)); }
                                    public Func_SeekCustomAttributesThroughCategories SeekCustomAttributesThroughCategories { get => (Func_SeekCustomAttributesThroughCategories)Marshal.GetDelegateForFunctionPointer(seekCustomAttributesThroughCategoriesPtr, typeof(Func_SeekCustomAttributesThroughCategories)); }
                                    /// <summary>
                                    /// Cdecl must match how the native function was compiled. A
                                    /// mismatch breaks argument passing and stack cleanup on every
                                    /// call through the delegate.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllAssetCategories(RepositoriesAssetCategoryRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllCategoriesByAssetUid(RepositoriesAssetCategoryRepository__Internal thiz, AssetUid__Internal assetUid);
                                    /// <summary>
                                    /// graphSeparator is marshalled as LPUTF8Str. The runtime
                                    /// copies the managed string into a temporary null-terminated
                                    /// UTF-8 buffer that lasts only for the call, so the native
                                    /// side must not keep that pointer after returning. A null
                                    /// string arrives as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllSubCategoriesForUid(RepositoriesAssetCategoryRepository__Internal thiz, AssetCategoryUid__Internal categoryId, [MarshalAs(UnmanagedType.LPUTF8Str)] string graphSeparator);
                                    /// <summary>
                                    /// A single-item lookup by typed uid returns a
                                    /// OneQuery__Internal handle, not the item itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ForUid(RepositoriesAssetCategoryRepository__Internal thiz, AssetCategoryUid__Internal uid);
                                    /// <summary>
                                    /// The Gg-prefixed delegates here have the same parameter and
                                    /// return shape as their unprefixed counterparts, as
                                    /// Func_AllAssetCategories and Func_GgAllAssetCategories show,
                                    /// but are separate delegate types bound to separate pointers.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GgAllAssetCategories(RepositoriesAssetCategoryRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GgAllCustomAttributesForCategory(RepositoriesAssetCategoryRepository__Internal thiz, AssetCategoryUid__Internal categoryId);
                                    /// <summary>
                                    /// Paged lookup: parentId is a UTF-8 string, pageSize is a
                                    /// 32-bit int passed by value, and the result is a
                                    /// UtilityPagingQueryDataSource__Internal handle instead of a
                                    /// ListQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_GgAssetCategoriesForParent(RepositoriesAssetCategoryRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentId, int pageSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string graphSeparator);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GgForUid(RepositoriesAssetCategoryRepository__Internal thiz, AssetCategoryUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GgGraphForUid(RepositoriesAssetCategoryRepository__Internal thiz, AssetCategoryUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string separator);
                                    /// <summary>
                                    /// This is the only paged delegate with no parent or query
                                    /// string. The request is described by the repository handle
                                    /// and pageSize alone.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_GgInitialAssetCategories(RepositoriesAssetCategoryRepository__Internal thiz, int pageSize);
                                    /// <summary>
                                    /// Each call performs two separate UTF-8 conversions, one for
                                    /// query and one for graphSeparator. Both buffers are released
                                    /// when the call returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_GgSearchAssetCategories(RepositoriesAssetCategoryRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string query, int pageSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string graphSeparator);
                                    /// <summary>
                                    /// categories is passed as an opaque list handle, so its
                                    /// elements are not marshalled element by element on the
                                    /// managed side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GraphForCategories(RepositoriesAssetCategoryRepository__Internal thiz, KotlinCollectionsList__Internal categories, [MarshalAs(UnmanagedType.LPUTF8Str)] string graphSeparator);
                                    /// <summary>
                                    /// The U1 return attribute reads the result as one byte: zero
                                    /// means false and any other value means true. Without it,
                                    /// default bool marshalling for delegates expects a four-byte
                                    /// value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_HasCategoryChildren(RepositoriesAssetCategoryRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid);
                                    /// <summary>
                                    /// This is the same one-byte bool return as the children check.
                                    /// Any new bool-returning delegate added here needs the same
                                    /// attribute.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsProjectSetup(RepositoriesAssetCategoryRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SeekCustomAttributesThroughCategories(RepositoriesAssetCategoryRepository__Internal thiz, AssetCategoryUid__Internal categoryId);
                                    /// <summary>
                                    /// Func_Type takes no thiz argument, unlike the other delegates
                                    /// in this struct, and returns a raw IntPtr.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Structs use sequential layout by default, so the order of these
                                /// IntPtr fields is the order of slots in the table. Adding,
                                /// removing or reordering a field shifts every later slot, and the
                                /// properties would then call the wrong native function.
                                /// </summary>
                                internal struct AssetCategoryStatusStepSetRepositoryVTable {
                                    /// <summary>
                                    /// typePtr comes first, ahead of the repository functions; its
                                    /// Type property wraps a delegate that needs no repository
                                    /// handle.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr allAssetCategoryStatusStepSetsPtr;
                                    private IntPtr allAssetCategoryStatusStepSetsWithCategoryIdPtr;
                                    private IntPtr forUidPtr;
                                    private IntPtr ggAllAssetCategoryStatusStepSetsPtr;
                                    private IntPtr ggAllAssetCategoryStatusStepSetsWithCategoryIdPtr;
                                    private IntPtr ggForUidPtr;
                                    /// <summary>
                                    /// Property order has no effect on layout, unlike field order.
                                    /// The properties only decide which field each delegate is
                                    /// built from.
                                    /// </summary>
                                    public Func_Type Type { get => (Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type)); }
                                    public Func_AllAssetCategoryStatusStepSets AllAssetCategoryStatusStepSets { get => (Func_AllAssetCategoryStatusStepSets)Marshal.GetDelegateForFunctionPointer(allAssetCategoryStatusStepSetsPtr, typeof(Func_AllAssetCategoryStatusStepSets)); }
                                    public Func_AllAssetCategoryStatusStepSetsWithCategoryId AllAssetCategoryStatusStepSetsWithCategoryId { get => (Func_AllAssetCategoryStatusStepSetsWithCategoryId)Marshal.GetDelegateForFunctionPointer(allAssetCategoryStatusStepSetsWithCategoryIdPtr, typeof(Func_AllAssetCategoryStatusStepSetsWithCategoryId)); }
                                    public Func_ForUid ForUid { get => (Func_ForUid)Marshal.GetDelegateForFunctionPointer(forUidPtr, typeof(Func_ForUid)); }
                                    public Func_GgAllAssetCategoryStatusStepSets GgAllAssetCategoryStatusStepSets { get => (Func_GgAllAssetCategoryStatusStepSets)Marshal.GetDelegateForFunctionPointer(ggAllAssetCategoryStatusStepSetsPtr, typeof(Func_GgAllAssetCategoryStatusStepSets)); }
                                    public Func_GgAllAssetCategoryStatusStepSetsWithCategoryId GgAllAssetCategoryStatusStepSetsWithCategoryId { get => (Func_GgAllAssetCategoryStatusStepSetsWithCategoryId)Marshal.GetDelegateForFunctionPointer(ggAllAssetCategoryStatusStepSetsWithCategoryIdPtr, typeof(Func_GgAllAssetCategoryStatusStepSetsWithCategoryId)); }
                                    public Func_GgForUid GgForUid { get => (Func_GgForUid)Marshal.GetDelegateForFunctionPointer(ggForUidPtr, typeof(Func_GgForUid)); }
                                    /// <summary>
                                    /// Returns the whole list with no filter; the repository handle
                                    /// is the only argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllAssetCategoryStatusStepSets(RepositoriesAssetCategoryStatusStepSetRepository__Internal thiz);
                                    /// <summary>
                                    /// The WithCategoryId variant differs from the delegate above
                                    /// only by the added AssetCategoryUid__Internal argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllAssetCategoryStatusStepSetsWithCategoryId(RepositoriesAssetCategoryStatusStepSetRepository__Internal thiz, AssetCategoryUid__Internal categoryId);
                                    /// <summary>
                                    /// This Func_ForUid takes an
                                    /// AssetCategoryStatusStepSetUid__Internal, so it is a
                                    /// different type from the delegate of the same name in
                                    /// AssetCategoryRepositoryVTable. Each nested delegate name is
                                    /// scoped to its enclosing struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ForUid(RepositoriesAssetCategoryStatusStepSetRepository__Internal thiz, AssetCategoryStatusStepSetUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GgAllAssetCategoryStatusStepSets(RepositoriesAssetCategoryStatusStepSetRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GgAllAssetCategoryStatusStepSetsWithCategoryId(RepositoriesAssetCategoryStatusStepSetRepository__Internal thiz, AssetCategoryUid__Internal categoryId);
                                    /// <summary>
                                    /// Same signature as Func_ForUid just above, yet still a
                                    /// distinct delegate type. The pointers are therefore not
                                    /// interchangeable through the properties.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GgForUid(RepositoriesAssetCategoryStatusStepSetRepository__Internal thiz, AssetCategoryStatusStepSetUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Five slots: the type slot, then list and single-item lookups,
                                /// each paired with a Gg-prefixed twin in the order the fields are
                                /// declared.
                                /// </summary>
                                internal struct AssetCustomAttributeCategoryRepositoryVTable {
                                    private IntPtr typePtr;
                                    private IntPtr allAssetCustomAttributesCategoriesPtr;
                                    private IntPtr forUidPtr;
                                    private IntPtr ggAllAssetCustomAttributesCategoriesPtr;
                                    private IntPtr ggForUidPtr;
                                    /// <summary>
                                    /// Built from typePtr, the first field. Like each property
                                    /// here, it resolves the pointer anew on every read.
                                    /// </summary>
                                    public Func_Type Type { get => (Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type)); }
                                    public Func_AllAssetCustomAttributesCategories AllAssetCustomAttributesCategories { get => (Func_AllAssetCustomAttributesCategories)Marshal.GetDelegateForFunctionPointer(allAssetCustomAttributesCategoriesPtr, typeof(Func_AllAssetCustomAttributesCategories)); }
                                    public Func_ForUid ForUid { get => (Func_ForUid)Marshal.GetDelegateForFunctionPointer(forUidPtr, typeof(Func_ForUid)); }
                                    public Func_GgAllAssetCustomAttributesCategories GgAllAssetCustomAttributesCategories { get => (Func_GgAllAssetCustomAttributesCategories)Marshal.GetDelegateForFunctionPointer(ggAllAssetCustomAttributesCategoriesPtr, typeof(Func_GgAllAssetCustomAttributesCategories)); }
                                    public Func_GgForUid GgForUid { get => (Func_GgForUid)Marshal.GetDelegateForFunctionPointer(ggForUidPtr, typeof(Func_GgForUid)); }
                                    /// <summary>
                                    /// The only argument is the repository handle, passed by value
                                    /// as an __Internal struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllAssetCustomAttributesCategories(RepositoriesAssetCustomAttributeCategoryRepository__Internal thiz);
                                    /// <summary>
                                    /// The uid type is AssetCustomAttributeCategoryUid__Internal.
                                    /// Passing a uid struct of another repository does not compile,
                                    /// because each delegate names its own uid type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ForUid(RepositoriesAssetCustomAttributeCategoryRepository__Internal thiz, AssetCustomAttributeCategoryUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GgAllAssetCustomAttributesCategories(RepositoriesAssetCustomAttributeCategoryRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GgForUid(RepositoriesAssetCustomAttributeCategoryRepository__Internal thiz, AssetCustomAttributeCategoryUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Six slots, one more than the custom attribute category table.
                                /// The extra name search sits last, so its field must stay after
                                /// ggForUidPtr.
                                /// </summary>
                                internal struct AssetCustomAttributeRepositoryVTable {
                                    private IntPtr typePtr;
                                    private IntPtr allAssetCustomAttributesPtr;
                                    private IntPtr forUidPtr;
                                    private IntPtr ggAllAssetCustomAttributesPtr;
                                    private IntPtr ggForUidPtr;
                                    /// <summary>
                                    /// As the last field, this pointer is read from the final slot
                                    /// of the table; its position comes from being declared after
                                    /// the five fields above it.
                                    /// </summary>
                                    private IntPtr ggSearchCustomAttributesByNamePtr;
                                    public Func_Type Type { get => (Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type)); }
                                    public Func_AllAssetCustomAttributes AllAssetCustomAttributes { get => (Func_AllAssetCustomAttributes)Marshal.GetDelegateForFunctionPointer(allAssetCustomAttributesPtr, typeof(Func_AllAssetCustomAttributes)); }
                                    public Func_ForUid ForUid { get => (Func_ForUid)Marshal.GetDelegateForFunctionPointer(forUidPtr, typeof(Func_ForUid)); }
                                    public Func_GgAllAssetCustomAttributes GgAllAssetCustomAttributes { get => (Func_GgAllAssetCustomAttributes)Marshal.GetDelegateForFunctionPointer(ggAllAssetCustomAttributesPtr, typeof(Func_GgAllAssetCustomAttributes)); }
                                    public Func_GgForUid GgForUid { get => (Func_GgForUid)Marshal.GetDelegateForFunctionPointer(ggForUidPtr, typeof(Func_GgForUid)); }
                                    /// <summary>
                                    /// Wraps the last slot; its delegate is the only one in this
                                    /// struct that takes a string.
                                    /// </summary>
                                    public Func_GgSearchCustomAttributesByName GgSearchCustomAttributesByName { get => (Func_GgSearchCustomAttributesByName)Marshal.GetDelegateForFunctionPointer(ggSearchCustomAttributesByNamePtr, typeof(Func_GgSearchCustomAttributesByName)); }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllAssetCustomAttributes(RepositoriesAssetCustomAttributeRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ForUid(RepositoriesAssetCustomAttributeRepository__Internal thiz, AssetCustomAttributeUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GgAllAssetCustomAttributes(RepositoriesAssetCustomAttributeRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GgForUid(RepositoriesAssetCustomAttributeRepository__Internal thiz, AssetCustomAttributeUid__Internal uid);
                                    /// <summary>
                                    /// Unlike the paged category search, this name search takes no
                                    /// page size or separator and returns a plain
                                    /// ListQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GgSearchCustomAttributesByName(RepositoriesAssetCustomAttributeRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string query);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                internal partial struct AssetFiltersRepositoryVTable {
                                    /// <summary>
                                    /// The table starts with the same leading type slot as the
                                    /// others; the three remaining slots follow in declaration
                                    /// order.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr deleteAllPtr;
                                    private IntPtr getAssetsFilterPtr;
                                    private IntPtr insertFilterPtr;
                                    /// <summary>
                                    /// The same IntPtr.Zero and type-matching rules as the other
                                    /// properties apply: a zero pointer throws when the delegate is
                                    /// built.
                                    /// </summary>
                                    public Func_Type Type { get => (Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type)); }
                                    /// <summary>
                                    /// Func_DeleteAll is resolved by name within this partial
                                    /// struct, so the cast and the typeof must keep naming that
                                    /// same nested type.
                                    /// </summary>
                                    public Func_DeleteAll DeleteAll { get => (Func_DeleteAll)Marshal.GetDelegateForFunctionPointer(deleteAllPtr, typeof(Func_DeleteAll)); }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
