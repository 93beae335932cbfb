/*
 * Turns raw entries of native function-pointer tables into callable managed delegates for the
 * asset custom-attribute model, the custom-attribute type and the asset detail model. Each table
 * is a struct of nint fields. A public property reads one field and wraps its address with
 * Marshal.GetDelegateForFunctionPointer on every access, so no delegate is kept in the struct. The
 * delegate types fix the cdecl convention and how arguments and results cross over: strings go in
 * as UTF-8, while text results come back as bare nint values. Callers read a property, then invoke
 * the delegate, passing the model handle as thiz for instance members.
 */
namespace CodeGen
{
    using global::System;
    using global::System.Runtime.InteropServices;
    
    
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                                    internal partial struct AssetCustomAttributeModelVTable
                                    {
                                        /// <summary>
                                        /// Resolves the version getter: the delegate takes a model
                                        /// handle and returns its version as KotlinLong__Internal.
                                        /// A new conversion runs on each read of the property, so
                                        /// code that calls it repeatedly can keep the delegate in a
                                        /// local instead of rereading it. If get_VersionPtr is
                                        /// zero, GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException at the read, before any native
                                        /// call is attempted.
                                        /// </summary>
                                        public Func_Get_Version Get_Version
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    // The address must point at a function whose real
                                                    // signature and calling convention match
                                                    // Func_Get_Version exactly. The conversion checks
                                                    // neither, so a mismatch shows up only when the
                                                    // delegate is invoked, as a wrong result or a
                                                    // corrupted call.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Copy takes the source model as thiz, then all sixteen
                                        /// field values in the same order as
                                        /// Func_AssetCustomAttributeModel, and returns a model
                                        /// handle. No field has a managed default here, so changing
                                        /// one field still means passing every other one, for
                                        /// example values read back through the getters below.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    // The nine string arguments of the resulting
                                                    // delegate are converted to UTF-8 on each
                                                    // invocation, not when the delegate is created, so
                                                    // that marshalling cost is paid per call.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Compares the model passed as thiz with any value wrapped
                                        /// as KotlinAny__Internal. The comparison happens entirely
                                        /// on the native side, and its boolean comes back as one
                                        /// byte, as declared on Func_Equals.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    // Both arguments of this call are handles, so no
                                                    // string marshalling runs. The only work is the
                                                    // native comparison itself.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Returns a 32-bit int produced by the native function
                                        /// from the thiz handle alone. The handle is the only
                                        /// input, so nothing on the managed side besides that
                                        /// handle can affect the hash.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Unlike managed ToString, the delegate returns an nint
                                        /// rather than a string. Turning that pointer into text is
                                        /// left to the caller, as nothing in this struct decodes
                                        /// it.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Builds a model from sixteen values. Native arguments
                                        /// bind by position, so swapping two same-typed parameters
                                        /// still compiles but fills the wrong fields; createdBy and
                                        /// updatedBy, or the createdAt and deletedAt timestamps,
                                        /// are examples. Each string is marshalled as a
                                        /// null-terminated UTF-8 copy that lives only for the call,
                                        /// and a null string arrives as a null pointer. The two
                                        /// counters use KotlinLong__Internal and the flag
                                        /// KotlinBoolean__Internal, so callers supply those wrapper
                                        /// types rather than long or bool.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsAssetAssetCustomAttributeModel__Internal Func_AssetCustomAttributeModel(AssetCustomAttributeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string displayName, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, KotlinLong__Internal maxLengthOnIngress, [MarshalAs(UnmanagedType.LPUTF8Str)] string defaultValue, [MarshalAs(UnmanagedType.LPUTF8Str)] string dataType, [MarshalAs(UnmanagedType.LPUTF8Str)] string enumValues, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, KotlinLong__Internal version, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinBoolean__Internal isRequired);
                                        
                                        /// <summary>
                                        /// Shares the parameter list of
                                        /// Func_AssetCustomAttributeModel after the leading thiz. A
                                        /// change to one list must be mirrored in the other and in
                                        /// the native function it binds to, since the marshaller
                                        /// lays out arguments purely by declared order and type.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsAssetAssetCustomAttributeModel__Internal Func_Copy(ModelsAssetAssetCustomAttributeModel__Internal thiz, AssetCustomAttributeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string displayName, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, KotlinLong__Internal maxLengthOnIngress, [MarshalAs(UnmanagedType.LPUTF8Str)] string defaultValue, [MarshalAs(UnmanagedType.LPUTF8Str)] string dataType, [MarshalAs(UnmanagedType.LPUTF8Str)] string enumValues, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, KotlinLong__Internal version, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinBoolean__Internal isRequired);
                                        
                                        /// <summary>
                                        /// The U1 attribute reads the result as a one-byte boolean.
                                        /// Without it the marshaller treats bool as a four-byte
                                        /// Win32 BOOL, so three bytes the native side never set
                                        /// would be read too, and a false result could come back
                                        /// true.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsAssetAssetCustomAttributeModel__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Returns the timestamp struct by value. The same
                                        /// DatetimeAbsoluteDateTime__Internal type is used for
                                        /// createdAt, updatedAt and deletedAt, both in these
                                        /// getters and in the constructor's parameters.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Text getters such as this one return nint instead of a
                                        /// marshalled string. Text passed in uses LPUTF8Str, but
                                        /// nothing converts it on the way out, so the caller
                                        /// receives the pointer as it is and must decode it itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_CreatedBy(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_DataType(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_DefaultValue(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_DeletedBy(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Description(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_DisplayName(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// enumValues crosses the boundary as a single value in
                                        /// both directions, one LPUTF8Str going in and one nint
                                        /// coming out. Any splitting into separate values happens
                                        /// outside this table.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_EnumValues(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns KotlinBoolean__Internal, not a marshalled bool,
                                        /// so the U1 rule of Func_Equals does not apply here. The
                                        /// flag keeps the same wrapper type as the isRequired
                                        /// parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinBoolean__Internal Func_Get_IsRequired(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns KotlinLong__Internal, the same type passed in as
                                        /// maxLengthOnIngress, so a value read here can be handed
                                        /// straight back to Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinLong__Internal Func_Get_MaxLengthOnIngress(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Every getter in this table takes only the handle and
                                        /// returns one field. No delegate here besides the
                                        /// constructor and Copy accepts field values, so a changed
                                        /// model is obtained through Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Name(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns AssetCustomAttributeUid__Internal, the exact
                                        /// type of the uid parameter, so a value read here can be
                                        /// passed back as uid without conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate AssetCustomAttributeUid__Internal Func_Get_Uid(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// updatedAt and updatedBy come back through separate
                                        /// getters, a timestamp struct and a bare nint. The created
                                        /// and deleted pairs follow the same split.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_UpdatedBy(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Counterpart of the Get_Version property above. The
                                        /// version is a KotlinLong__Internal and matches the
                                        /// version parameter of the constructor and Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinLong__Internal Func_Get_Version(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Declared as int, so the hash is exactly 32 bits on every
                                        /// platform, unlike the pointer-sized nint results around
                                        /// it.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_ToString(ModelsAssetAssetCustomAttributeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no arguments, so its result cannot depend on any
                                        /// model instance. It returns an nint for the model type as
                                        /// a whole.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Table for the custom-attribute type: two plain slots,
                                    /// typePtr and get_SqlValuePtr, then seven one-slot structs,
                                    /// one per entry. C# structs lay out fields sequentially by
                                    /// default and each nested struct holds a single nint, so the
                                    /// table is nine pointers long. In a 64-bit process the offsets
                                    /// are 0 for typePtr, 8 for get_SqlValuePtr and 16 for text,
                                    /// rising by 8 up to 64 for general, for 72 bytes in all. In a
                                    /// 32-bit process each step is 4, for 36 bytes. Moving or
                                    /// removing a field shifts every later slot.
                                    /// </summary>
                                    internal struct AssetCustomAttributeTypeVTable
                                    {
                                        /// <summary>
                                        /// First slot, at offset 0. Its delegate takes no
                                        /// arguments, so it describes the type as a whole rather
                                        /// than a single value.
                                        /// </summary>
                                        private nint typePtr;
                                        
                                        /// <summary>
                                        /// Converts typePtr on each read. With a zero slot, the
                                        /// read throws ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Second slot, directly after typePtr, reached only
                                        /// through Get_SqlValue.
                                        /// </summary>
                                        private nint get_SqlValuePtr;
                                        
                                        /// <summary>
                                        /// The delegate takes a type handle as thiz and returns an
                                        /// nint for it. As with the text getters of the model
                                        /// table, the result is a bare pointer that the caller must
                                        /// decode.
                                        /// </summary>
                                        public Func_Get_SqlValue Get_SqlValue
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_SqlValue>(get_SqlValuePtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Holding one pointer in its own struct gives this entry
                                        /// its own Func_Get type, reached as text.Get. The struct
                                        /// is exactly one nint wide, so embedding it inline adds
                                        /// one slot and nothing more.
                                        /// </summary>
                                        internal struct TextNamespace
                                        {
                                            private nint getPtr;
                                            
                                            /// <summary>
                                            /// Converts this struct's own getPtr. Each nested
                                            /// struct resolves only its own pointer, so text.Get
                                            /// and date.Get always read different slots.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    unsafe
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Takes no arguments and returns a type handle, so
                                            /// each call yields whatever handle the native function
                                            /// supplies for this entry. The six other nested
                                            /// structs declare the same signature under the same
                                            /// name.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsAssetAssetCustomAttributeType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Third slot, at offset 16 on 64-bit. As a public struct
                                        /// field, reading it copies the single pointer, and Get
                                        /// then resolves that copy.
                                        /// </summary>
                                        public TextNamespace text;
                                        
                                        internal struct DateNamespace
                                        {
                                            private nint getPtr;
                                            
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    unsafe
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }
                                            }
                                            
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsAssetAssetCustomAttributeType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Fourth slot, at offset 24 on 64-bit.
                                        /// </summary>
                                        public DateNamespace date;
                                        
                                        internal struct MultiSelectNamespace
                                        {
                                            private nint getPtr;
                                            
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    unsafe
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }
                                            }
                                            
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsAssetAssetCustomAttributeType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Fifth slot, at offset 32 on 64-bit.
                                        /// </summary>
                                        public MultiSelectNamespace multiSelect;
                                        
                                        internal struct NumericLowerThanNamespace
                                        {
                                            private nint getPtr;
                                            
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    unsafe
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }
                                            }
                                            
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsAssetAssetCustomAttributeType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Sixth slot, at offset 40 on 64-bit. numericGreaterThan
                                        /// and numericBetween follow at 48 and 56.
                                        /// </summary>
                                        public NumericLowerThanNamespace numericLowerThan;
                                        
                                        internal struct NumericGreaterThanNamespace
                                        {
                                            private nint getPtr;
                                            
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    unsafe
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }
                                            }
                                            
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsAssetAssetCustomAttributeType__Internal Func_Get();
                                        }

                                        public NumericGreaterThanNamespace numericGreaterThan;
                                        
                                        internal struct NumericBetweenNamespace
                                        {
                                            private nint getPtr;
                                            
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    unsafe
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }
                                            }
                                            
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsAssetAssetCustomAttributeType__Internal Func_Get();
                                        }

                                        public NumericBetweenNamespace numericBetween;
                                        
                                        internal struct GeneralNamespace
                                        {
                                            private nint getPtr;
                                            
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    unsafe
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }
                                            }
                                            
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsAssetAssetCustomAttributeType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Ninth and last slot, at offset 64 on 64-bit, ending the
                                        /// table at 72 bytes.
                                        /// </summary>
                                        public GeneralNamespace general;
                                        
                                        /// <summary>
                                        /// Instance member of the type table: the handle comes
                                        /// first as thiz, the same convention the model table uses,
                                        /// and the nint result is not decoded here.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_SqlValue(ModelsAssetAssetCustomAttributeType__Internal thiz);
                                        
                                        /// <summary>
                                        /// Same shape as the model table's Func_Type: no arguments
                                        /// and an nint result.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();
                                    }
                                    
                                    internal partial struct AssetDetailModelVTable
                                    {
                                        /// <summary>
                                        /// Table for the asset detail model. Fields keep their
                                        /// declared order within this declaration, so typePtr comes
                                        /// first and getValuePtr last. Inserting, removing or
                                        /// reordering any field moves every pointer after it to a
                                        /// different position.
                                        /// </summary>
                                        private nint typePtr;
                                        
                                        /// <summary>
                                        /// Resolves typePtr on each read. A zero slot makes
                                        /// GetDelegateForFunctionPointer throw here rather than at
                                        /// invocation.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Second pointer field of this declaration, read through
                                        /// the AssetDetailModel property.
                                        /// </summary>
                                        private nint assetDetailModelPtr;
                                        
                                        /// <summary>
                                        /// Each property in this struct follows one shape: it reads
                                        /// its private pointer and returns a delegate of the
                                        /// matching Func_ type. All marshalling rules come from
                                        /// that delegate's declaration, not from the property.
                                        /// </summary>
                                        public Func_AssetDetailModel AssetDetailModel
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_AssetDetailModel>(assetDetailModelPtr);
                                                }
                                            }
                                        }
                                        
                                        private nint get_AssetDescriptionPtr;
                                        
                                        public Func_Get_AssetDescription Get_AssetDescription
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetDescription>(get_AssetDescriptionPtr);
                                                }
                                            }
                                        }
                                        
                                        private nint get_BarcodePtr;
                                        
                                        public Func_Get_Barcode Get_Barcode
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Barcode>(get_BarcodePtr);
                                                }
                                            }
                                        }
                                        
                                        private nint get_CategoryIdPtr;
                                        
                                        public Func_Get_CategoryId Get_CategoryId
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryId>(get_CategoryIdPtr);
                                                }
                                            }
                                        }
                                        
                                        private nint get_ClientAssetIdPtr;
                                        
                                        public Func_Get_ClientAssetId Get_ClientAssetId
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_ClientAssetId>(get_ClientAssetIdPtr);
                                                }
                                            }
                                        }
                                        
                                        private nint get_CompanyIdPtr;
                                        
                                        public Func_Get_CompanyId Get_CompanyId
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CompanyId>(get_CompanyIdPtr);
                                                }
                                            }
                                        }
                                        
                                        private nint get_CreatedAtPtr;
                                        
                                        public Func_Get_CreatedAt Get_CreatedAt
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                                }
                                            }
                                        }
                                        
                                        private nint get_CreatedByPtr;
                                        
                                        public Func_Get_CreatedBy Get_CreatedBy
                                        {
                                            get
                                            {
                                                unsafe
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Tenth pointer field of this declaration. Every field
                                        /// here, with or without a property, counts toward the
                                        /// position of the fields after it.
                                        /// </summary>
                                        private nint get_CustomAttributesPtr;
                                        
                                        private nint get_DeletedAtPtr;
                                        
                                        private nint get_DeletedByPtr;
                                        
                                        private nint get_ExpectedLifeYearsPtr;
                                        
                                        private nint get_InstallationDatePtr;
                                        
                                        private nint get_InstalledByPtr;
                                        
                                        private nint get_LocationIdPtr;
                                        
                                        private nint get_ManufacturerPtr;
                                        
                                        private nint get_ModelPtr;
                                        
                                        private nint get_PurchaseDatePtr;
                                        
                                        private nint get_PurchaseOrderPtr;
                                        
                                        private nint get_SerialNumberPtr;
                                        
                                        private nint get_SpecSectionPtr;
                                        
                                        private nint get_StatusIdPtr;
                                        
                                        private nint get_SubmittalPtr;
                                        
                                        private nint get_UidPtr;
                                        
                                        private nint get_UpdatedAtPtr;
                                        
                                        private nint get_UpdatedByPtr;
                                        
                                        private nint get_VersionPtr;
                                        
                                        private nint get_WarrantyEndDatePtr;
                                        
                                        private nint get_WarrantyStartDatePtr;
                                        
                                        /// <summary>
                                        /// getValuePtr closes this declaration as its thirty-first
                                        /// pointer field, so adding a field anywhere above it moves
                                        /// it one slot later.
                                        /// </summary>
                                        private nint getValuePtr;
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
