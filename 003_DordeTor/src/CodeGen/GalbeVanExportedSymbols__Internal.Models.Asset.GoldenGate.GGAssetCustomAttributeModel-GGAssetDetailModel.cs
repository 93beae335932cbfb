/*
 * Exposes operations of natively implemented models to managed code as typed delegates: an asset
 * custom attribute model, its companion object and an asset detail model. Each operation has a
 * cdecl delegate type whose parameters must match the native function slot for slot. The table
 * structs hold raw function pointers, and property getters turn those pointers into callable
 * delegates when read. A call goes from a property read, through
 * Marshal.GetDelegateForFunctionPointer, to a native function that usually takes an opaque model
 * handle first. For the companion, Instance must supply a handle before Serializer can run.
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct AssetNamespace
                                {
                                    internal partial struct GoldenGateNamespace
                                    {
                                        internal partial struct GGAssetCustomAttributeModelVTable
                                        {
                                            internal partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Returns a delegate for the argument-free native
                                                /// function that yields the companion handle; that
                                                /// handle is the thiz argument Serializer expects, so
                                                /// this call must come first.
                                                /// </summary>
                                                public Func_Instance Instance
                                                {
                                                    get
                                                    {
                                                        // The conversion runs again on every read because
                                                        // nothing is cached, so a caller invoking it
                                                        // repeatedly can keep the returned delegate. A zero
                                                        // pointer makes this call throw
                                                        // ArgumentNullException instead of returning a
                                                        // delegate.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Wraps the native function that turns a companion
                                                /// handle into a serializer handle; the two are
                                                /// chained as Serializer(Instance()).
                                                /// </summary>
                                                public Func_Serializer Serializer
                                                {
                                                    get
                                                    {
                                                        // Same conversion as Instance but for serializerPtr.
                                                        // The generic argument must be a non-generic
                                                        // delegate type, which Func_Serializer is; otherwise
                                                        // the call throws.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Cdecl makes the caller clean up the stack. On
                                                /// 32-bit x86 a mismatch with the native side's
                                                /// convention corrupts the stack, while 64-bit
                                                /// platforms have one native convention and largely
                                                /// ignore this setting.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeModelCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// thiz is the receiver passed explicitly, because a
                                                /// native function has no implicit this; it is meant
                                                /// to be the value that Instance returned.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsAssetGoldenGateGGAssetCustomAttributeModelCompanion__Internal thiz);

                                                /// <summary>
                                                /// Takes nothing and returns a raw pointer, leaving
                                                /// its meaning to the caller; it is a separate type
                                                /// from the Func_Type declared directly on the model
                                                /// table.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }

                                            /// <summary>
                                            /// Copy takes the receiver plus all eighteen field
                                            /// values in this exact order and returns a new model
                                            /// handle. Arguments match by position only, so
                                            /// swapping two string parameters such as dataType and
                                            /// enumValues still compiles and runs, but stores each
                                            /// value in the other field. Each string is sent as a
                                            /// null-terminated UTF-8 buffer that lives only for the
                                            /// duration of the call. The native side must copy the
                                            /// text if it needs it later, and a null string arrives
                                            /// as a null pointer.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal Func_Copy(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz, AssetCustomAttributeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string displayName, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, KotlinLong__Internal maxLengthOnIngress, [MarshalAs(UnmanagedType.LPUTF8Str)] string defaultValue, [MarshalAs(UnmanagedType.LPUTF8Str)] string dataType, [MarshalAs(UnmanagedType.LPUTF8Str)] string enumValues, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, KotlinLong__Internal version, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinBoolean__Internal isRequired, KotlinCollectionsList__Internal values, KotlinLong__Internal sortOrder);

                                            /// <summary>
                                            /// U1 marshals the result as one byte, where zero is
                                            /// false and any other value is true. Without it, bool
                                            /// defaults to a four-byte Windows BOOL and would read
                                            /// three bytes the native side never set. other is a
                                            /// general object handle, so any kind of object can be
                                            /// compared.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// This constructor variant takes a leading int and a
                                            /// trailing serialization constructor marker, and it
                                            /// leaves out createdAt, updatedAt and deletedAt. That
                                            /// gives it seventeen parameters, while the plain
                                            /// constructor takes eighteen field values, so an
                                            /// argument list built for one cannot be passed to the
                                            /// other.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal Func_GGAssetCustomAttributeModel(int seen1, AssetCustomAttributeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string displayName, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, KotlinLong__Internal maxLengthOnIngress, [MarshalAs(UnmanagedType.LPUTF8Str)] string defaultValue, [MarshalAs(UnmanagedType.LPUTF8Str)] string dataType, [MarshalAs(UnmanagedType.LPUTF8Str)] string enumValues, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, KotlinLong__Internal version, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinBoolean__Internal isRequired, KotlinCollectionsList__Internal values, KotlinLong__Internal sortOrder, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                            /// <summary>
                                            /// Differs from Copy only by lacking the thiz receiver;
                                            /// the eighteen arguments keep the same order, so a
                                            /// Copy argument list without its first element fits
                                            /// here.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal Func_GGAssetCustomAttributeModel_(AssetCustomAttributeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string displayName, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, KotlinLong__Internal maxLengthOnIngress, [MarshalAs(UnmanagedType.LPUTF8Str)] string defaultValue, [MarshalAs(UnmanagedType.LPUTF8Str)] string dataType, [MarshalAs(UnmanagedType.LPUTF8Str)] string enumValues, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, KotlinLong__Internal version, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinBoolean__Internal isRequired, KotlinCollectionsList__Internal values, KotlinLong__Internal sortOrder);

                                            /// <summary>
                                            /// Dates come back as their own handle type rather than
                                            /// as text, unlike the By fields next to them.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Text getters return IntPtr rather than string, so
                                            /// the marshaller neither decodes the text nor frees
                                            /// the native buffer as it would for a string return.
                                            /// The caller decodes it, for example with
                                            /// Marshal.PtrToStringUTF8, and handles the buffer
                                            /// itself.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CreatedBy(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Decode as UTF-8 to match the LPUTF8Str encoding that
                                            /// the constructors and Copy use to send this field in.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_DataType(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_DefaultValue(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the same date handle type that Copy's
                                            /// deletedAt parameter accepts, so the value can be
                                            /// passed straight back in.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_DeletedBy(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Same raw-pointer return as the other text getters,
                                            /// so the same decoding and ownership rules apply.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Description(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_DisplayName(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_EnumValues(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Returns a KotlinBoolean__Internal handle, not a
                                            /// managed bool, so the one-byte U1 rule used by
                                            /// Func_Equals does not apply here.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinBoolean__Internal Func_Get_IsRequired(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the same KotlinLong__Internal type that the
                                            /// constructors and Copy take for this field, so a
                                            /// value read here can be passed back unchanged.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinLong__Internal Func_Get_MaxLengthOnIngress(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Name(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// sortOrder and version share the long wrapper type,
                                            /// so passing one in the other's position compiles
                                            /// without any warning.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinLong__Internal Func_Get_SortOrder(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Uid has its own handle type, which is the first
                                            /// argument of both constructors and the second
                                            /// argument of Copy, after thiz.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate AssetCustomAttributeUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_UpdatedBy(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Returns a list handle of the same type as the values
                                            /// parameter of the constructors and Copy.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_Values(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// version is a long wrapper here too; of the two
                                            /// constructors only the plain one and Copy also take
                                            /// the three dates that sit before it.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinLong__Internal Func_Get_Version(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Returns a plain 32-bit int that is marshalled by
                                            /// value and needs no attribute, unlike the boolean
                                            /// result of Func_Equals.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Text comes back as a raw pointer, with the same
                                            /// decoding and ownership rules as the string getters.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal thiz);

                                            /// <summary>
                                            /// Takes no receiver, so it can be called before any
                                            /// model handle exists.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        internal partial struct GGAssetDetailModelVTable
                                        {
                                            /// <summary>
                                            /// The struct uses the default sequential layout, so
                                            /// each pointer's offset depends only on its position
                                            /// and must match the native table slot for slot. With
                                            /// 63 slots the struct spans 504 bytes in a 64-bit
                                            /// process and 252 in a 32-bit one. Inserting, removing
                                            /// or reordering any field shifts every later slot and
                                            /// binds properties to the wrong native functions.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Constructor slot, second in the table at offset 8 in
                                            /// a 64-bit process.
                                            /// </summary>
                                            private IntPtr gGAssetDetailModelPtr;
                                            /// <summary>
                                            /// The twenty-eight getter slots run in alphabetical
                                            /// order of field name, from AssetDescription to
                                            /// WarrantyStartDate, starting at offset 16 in a 64-bit
                                            /// process.
                                            /// </summary>
                                            private IntPtr get_AssetDescriptionPtr;
                                            private IntPtr get_BarcodePtr;
                                            private IntPtr get_CategoryPtr;
                                            private IntPtr get_ClientAssetIdPtr;
                                            private IntPtr get_CompanyIdPtr;
                                            private IntPtr get_CreatedAtPtr;
                                            private IntPtr get_CreatedByPtr;
                                            private IntPtr get_CustomAttributesPtr;
                                            private IntPtr get_DeletedAtPtr;
                                            private IntPtr get_DeletedByPtr;
                                            private IntPtr get_ExpectedLifeYearsPtr;
                                            private IntPtr get_InstallationDatePtr;
                                            private IntPtr get_InstalledByPtr;
                                            private IntPtr get_LocationPtr;
                                            private IntPtr get_ManufacturerPtr;
                                            private IntPtr get_ModelPtr;
                                            private IntPtr get_PurchaseDatePtr;
                                            private IntPtr get_PurchaseOrderPtr;
                                            private IntPtr get_SerialNumberPtr;
                                            private IntPtr get_SpecSectionPtr;
                                            private IntPtr get_StatusPtr;
                                            private IntPtr get_SubmittalPtr;
                                            private IntPtr get_UidPtr;
                                            private IntPtr get_UpdatedAtPtr;
                                            private IntPtr get_UpdatedByPtr;
                                            private IntPtr get_VersionPtr;
                                            private IntPtr get_WarrantyEndDatePtr;
                                            private IntPtr get_WarrantyStartDatePtr;
                                            /// <summary>
                                            /// The twenty-eight componentN slots start at offset
                                            /// 240 in a 64-bit process (16 plus 28 getters of 8
                                            /// bytes each). They follow text sort order, not
                                            /// numeric order: component1, then component10 to
                                            /// component19, then component2, then component20 to
                                            /// component28.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component10;
                                            private IntPtr component11;
                                            private IntPtr component12;
                                            private IntPtr component13;
                                            private IntPtr component14;
                                            private IntPtr component15;
                                            private IntPtr component16;
                                            private IntPtr component17;
                                            private IntPtr component18;
                                            private IntPtr component19;
                                            /// <summary>
                                            /// component2 is the twelfth component slot, after
                                            /// component1 and the ten names component10 to
                                            /// component19, which puts it at offset 240 + 11 × 8 =
                                            /// 328 in a 64-bit process.
                                            /// </summary>
                                            private IntPtr component2;
                                            private IntPtr component20;
                                            private IntPtr component21;
                                            private IntPtr component22;
                                            private IntPtr component23;
                                            private IntPtr component24;
                                            private IntPtr component25;
                                            private IntPtr component26;
                                            private IntPtr component27;
                                            private IntPtr component28;
                                            /// <summary>
                                            /// component3 follows component28, not component2; the
                                            /// single-digit names component3 to component9 fill the
                                            /// last seven component slots.
                                            /// </summary>
                                            private IntPtr component3;
                                            private IntPtr component4;
                                            private IntPtr component5;
                                            private IntPtr component6;
                                            private IntPtr component7;
                                            private IntPtr component8;
                                            private IntPtr component9;
                                            /// <summary>
                                            /// The five closing slots, from copyPtr to toStringPtr,
                                            /// also follow name order. copyPtr sits at offset 464
                                            /// in a 64-bit process and toStringPtr at 496, which
                                            /// ends the table at 504 bytes.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr getValuePtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;

                                            /// <summary>
                                            /// Each property reads one field and converts it on
                                            /// every access without caching, so calls in a tight
                                            /// loop pay for the conversion each time.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    // A delegate made from a function pointer keeps no
                                                    // reference to the native code, so the pointer must
                                                    // stay valid for as long as the delegate is used.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the constructor delegate for the second
                                            /// slot, gGAssetDetailModelPtr.
                                            /// </summary>
                                            public Func_GGAssetDetailModel GGAssetDetailModel
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGAssetDetailModel>(gGAssetDetailModelPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Getter properties appear in the same alphabetical
                                            /// order as their slots, so comparing neighbours with
                                            /// the field list shows quickly whether a property
                                            /// reads the wrong field.
                                            /// </summary>
                                            public Func_Get_AssetDescription Get_AssetDescription
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetDescription>(get_AssetDescriptionPtr);
                                                }
                                            }

                                            public Func_Get_Barcode Get_Barcode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Barcode>(get_BarcodePtr);
                                                }
                                            }

                                            public Func_Get_Category Get_Category
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Category>(get_CategoryPtr);
                                                }
                                            }

                                            public Func_Get_ClientAssetId Get_ClientAssetId
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_ClientAssetId>(get_ClientAssetIdPtr);
                                                }
                                            }

                                            public Func_Get_CompanyId Get_CompanyId
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CompanyId>(get_CompanyIdPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// This Func_Get_CreatedAt is not the one nested in
                                            /// GGAssetCustomAttributeModelVTable, because a sibling
                                            /// struct's nested types are not in scope here, so the
                                            /// two signatures can differ.
                                            /// </summary>
                                            public Func_Get_CreatedAt Get_CreatedAt
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                                }
                                            }

                                            public Func_Get_CreatedBy Get_CreatedBy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads the eighth getter slot, at offset 16 + 7 × 8 =
                                            /// 72 in a 64-bit process.
                                            /// </summary>
                                            public Func_Get_CustomAttributes Get_CustomAttributes
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CustomAttributes>(get_CustomAttributesPtr);
                                                }
                                            }

                                            public Func_Get_DeletedAt Get_DeletedAt
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedAt>(get_DeletedAtPtr);
                                                }
                                            }

                                            public Func_Get_DeletedBy Get_DeletedBy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedBy>(get_DeletedByPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// ExpectedLifeYears is the eleventh getter slot, at
                                            /// offset 16 + 10 × 8 = 96 in a 64-bit process.
                                            /// </summary>
                                            public Func_Get_ExpectedLifeYears Get_ExpectedLifeYears
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_ExpectedLifeYears>(get_ExpectedLifeYearsPtr);
                                                }
                                            }

                                            public Func_Get_InstallationDate Get_InstallationDate
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_InstallationDate>(get_InstallationDatePtr);
                                                }
                                            }

                                            public Func_Get_InstalledBy Get_InstalledBy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_InstalledBy>(get_InstalledByPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Location is the fourteenth getter slot, so its
                                            /// pointer sits at offset 120 in a 64-bit process.
                                            /// </summary>
                                            public Func_Get_Location Get_Location
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Location>(get_LocationPtr);
                                                }
                                            }

                                            public Func_Get_Manufacturer Get_Manufacturer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Manufacturer>(get_ManufacturerPtr);
                                                }
                                            }

                                            public Func_Get_Model Get_Model
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Model>(get_ModelPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// PurchaseDate is the seventeenth getter slot, at
                                            /// offset 16 + 16 × 8 = 144 in a 64-bit process.
                                            /// </summary>
                                            public Func_Get_PurchaseDate Get_PurchaseDate
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_PurchaseDate>(get_PurchaseDatePtr);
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
