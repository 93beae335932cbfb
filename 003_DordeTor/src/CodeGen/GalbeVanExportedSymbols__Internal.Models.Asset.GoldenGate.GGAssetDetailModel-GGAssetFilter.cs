/*
 * Declares the managed view of two native function tables, one for an asset detail model and one
 * for an asset filter, nested inside partial structs that follow the exported symbol hierarchy.
 * Delegate types give the exact cdecl signature of each native entry, so a raw pointer read from a
 * table can be called from C#. Every property reads one pointer slot and wraps it with
 * Marshal.GetDelegateForFunctionPointer on each access. Strings go in as null-terminated UTF-8 and
 * come back as raw pointers the caller must convert. Because each struct mirrors a table in
 * memory, field order is the contract with native code.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Symbols exported by the native library.
    /// </summary>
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct AssetNamespace
                                {
                                    internal partial struct GoldenGateNamespace
                                    {
                                        /// <summary>
                                        /// A struct is used to represent the vtable in memory.
                                        /// </summary>
                                        internal partial struct GGAssetDetailModelVTable
                                        {
                                            /// <summary>
                                            /// Copy entry: takes the existing instance as thiz,
                                            /// then a value for every field in the same order as
                                            /// the constructor entry, and returns a new handle by
                                            /// value. That is 29 parameters in all: thiz plus 28
                                            /// fields. Each string argument is marshalled into a
                                            /// temporary UTF-8 buffer that lives only for the call,
                                            /// so native code must copy any text it keeps. Swapping
                                            /// two adjacent string parameters would still compile
                                            /// and run, but it would silently store, for example,
                                            /// the barcode as the serial number. The order must
                                            /// therefore match the native export exactly.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetDetailModel__Internal Func_Copy(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz, CodeGen.AssetUid__Internal uid, CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, int version, CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, CodeGen.DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientAssetId, ModelsAssetGoldenGateGGAssetCategoryModel__Internal category, ModelsAssetGoldenGateGGAssetStatusModel__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetDescription, ModelsLocationGGLocationModel__Internal location, [MarshalAs(UnmanagedType.LPUTF8Str)] string barcode, [MarshalAs(UnmanagedType.LPUTF8Str)] string serialNumber, [MarshalAs(UnmanagedType.LPUTF8Str)] string submittal, [MarshalAs(UnmanagedType.LPUTF8Str)] string specSection, [MarshalAs(UnmanagedType.LPUTF8Str)] string purchaseOrder, CodeGen.DatetimeRelativeDate__Internal purchaseDate, [MarshalAs(UnmanagedType.LPUTF8Str)] string installedBy, CodeGen.DatetimeRelativeDate__Internal installationDate, CodeGen.DatetimeRelativeDate__Internal warrantyStartDate, CodeGen.DatetimeRelativeDate__Internal warrantyEndDate, KotlinFloat__Internal expectedLifeYears, [MarshalAs(UnmanagedType.LPUTF8Str)] string manufacturer, [MarshalAs(UnmanagedType.LPUTF8Str)] string model, [MarshalAs(UnmanagedType.LPUTF8Str)] string customAttributes, [MarshalAs(UnmanagedType.LPUTF8Str)] string companyId);
                                            
                                            /// <summary>
                                            /// Compares thiz with any object handle. U1 makes the
                                            /// marshaller read the result as a single byte. The
                                            /// default bool marshalling reads four bytes, so stray
                                            /// bits above the lowest byte could turn a native false
                                            /// into true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz, KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Constructor entry: the same 28 field parameters as
                                            /// Copy without thiz, so no existing instance is
                                            /// needed. expectedLifeYears is passed as
                                            /// KotlinFloat__Internal rather than float. The date
                                            /// fields use the relative-date and absolute-date
                                            /// types, and each is passed by value, so its managed
                                            /// layout must match the native one.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetDetailModel__Internal Func_GGAssetDetailModel(CodeGen.AssetUid__Internal uid, CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, int version, CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, CodeGen.DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientAssetId, ModelsAssetGoldenGateGGAssetCategoryModel__Internal category, ModelsAssetGoldenGateGGAssetStatusModel__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetDescription, ModelsLocationGGLocationModel__Internal location, [MarshalAs(UnmanagedType.LPUTF8Str)] string barcode, [MarshalAs(UnmanagedType.LPUTF8Str)] string serialNumber, [MarshalAs(UnmanagedType.LPUTF8Str)] string submittal, [MarshalAs(UnmanagedType.LPUTF8Str)] string specSection, [MarshalAs(UnmanagedType.LPUTF8Str)] string purchaseOrder, CodeGen.DatetimeRelativeDate__Internal purchaseDate, [MarshalAs(UnmanagedType.LPUTF8Str)] string installedBy, CodeGen.DatetimeRelativeDate__Internal installationDate, CodeGen.DatetimeRelativeDate__Internal warrantyStartDate, CodeGen.DatetimeRelativeDate__Internal warrantyEndDate, KotlinFloat__Internal expectedLifeYears, [MarshalAs(UnmanagedType.LPUTF8Str)] string manufacturer, [MarshalAs(UnmanagedType.LPUTF8Str)] string model, [MarshalAs(UnmanagedType.LPUTF8Str)] string customAttributes, [MarshalAs(UnmanagedType.LPUTF8Str)] string companyId);
                                            
                                            /// <summary>
                                            /// Takes a field selector and returns an untyped
                                            /// pointer. The caller must know from the selected
                                            /// field how to read the result, because nothing here
                                            /// checks it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_GetValue(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz, ModelsAssetAssetDetailsField__Internal field);
                                            
                                            /// <summary>
                                            /// The string getters return IntPtr rather than string.
                                            /// A string return type would make the marshaller copy
                                            /// the text and then free the native buffer with
                                            /// CoTaskMemFree. With IntPtr, the caller handles both
                                            /// conversion and release, for example with
                                            /// Marshal.PtrToStringUTF8.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_AssetDescription(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Uses the same IntPtr pattern; a zero pointer
                                            /// converts to null through Marshal.PtrToStringUTF8,
                                            /// not to an empty string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Barcode(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the category as the native handle struct by
                                            /// value, not as a converted managed object.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCategoryModel__Internal Func_Get_Category(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer, like the other string
                                            /// getters.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_ClientAssetId(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer; the caller converts it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CompanyId(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the absolute date-time struct by value,
                                            /// using the same type that Copy and the constructor
                                            /// accept for createdAt.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for the creator text.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CreatedBy(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns customAttributes as a raw pointer. The
                                            /// constructor takes this value as one UTF-8 string, so
                                            /// any inner structure is read by the caller after
                                            /// conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CustomAttributes(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the absolute date-time struct for deletedAt.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for deletedBy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_DeletedBy(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns KotlinFloat__Internal, the same type the
                                            /// constructor takes for expectedLifeYears, rather than
                                            /// a plain float.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinFloat__Internal Func_Get_ExpectedLifeYears(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the relative date struct, the same type used
                                            /// for purchaseDate and the warranty dates.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.DatetimeRelativeDate__Internal Func_Get_InstallationDate(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for installedBy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_InstalledBy(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the location handle struct by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLocationGGLocationModel__Internal Func_Get_Location(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for manufacturer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Manufacturer(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for model.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Model(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the relative date struct for purchaseDate.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.DatetimeRelativeDate__Internal Func_Get_PurchaseDate(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for purchaseOrder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_PurchaseOrder(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for serialNumber.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_SerialNumber(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for specSection.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_SpecSection(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the status handle struct by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetStatusModel__Internal Func_Get_Status(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for submittal.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Submittal(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the uid struct by value, the same type the
                                            /// constructor's first parameter takes.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.AssetUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the absolute date-time struct for updatedAt.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a raw UTF-8 pointer for updatedBy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_UpdatedBy(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns version as a 32-bit int, matching the int
                                            /// parameter in Copy and the constructor.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_Get_Version(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the relative date struct for
                                            /// warrantyEndDate.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.DatetimeRelativeDate__Internal Func_Get_WarrantyEndDate(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the relative date struct for
                                            /// warrantyStartDate.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.DatetimeRelativeDate__Internal Func_Get_WarrantyStartDate(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a 32-bit hash computed by native code, not
                                            /// by the managed GetHashCode.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the text form as a raw pointer, so the same
                                            /// conversion and release rules as the string getters
                                            /// apply.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetDetailModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Takes no instance argument and returns a raw
                                            /// pointer, so it can be called before any object
                                            /// exists.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            
                                            /// <summary>
                                            /// Each read of this property converts
                                            /// get_PurchaseOrderPtr into a delegate; the property
                                            /// stores nothing. When calling in a loop, read it once
                                            /// and keep the delegate.
                                            /// </summary>
                                            public Func_Get_PurchaseOrder Get_PurchaseOrder
                                            {
                                                get
                                                {
                                                    // GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException for IntPtr.Zero, so reading
                                                    // an unfilled slot fails here rather than at call
                                                    // time.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_PurchaseOrder>(get_PurchaseOrderPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_SerialNumberPtr; the result still has to
                                            /// be converted from IntPtr to text.
                                            /// </summary>
                                            public Func_Get_SerialNumber Get_SerialNumber
                                            {
                                                get
                                                {
                                                    // The generic argument must be the delegate that
                                                    // matches the slot. A mismatched type still
                                                    // converts, but it passes wrong arguments when
                                                    // called.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_SerialNumber>(get_SerialNumberPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_SpecSectionPtr.
                                            /// </summary>
                                            public Func_Get_SpecSection Get_SpecSection
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_SpecSection>(get_SpecSectionPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_StatusPtr; the delegate returns the status
                                            /// handle struct.
                                            /// </summary>
                                            public Func_Get_Status Get_Status
                                            {
                                                get
                                                {
                                                    // Converts the status slot into its matching
                                                    // delegate type.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_SubmittalPtr.
                                            /// </summary>
                                            public Func_Get_Submittal Get_Submittal
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Submittal>(get_SubmittalPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_UidPtr; the delegate returns the uid
                                            /// struct by value.
                                            /// </summary>
                                            public Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_UpdatedAtPtr.
                                            /// </summary>
                                            public Func_Get_UpdatedAt Get_UpdatedAt
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_UpdatedByPtr; its result is a raw UTF-8
                                            /// pointer.
                                            /// </summary>
                                            public Func_Get_UpdatedBy Get_UpdatedBy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_VersionPtr; the delegate returns a plain
                                            /// int with no conversion needed.
                                            /// </summary>
                                            public Func_Get_Version Get_Version
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_WarrantyEndDatePtr.
                                            /// </summary>
                                            public Func_Get_WarrantyEndDate Get_WarrantyEndDate
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_WarrantyEndDate>(get_WarrantyEndDatePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_WarrantyStartDatePtr.
                                            /// </summary>
                                            public Func_Get_WarrantyStartDate Get_WarrantyStartDate
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_WarrantyStartDate>(get_WarrantyStartDatePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps copyPtr. Calling it marshals all 29 arguments,
                                            /// including 15 UTF-8 strings, so each call allocates
                                            /// and frees that many temporary buffers.
                                            /// </summary>
                                            public Func_Copy Copy
                                            {
                                                get
                                                {
                                                    // Converts the copy slot into Func_Copy. The
                                                    // argument order of that delegate must match the
                                                    // native entry exactly.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// A property named Equals would hide the inherited
                                            /// object.Equals, so this native comparison is exposed
                                            /// under a separate name.
                                            /// </summary>
                                            public Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    // Converts the equality slot; the one-byte return
                                                    // rule comes from the Func_Equals declaration.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps getValuePtr; its untyped result is interpreted
                                            /// according to the field passed in.
                                            /// </summary>
                                            public Func_GetValue GetValue
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GetValue>(getValuePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Exposes the native hash; it does not replace the
                                            /// struct's own GetHashCode.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// A property named ToString would hide the inherited
                                            /// object.ToString, so the native text form has its own
                                            /// name.
                                            /// </summary>
                                            public Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    // Converts the text-form slot; the caller still
                                                    // turns the returned pointer into a string.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// A struct is used to represent the vtable in memory.
                                        /// </summary>
                                        internal partial struct GGAssetFilterVTable
                                        {
                                            /// <summary>
                                            /// Structs default to sequential layout, so these slots
                                            /// sit in declaration order, one pointer wide each. On
                                            /// a 64-bit process, typePtr is at offset 0,
                                            /// gGAssetFilterPtr at 8, get_CategoriesPtr at 16, and
                                            /// get_UidPtr at 56; on 32-bit, each offset halves.
                                            /// Inserting or reordering a field would shift every
                                            /// later slot and call the wrong native function.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            
                                            /// <summary>
                                            /// The filter's constructor slot, second in the table.
                                            /// </summary>
                                            private System.IntPtr gGAssetFilterPtr;
                                            
                                            /// <summary>
                                            /// Categories getter slot; it must stay directly after
                                            /// the constructor slot.
                                            /// </summary>
                                            private System.IntPtr get_CategoriesPtr;
                                            
                                            /// <summary>
                                            /// Locations getter slot.
                                            /// </summary>
                                            private System.IntPtr get_LocationsPtr;
                                            
                                            /// <summary>
                                            /// Selected custom attributes getter slot.
                                            /// </summary>
                                            private System.IntPtr get_SelectedCustomAttributesPtr;
                                            
                                            /// <summary>
                                            /// Sort getter slot.
                                            /// </summary>
                                            private System.IntPtr get_SortPtr;
                                            
                                            /// <summary>
                                            /// Statuses getter slot.
                                            /// </summary>
                                            private System.IntPtr get_StatusesPtr;
                                            
                                            /// <summary>
                                            /// Uid getter slot, last in this table.
                                            /// </summary>
                                            private System.IntPtr get_UidPtr;
                                            
                                            /// <summary>
                                            /// Wraps typePtr; the delegate takes no instance and
                                            /// returns a raw pointer.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    // Throws ArgumentNullException if typePtr is zero.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps gGAssetFilterPtr, the entry that builds a
                                            /// filter without an existing instance.
                                            /// </summary>
                                            public Func_GGAssetFilter GGAssetFilter
                                            {
                                                get
                                                {
                                                    // Converts the constructor slot into the
                                                    // Func_GGAssetFilter delegate.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGAssetFilter>(gGAssetFilterPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_CategoriesPtr; the result is read through
                                            /// the Func_Get_Categories signature.
                                            /// </summary>
                                            public Func_Get_Categories Get_Categories
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Categories>(get_CategoriesPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Wraps get_LocationsPtr, following the same
                                            /// conversion and zero-pointer rules as the other
                                            /// properties.
                                            /// </summary>
                                            public Func_Get_Locations Get_Locations
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Locations>(get_LocationsPtr);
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
        }
    }
}
