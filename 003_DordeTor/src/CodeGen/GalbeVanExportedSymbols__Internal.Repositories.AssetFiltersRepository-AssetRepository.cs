/*
 * Describes native tables of function pointers for three asset repositories so managed code can
 * call those entry points as typed delegates. Each table struct holds raw IntPtr slots, and a
 * property turns one slot into a delegate with Marshal.GetDelegateForFunctionPointer. The nested
 * delegate types fix each call's shape: the Cdecl convention, the receiver passed first as thiz,
 * and strings sent as UTF-8. To call an entry point, read the table, take the property, then
 * invoke the delegate with the receiver struct and the arguments. Results come back as other
 * internal wrapper structs passed by value.
 */
namespace CodeGen {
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
                                internal partial struct AssetFiltersRepositoryVTable
                                {
                                    /// <summary>
                                    /// Wraps getAssetsFilterPtr in a new Func_GetAssetsFilter on
                                    /// every read. If the slot holds IntPtr.Zero,
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// instead of returning null, so an empty slot fails when the
                                    /// property is read, not when the delegate is invoked.
                                    /// </summary>
                                    public Func_GetAssetsFilter GetAssetsFilter => Marshal.GetDelegateForFunctionPointer<Func_GetAssetsFilter>(getAssetsFilterPtr);
                                    /// <summary>
                                    /// Does the same for the insert slot. The delegate takes the
                                    /// receiver first and the filter second. Native code reads
                                    /// arguments by position, so that order in Func_InsertFilter
                                    /// must not change.
                                    /// </summary>
                                    public Func_InsertFilter InsertFilter => Marshal.GetDelegateForFunctionPointer<Func_InsertFilter>(insertFilterPtr);
                                    /// <summary>
                                    /// With Cdecl the caller removes the arguments after the call
                                    /// returns. If this convention differs from the native
                                    /// function's, the stack is corrupted on platforms where the
                                    /// two conventions behave differently.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesAssetFiltersRepository__Internal thiz);
                                    /// <summary>
                                    /// The filter model comes back by value as a wrapper struct.
                                    /// The delegate does not signal a failure or an empty result in
                                    /// any other way.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAssetGoldenGateGGAssetFilter__Internal Func_GetAssetsFilter(RepositoriesAssetFiltersRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_InsertFilter(RepositoriesAssetFiltersRepository__Internal thiz, ModelsAssetGoldenGateGGAssetFilter__Internal filter);
                                    /// <summary>
                                    /// Func_Type is the only signature that takes no thiz. It
                                    /// returns a raw pointer, which none of the code in this file
                                    /// interprets.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                /// <summary>
                                /// A table of three slots whose struct is declared whole in this
                                /// file. Field order is the table layout, because structs use
                                /// sequential layout by default.
                                /// </summary>
                                internal struct AssetPermissionsRepositoryVTable
                                {
                                    /// <summary>
                                    /// Slots are read by position: typePtr, deleteAllPtr and
                                    /// getPermissionsPtr sit at offsets 0, 8 and 16 in a 64-bit
                                    /// process, or 0, 4 and 8 in a 32-bit one. Inserting or
                                    /// reordering a field shifts every later slot.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr deleteAllPtr;
                                    private IntPtr getPermissionsPtr;

