#pragma warning disable CS0105
using global::System;
using global::System.Runtime.InteropServices;
namespace CodeGen
{
    unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        partial struct KotlinNamespace
        {
            partial struct RootNamespace
            {
                partial struct ComNamespace
                {
                    partial struct DordetorNamespace
                    {
                        partial struct GalbevanNamespace
                        {
                            partial struct ModelsNamespace
                            {
                                partial struct AssetNamespace
                                {
                                    internal unsafe partial struct AssetDetailModelVTable
                                    {
                                        /// <summary>
                                        /// The body runs on every read, so each access calls
                                        /// GetDelegateForFunctionPointer again; a caller making
                                        /// repeated calls can keep the returned delegate in a local
                                        /// and reuse it. If get_CustomAttributesPtr is zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException at the property read, before any
                                        /// native call is attempted.
                                        /// </summary>
                                        public Func_Get_CustomAttributes Get_CustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomAttributes>(this.get_CustomAttributesPtr);

                                        /// <summary>
                                        /// The delegate returns DatetimeAbsoluteDateTime__Internal
                                        /// by value. The declared struct must match the native
                                        /// return layout exactly, because the marshaler reads the
                                        /// bytes as declared. A size mismatch corrupts the value,
                                        /// and on x86 it can also unbalance the stack.
                                        /// </summary>
                                        public Func_Get_DeletedAt Get_DeletedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedAt>(this.get_DeletedAtPtr);

                                        /// <summary>
                                        /// Like the other text getters, the delegate yields nint
                                        /// rather than string. Because the return is not declared
                                        /// as string, the marshaler neither decodes nor frees the
                                        /// returned memory. The caller gets only an address and
                                        /// must convert it itself.
                                        /// </summary>
                                        public Func_Get_DeletedBy Get_DeletedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedBy>(this.get_DeletedByPtr);

                                        /// <summary>
                                        /// KotlinFloat__Internal is also the type of the
                                        /// expectedLifeYears parameter of Func_AssetDetailModel. A
                                        /// value read through this getter can therefore be passed
                                        /// straight back into that signature without conversion.
                                        /// </summary>
                                        public Func_Get_ExpectedLifeYears Get_ExpectedLifeYears => Marshal.GetDelegateForFunctionPointer<Func_Get_ExpectedLifeYears>(this.get_ExpectedLifeYearsPtr);

                                        /// <summary>
                                        /// Date fields use two different struct types. Created,
                                        /// updated and deleted timestamps use
                                        /// DatetimeAbsoluteDateTime__Internal, while purchase,
                                        /// installation and warranty dates use
                                        /// DatetimeRelativeDate__Internal. Pairing a pointer with
                                        /// the wrong delegate type misreads the returned struct.
                                        /// </summary>
                                        public Func_Get_InstallationDate Get_InstallationDate => Marshal.GetDelegateForFunctionPointer<Func_Get_InstallationDate>(this.get_InstallationDatePtr);

                                        public Func_Get_InstalledBy Get_InstalledBy => Marshal.GetDelegateForFunctionPointer<Func_Get_InstalledBy>(this.get_InstalledByPtr);

                                        /// <summary>
                                        /// The constructor signature takes locationId and companyId
                                        /// as plain strings, and their getters return nint
                                        /// addresses. By contrast, categoryId and statusId travel
                                        /// as dedicated uid structs in both directions.
                                        /// </summary>
                                        public Func_Get_LocationId Get_LocationId => Marshal.GetDelegateForFunctionPointer<Func_Get_LocationId>(this.get_LocationIdPtr);

                                        public Func_Get_Manufacturer Get_Manufacturer => Marshal.GetDelegateForFunctionPointer<Func_Get_Manufacturer>(this.get_ManufacturerPtr);

                                        public Func_Get_Model Get_Model => Marshal.GetDelegateForFunctionPointer<Func_Get_Model>(this.get_ModelPtr);

                                        public Func_Get_PurchaseDate Get_PurchaseDate => Marshal.GetDelegateForFunctionPointer<Func_Get_PurchaseDate>(this.get_PurchaseDatePtr);

                                        public Func_Get_PurchaseOrder Get_PurchaseOrder => Marshal.GetDelegateForFunctionPointer<Func_Get_PurchaseOrder>(this.get_PurchaseOrderPtr);

                                        public Func_Get_SerialNumber Get_SerialNumber => Marshal.GetDelegateForFunctionPointer<Func_Get_SerialNumber>(this.get_SerialNumberPtr);

                                        public Func_Get_SpecSection Get_SpecSection => Marshal.GetDelegateForFunctionPointer<Func_Get_SpecSection>(this.get_SpecSectionPtr);

                                        /// <summary>
                                        /// The getter returns the same AssetStatusUid__Internal
                                        /// type that Func_AssetDetailModel accepts as statusId, so
                                        /// a status read from one model can be handed to the
                                        /// constructor unchanged.
                                        /// </summary>
                                        public Func_Get_StatusId Get_StatusId => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusId>(this.get_StatusIdPtr);

                                        public Func_Get_Submittal Get_Submittal => Marshal.GetDelegateForFunctionPointer<Func_Get_Submittal>(this.get_SubmittalPtr);

                                        /// <summary>
                                        /// AssetUid__Internal matches the first constructor
                                        /// parameter, uid. The value comes back by value, as
                                        /// declared, not as an address.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);

                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(this.get_UpdatedAtPtr);

                                        public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(this.get_UpdatedByPtr);

                                        /// <summary>
                                        /// Func_Get_Version returns a plain int, which is
                                        /// blittable, so the 32-bit result passes through without
                                        /// any marshaling conversion. It matches the int version
                                        /// parameter of the constructor.
                                        /// </summary>
                                        public Func_Get_Version Get_Version => Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(this.get_VersionPtr);

                                        public Func_Get_WarrantyEndDate Get_WarrantyEndDate => Marshal.GetDelegateForFunctionPointer<Func_Get_WarrantyEndDate>(this.get_WarrantyEndDatePtr);

                                        public Func_Get_WarrantyStartDate Get_WarrantyStartDate => Marshal.GetDelegateForFunctionPointer<Func_Get_WarrantyStartDate>(this.get_WarrantyStartDatePtr);

                                        /// <summary>
                                        /// GetValue is a single entry point that selects a field
                                        /// with a ModelsAssetAssetDetailsField__Internal argument
                                        /// instead of a fixed property. It returns nint whatever
                                        /// the field, so how to read the result depends on which
                                        /// field was asked for.
                                        /// </summary>
                                        public Func_GetValue GetValue => Marshal.GetDelegateForFunctionPointer<Func_GetValue>(this.getValuePtr);

                                        /// <summary>
                                        /// Cdecl means the caller removes the arguments from the
                                        /// stack after the call. On x86 this must match the native
                                        /// export, or the stack is corrupted; on x64 there is only
                                        /// one convention and the setting has no effect. The
                                        /// arguments are positional: all 28 must appear in exactly
                                        /// this order and with these types. For each LPUTF8Str
                                        /// parameter, the marshaler copies the managed string into
                                        /// a temporary null-terminated UTF-8 buffer that is freed
                                        /// once the call returns. For example, "é" is sent as bytes
                                        /// 0xC3 0xA9 0x00. A null string arrives as a null pointer.
                                        /// Native code must copy any text it keeps.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetDetailModel__Internal Func_AssetDetailModel
                                        (
                                            AssetUid__Internal uid,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy,
                                            int version,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy,
                                            DatetimeAbsoluteDateTime__Internal deletedAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string clientAssetId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string companyId,
                                            AssetCategoryUid__Internal categoryId,
                                            AssetStatusUid__Internal statusId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string assetDescription,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string locationId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string barcode,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string serialNumber,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string submittal,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string specSection,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string purchaseOrder,
                                            DatetimeRelativeDate__Internal purchaseDate,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string installedBy,
                                            DatetimeRelativeDate__Internal installationDate,
                                            DatetimeRelativeDate__Internal warrantyStartDate,
                                            DatetimeRelativeDate__Internal warrantyEndDate,
                                            KotlinFloat__Internal expectedLifeYears,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string manufacturer,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string model,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string customAttributes);

                                        /// <summary>
                                        /// thiz names the model instance explicitly, because a
                                        /// native function pointer has no implicit receiver. The
                                        /// field argument picks which value to fetch.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_GetValue
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz,
                                            ModelsAssetAssetDetailsField__Internal field);

                                        /// <summary>
                                        /// Every per-field getter below takes only the model
                                        /// handle. They differ solely in return type, and that
                                        /// return type decides how the result must be read: nint
                                        /// for text, by-value structs for ids and dates, int for
                                        /// the version.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_AssetDescription
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Barcode
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        /// <summary>
                                        /// The getter returns the AssetCategoryUid__Internal struct
                                        /// by value. It is the same type as the categoryId
                                        /// constructor parameter, so a category round-trips without
                                        /// conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetCategoryUid__Internal Func_Get_CategoryId
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ClientAssetId
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CompanyId
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        /// <summary>
                                        /// The timestamp returns by value as
                                        /// DatetimeAbsoluteDateTime__Internal, the same type that
                                        /// createdAt, updatedAt and deletedAt use in the
                                        /// constructor signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CreatedBy
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CustomAttributes
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_DeletedBy
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        /// <summary>
                                        /// ExpectedLifeYears is the only getter returning
                                        /// KotlinFloat__Internal. Reading it through a delegate
                                        /// declared with a different return type would misinterpret
                                        /// the value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_ExpectedLifeYears
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_InstallationDate
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_InstalledBy
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_LocationId
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Manufacturer
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Model
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        /// <summary>
                                        /// The purchase date shares DatetimeRelativeDate__Internal
                                        /// with the installation and warranty dates, so one
                                        /// conversion routine on the managed side can handle all
                                        /// four.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_PurchaseDate
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_PurchaseOrder
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_SerialNumber
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_SpecSection
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetStatusUid__Internal Func_Get_StatusId
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Submittal
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetUid__Internal Func_Get_Uid
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UpdatedBy
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        /// <summary>
                                        /// Version is the only getter with a primitive return type.
                                        /// Cdecl returns the int in a register, so no struct layout
                                        /// has to match.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_Version
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_WarrantyEndDate
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_WarrantyStartDate
                                        (
                                            ModelsAssetAssetDetailModel__Internal thiz);

                                        /// <summary>
                                        /// Func_Type takes no arguments, unlike the getters, so its
                                        /// result cannot depend on any particular model instance.
                                        /// It returns a bare nint that the caller must interpret.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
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