                                    /// <summary>
                                    /// Each property builds a fresh delegate from its slot on every
                                    /// access. A caller that makes several calls can keep the
                                    /// returned delegate in a local.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    public Func_GetPermissions GetPermissions => Marshal.GetDelegateForFunctionPointer<Func_GetPermissions>(getPermissionsPtr);
                                    /// <summary>
                                    /// This Func_DeleteAll takes a
                                    /// RepositoriesAssetPermissionsRepository__Internal receiver.
                                    /// It is therefore a different type from the delegate of the
                                    /// same name in AssetFiltersRepositoryVTable, and the two are
                                    /// not interchangeable.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesAssetPermissionsRepository__Internal thiz);
                                    /// <summary>
                                    /// Returns the permissions model by value. Only the receiver is
                                    /// passed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAssetGoldenGateGGAssetPermissionsModel__Internal Func_GetPermissions(RepositoriesAssetPermissionsRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                internal partial struct AssetRepositoryVTable
                                {
                                    /// <summary>
                                    /// The asset table holds 25 pointer slots in this order, so
                                    /// updateGGAssetPtr, the last one, sits at index 24. That puts
                                    /// it at offset 192 in a 64-bit process and makes the table 200
                                    /// bytes.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr allAssetsPtr;
                                    private IntPtr assetListSearchAndFilterPaginatedByPtr;
                                    private IntPtr assetListSearchByPtr;
                                    private IntPtr commitAssetPtr;
                                    /// <summary>
                                    /// commitAssetPtr, commitAsset_Ptr and commitAssetResponsPtr
                                    /// are three separate slots. The trailing underscore matters:
                                    /// Func_CommitAsset takes a
                                    /// ModelsAssetAssetDetailModel__Internal, while
                                    /// Func_CommitAsset_ takes a
                                    /// ModelsAssetGoldenGateGGAssetDetailModel__Internal.
                                    /// </summary>
                                    private IntPtr commitAsset_Ptr;
                                    private IntPtr commitAssetResponsPtr;
                                    private IntPtr createAssetPtr;
                                    private IntPtr deleteAllPtr;
                                    private IntPtr deleteAssetPtr;
                                    private IntPtr deleteAssetFieldValuePtr;
                                    private IntPtr forBarcodePtr;
                                    private IntPtr forUidPtr;
                                    private IntPtr ggAllAssetsPtr;
                                    private IntPtr ggAllAssetsPaginatedPtr;
                                    private IntPtr ggAllAssetsPaginatedSearchByPtr;
                                    private IntPtr ggAssetListSearchAndFilterPtr;
                                    private IntPtr ggForBarcodePtr;
                                    private IntPtr ggForUidPtr;
                                    private IntPtr ggForUidListPtr;
                                    private IntPtr hasAssetsPtr;
                                    private IntPtr pushDeleteAssetOperationPtr;
                                    private IntPtr updateAssetDetailsPtr;
                                    private IntPtr updateAssetIdPtr;
                                    private IntPtr updateGGAssetPtr;

                                    /// <summary>
                                    /// The properties follow the same order as the fields, but only
                                    /// the fields decide where each pointer is read from.
                                    /// Reordering these properties changes nothing at run time.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_AllAssets AllAssets => Marshal.GetDelegateForFunctionPointer<Func_AllAssets>(allAssetsPtr);
                                    public Func_AssetListSearchAndFilterPaginatedBy AssetListSearchAndFilterPaginatedBy => Marshal.GetDelegateForFunctionPointer<Func_AssetListSearchAndFilterPaginatedBy>(assetListSearchAndFilterPaginatedByPtr);
                                    public Func_AssetListSearchBy AssetListSearchBy => Marshal.GetDelegateForFunctionPointer<Func_AssetListSearchBy>(assetListSearchByPtr);
                                    public Func_CommitAsset CommitAsset => Marshal.GetDelegateForFunctionPointer<Func_CommitAsset>(commitAssetPtr);
                                    /// <summary>
                                    /// Binding a slot to the wrong delegate type is not caught
                                    /// here. Invoking it would pass arguments the native function
                                    /// does not expect.
                                    /// </summary>
                                    public Func_CommitAsset_ CommitAsset_ => Marshal.GetDelegateForFunctionPointer<Func_CommitAsset_>(commitAsset_Ptr);
                                    public Func_CommitAssetRespons CommitAssetRespons => Marshal.GetDelegateForFunctionPointer<Func_CommitAssetRespons>(commitAssetResponsPtr);
                                    public Func_CreateAsset CreateAsset => Marshal.GetDelegateForFunctionPointer<Func_CreateAsset>(createAssetPtr);
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    public Func_DeleteAsset DeleteAsset => Marshal.GetDelegateForFunctionPointer<Func_DeleteAsset>(deleteAssetPtr);
                                    public Func_DeleteAssetFieldValue DeleteAssetFieldValue => Marshal.GetDelegateForFunctionPointer<Func_DeleteAssetFieldValue>(deleteAssetFieldValuePtr);
                                    public Func_ForBarcode ForBarcode => Marshal.GetDelegateForFunctionPointer<Func_ForBarcode>(forBarcodePtr);
                                    public Func_ForUid ForUid => Marshal.GetDelegateForFunctionPointer<Func_ForUid>(forUidPtr);
                                    public Func_GgAllAssets GgAllAssets => Marshal.GetDelegateForFunctionPointer<Func_GgAllAssets>(ggAllAssetsPtr);
                                    public Func_GgAllAssetsPaginated GgAllAssetsPaginated => Marshal.GetDelegateForFunctionPointer<Func_GgAllAssetsPaginated>(ggAllAssetsPaginatedPtr);
                                    public Func_GgAllAssetsPaginatedSearchBy GgAllAssetsPaginatedSearchBy => Marshal.GetDelegateForFunctionPointer<Func_GgAllAssetsPaginatedSearchBy>(ggAllAssetsPaginatedSearchByPtr);
                                    public Func_GgAssetListSearchAndFilter GgAssetListSearchAndFilter => Marshal.GetDelegateForFunctionPointer<Func_GgAssetListSearchAndFilter>(ggAssetListSearchAndFilterPtr);
                                    public Func_GgForBarcode GgForBarcode => Marshal.GetDelegateForFunctionPointer<Func_GgForBarcode>(ggForBarcodePtr);
                                    public Func_GgForUid GgForUid => Marshal.GetDelegateForFunctionPointer<Func_GgForUid>(ggForUidPtr);
                                    public Func_GgForUidList GgForUidList => Marshal.GetDelegateForFunctionPointer<Func_GgForUidList>(ggForUidListPtr);
                                    public Func_HasAssets HasAssets => Marshal.GetDelegateForFunctionPointer<Func_HasAssets>(hasAssetsPtr);
                                    public Func_PushDeleteAssetOperation PushDeleteAssetOperation => Marshal.GetDelegateForFunctionPointer<Func_PushDeleteAssetOperation>(pushDeleteAssetOperationPtr);
                                    public Func_UpdateAssetDetails UpdateAssetDetails => Marshal.GetDelegateForFunctionPointer<Func_UpdateAssetDetails>(updateAssetDetailsPtr);
                                    public Func_UpdateAssetId UpdateAssetId => Marshal.GetDelegateForFunctionPointer<Func_UpdateAssetId>(updateAssetIdPtr);
                                    public Func_UpdateGGAsset UpdateGGAsset => Marshal.GetDelegateForFunctionPointer<Func_UpdateGGAsset>(updateGGAssetPtr);
                                    /// <summary>
                                    /// Takes only the receiver and returns a ListQuery__Internal
                                    /// wrapper. GgAllAssets has the same shape but is read from its
                                    /// own slot.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllAssets(RepositoriesAssetRepository__Internal thiz);
                                    /// <summary>
                                    /// searchQuery is copied into a null-terminated UTF-8 buffer
                                    /// that lasts only for the call, and a null string is passed as
                                    /// a null pointer. pageSize is a 32-bit int forwarded
                                    /// unchanged. Func_GgAssetListSearchAndFilter has the same
                                    /// parameter list but is a separate delegate bound to a
                                    /// different slot.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_AssetListSearchAndFilterPaginatedBy(RepositoriesAssetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, ModelsAssetAssetFilterModel__Internal filterModel, int pageSize);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AssetListSearchBy(RepositoriesAssetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, ModelsAssetAssetFilterModel__Internal filterModel);
                                    /// <summary>
                                    /// Commits a ModelsAssetAssetDetailModel__Internal and returns
                                    /// nothing, so the caller gets no result or status back from
                                    /// this delegate.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_CommitAsset(RepositoriesAssetRepository__Internal thiz, ModelsAssetAssetDetailModel__Internal assetDetailModel);
                                    /// <summary>
                                    /// Takes the response data wrapper as its only argument besides
                                    /// the receiver. Nothing is returned.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_CommitAssetRespons(RepositoriesAssetRepository__Internal thiz, NetworkHTTPResponseData__Internal data);
                                    /// <summary>
                                    /// The counterpart of Func_CommitAsset for the other detail
                                    /// model type. It also returns void.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_CommitAsset_(RepositoriesAssetRepository__Internal thiz, ModelsAssetGoldenGateGGAssetDetailModel__Internal assetDetailModel);
                                    /// <summary>
                                    /// Unlike the commit delegates, this one returns an
                                    /// OperationUid__Internal. The description string is marshalled
                                    /// as UTF-8 for the duration of the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_CreateAsset(RepositoriesAssetRepository__Internal thiz, ModelsAssetGoldenGateGGAssetDetailModel__Internal asset, [MarshalAs(UnmanagedType.LPUTF8Str)] string description);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesAssetRepository__Internal thiz);
                                    /// <summary>
                                    /// Takes the same receiver and uid as
                                    /// Func_PushDeleteAssetOperation but returns void, whereas that
                                    /// delegate returns an OperationUid__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAsset(RepositoriesAssetRepository__Internal thiz, AssetUid__Internal uid);
                                    /// <summary>
                                    /// The field comes before the uid. Because native code reads
                                    /// arguments by position, swapping them here would send each
                                    /// value to the wrong parameter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAssetFieldValue(RepositoriesAssetRepository__Internal thiz, ModelsAssetAssetDetailsField__Internal field, AssetUid__Internal uid);
                                    /// <summary>
                                    /// A lookup by barcode that returns a single-result
                                    /// OneQuery__Internal. The barcode is sent as a UTF-8 string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ForBarcode(RepositoriesAssetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string barcode);
                                    /// <summary>
                                    /// A lookup by AssetUid__Internal that returns a
                                    /// OneQuery__Internal, matching the shape of the barcode
                                    /// lookup.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ForUid(RepositoriesAssetRepository__Internal thiz, AssetUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GgAllAssets(RepositoriesAssetRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_GgAllAssetsPaginated(RepositoriesAssetRepository__Internal thiz, int pageSize);
                                    /// <summary>
                                    /// The search string comes first and the 32-bit page size
                                    /// second. The result is a paging data source wrapper rather
                                    /// than a list query.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_GgAllAssetsPaginatedSearchBy(RepositoriesAssetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, int pageSize);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_GgAssetListSearchAndFilter(RepositoriesAssetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, ModelsAssetAssetFilterModel__Internal filterModel, int pageSize);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GgForBarcode(RepositoriesAssetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string barcode);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GgForUid(RepositoriesAssetRepository__Internal thiz, AssetUid__Internal uid);
                                    /// <summary>
                                    /// The uids arrive as one list wrapper struct, not as a managed
                                    /// array, and the result is a ListQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GgForUidList(RepositoriesAssetRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    /// <summary>
                                    /// Returns a OneQuery__Internal rather than a bool, so the
                                    /// answer is read through that wrapper.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_HasAssets(RepositoriesAssetRepository__Internal thiz);
                                    /// <summary>
                                    /// Returns an OperationUid__Internal for the asset passed in.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_PushDeleteAssetOperation(RepositoriesAssetRepository__Internal thiz, AssetUid__Internal asset);
                                    /// <summary>
                                    /// Declared a second time here with the same signature as in
                                    /// the other tables. Each declaration is its own nested type,
                                    /// so the Type properties of different tables return different
                                    /// delegate types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    /// <summary>
                                    /// Arguments go in the order field, value, uid. value is
                                    /// marshalled as UTF-8, and a null value is sent as a null
                                    /// pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_UpdateAssetDetails(RepositoriesAssetRepository__Internal thiz, ModelsAssetAssetDetailsField__Internal field, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, AssetUid__Internal uid);
                                    /// <summary>
                                    /// Has the same shape as Func_UpdateAssetDetails but without
                                    /// the field argument, so the string comes right after the
                                    /// receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_UpdateAssetId(RepositoriesAssetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, AssetUid__Internal uid);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
