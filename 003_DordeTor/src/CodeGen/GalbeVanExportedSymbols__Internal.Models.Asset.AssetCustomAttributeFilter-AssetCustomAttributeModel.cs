/*
 * Declares blittable tables of native function pointers for asset custom-attribute filters (a text
 * variant and a numeric-lower-than variant) and for the asset custom-attribute model, plus the
 * delegate types that give each entry point its signature. Each table struct holds one IntPtr per
 * slot in declaration order, so it lines up with a native table of the same shape. Its read-only
 * properties wrap a slot with Marshal.GetDelegateForFunctionPointer so managed code can call the
 * entry. All delegates use Cdecl, send strings in as UTF-8, and pass objects as handle structs; a
 * constructor-style entry returns a handle that the getter, Copy, Equals, HashCode and ToString
 * entries take as their first argument. The enclosing partial structs only group the tables under
 * a package-like path and hold no state.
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
                            internal partial struct ModelsNamespace {
                                internal partial struct AssetNamespace {
                                    internal partial struct AssetCustomAttributeFilterVTable {
                                        #pragma warning disable 0649, 0169
                                        
                                        /// <summary>
                                        /// Returns nint, which has the platform pointer width (8
                                        /// bytes in a 64-bit process, 4 in a 32-bit one), so a
                                        /// native address passes through unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        
                                        /// <summary>
                                        /// Builds a filter handle from a type handle and two
                                        /// strings. Each string is marshaled as a null-terminated
                                        /// UTF-8 copy that lives only for the call, and a null
                                        /// string is passed as a null pointer. Non-ASCII text takes
                                        /// more than one byte per character, so "é" becomes two
                                        /// bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetCustomAttributeFilter__Internal Func_AssetCustomAttributeFilter(ModelsAssetAssetCustomAttributeType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);
                                        
                                        /// <summary>
                                        /// The name comes back as a raw native pointer rather than
                                        /// a managed string, so the caller must turn it into text,
                                        /// for example with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Name(ModelsAssetAssetCustomAttributeFilter__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns the same handle type that the constructor
                                        /// delegate accepts, so a filter's type can be read back
                                        /// and passed on unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetCustomAttributeType__Internal Func_Get_Type(ModelsAssetAssetCustomAttributeFilter__Internal thiz);
                                        
                                        /// <summary>
                                        /// Uses the same pattern as Func_Get_Name: the value
                                        /// arrives as a pointer for the caller to decode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Value(ModelsAssetAssetCustomAttributeFilter__Internal thiz);
                                        #pragma warning restore 0169
                                            
                                        /// <summary>
                                        /// Function table for the text filter: ten pointer slots,
                                        /// 80 bytes in a 64-bit process. A field's position decides
                                        /// which native entry it reads, so fields must not be
                                        /// reordered, inserted or removed unless the native table
                                        /// changes the same way.
                                        /// </summary>
                                        internal struct TextFilterVTable {
                                            #pragma warning disable 0649, 0169
                                            /// <summary>
                                            /// Slot 0. Every slot is a plain IntPtr, so the struct
                                            /// stays blittable and can be copied from native memory
                                            /// without conversion.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr textFilterPtr;
                                            private IntPtr get_AttributeNamePtr;
                                            private IntPtr get_TextPtr;
                                            /// <summary>
                                            /// Slots 4 and 5 (offsets 32 and 40 in a 64-bit
                                            /// process) have no accessor, but they must stay in
                                            /// place so that copyPtr and the later slots keep their
                                            /// positions.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            /// <summary>
                                            /// Each access calls
                                            /// Marshal.GetDelegateForFunctionPointer on the stored
                                            /// pointer. A zero pointer makes that call throw
                                            /// ArgumentNullException, so the slot must be filled
                                            /// before the property is read.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            /// <summary>
                                            /// Constructor-style entry: the delegate returns a new
                                            /// text-filter handle built from an attribute name and
                                            /// a text.
                                            /// </summary>
                                            public Func_TextFilter TextFilter => Marshal.GetDelegateForFunctionPointer<Func_TextFilter>(this.textFilterPtr);
                                            public Func_Get_AttributeName Get_AttributeName => Marshal.GetDelegateForFunctionPointer<Func_Get_AttributeName>(this.get_AttributeNamePtr);
                                            /// <summary>
                                            /// Reads slot 3, at byte offset 24 in a 64-bit process
                                            /// (3 × 8).
                                            /// </summary>
                                            public Func_Get_Text Get_Text => Marshal.GetDelegateForFunctionPointer<Func_Get_Text>(this.get_TextPtr);
                                            /// <summary>
                                            /// Reads slot 6, at offset 48 in a 64-bit process; the
                                            /// two component slots before it count toward that
                                            /// offset.
                                            /// </summary>
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            /// <summary>
                                            /// A property named Equals would hide the inherited
                                            /// object.Equals method. This name leaves that method
                                            /// intact and reaches the native equality entry
                                            /// instead; KotlinHashCode and KotlinToString below
                                            /// follow the same rule.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            #pragma warning restore 0169
                                                    
                                            /// <summary>
                                            /// Redeclared inside this table so that Func_Type here
                                            /// binds to the nested type; its signature matches the
                                            /// outer Func_Type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// Both strings are marshaled as temporary UTF-8
                                            /// copies, and the new handle is returned by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetCustomAttributeFilterTextFilter__Internal Func_TextFilter([MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);

                                            /// <summary>
                                            /// The attribute name is returned as a native pointer,
                                            /// not as a string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_AttributeName(ModelsAssetAssetCustomAttributeFilterTextFilter__Internal thiz);

                                            /// <summary>
                                            /// The text is returned as a raw pointer, just like the
                                            /// attribute name.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_Text(ModelsAssetAssetCustomAttributeFilterTextFilter__Internal thiz);

                                            /// <summary>
                                            /// Takes the source handle first, then new values for
                                            /// both fields in the constructor's order, and returns
                                            /// a separate handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetCustomAttributeFilterTextFilter__Internal Func_Copy(ModelsAssetAssetCustomAttributeFilterTextFilter__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);

                                            /// <summary>
                                            /// U1 marshals the result as a single byte in which any
                                            /// nonzero value reads as true. Default bool marshaling
                                            /// reads four bytes, which would not match a one-byte
                                            /// native result. The other argument is typed as
                                            /// KotlinAny__Internal, so it need not be a text
                                            /// filter.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetAssetCustomAttributeFilterTextFilter__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// The hash is a 32-bit int.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetAssetCustomAttributeFilterTextFilter__Internal thiz);

                                            /// <summary>
                                            /// The string form is returned as a pointer for the
                                            /// caller to convert.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_ToString(ModelsAssetAssetCustomAttributeFilterTextFilter__Internal thiz);
                                        }
                                        
                                        internal partial struct NumericLowerThanFilterVTable {
                                            #pragma warning disable 0649, 0169
                                            /// <summary>
                                            /// This accessor and the ones below read pointer fields
                                            /// by name. Their results depend on the slot layout of
                                            /// this partial struct and follow the same
                                            /// delegate-wrapping pattern as the text-filter table.
                                            /// </summary>
                                            public Func_Get_AttributeName Get_AttributeName => Marshal.GetDelegateForFunctionPointer<Func_Get_AttributeName>(this.get_AttributeNamePtr);
                                            /// <summary>
                                            /// The number comes back as a raw pointer, which
                                            /// matches the way the constructor delegate sends it in
                                            /// as a string.
                                            /// </summary>
                                            public Func_Get_Number Get_Number => Marshal.GetDelegateForFunctionPointer<Func_Get_Number>(this.get_NumberPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            /// <summary>
                                            /// The string form is returned as a pointer, as in the
                                            /// text-filter table.
                                            /// </summary>
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            #pragma warning restore 0169
                                                    
                                            /// <summary>
                                            /// Redeclared so that Func_Type inside this table binds
                                            /// here, with the same signature as the outer one.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// The number is passed as UTF-8 text rather than as a
                                            /// numeric type, so 42 is sent as three bytes: '4', '2'
                                            /// and a terminating zero.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetCustomAttributeFilterNumericLowerThanFilter__Internal Func_NumericLowerThanFilter([MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string number);

                                            /// <summary>
                                            /// The attribute name is returned as a native pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_AttributeName(ModelsAssetAssetCustomAttributeFilterNumericLowerThanFilter__Internal thiz);

                                            /// <summary>
                                            /// The number is returned as a native pointer to its
                                            /// text, not as a numeric value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_Number(ModelsAssetAssetCustomAttributeFilterNumericLowerThanFilter__Internal thiz);

                                            /// <summary>
                                            /// Takes the source handle, then the attribute name and
                                            /// the number, both as UTF-8 strings in the
                                            /// constructor's order, and returns a separate handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetCustomAttributeFilterNumericLowerThanFilter__Internal Func_Copy(ModelsAssetAssetCustomAttributeFilterNumericLowerThanFilter__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string number);

                                            /// <summary>
                                            /// Uses the same one-byte bool marshaling as the text
                                            /// filter's Func_Equals, so the native result must fit
                                            /// in a single byte.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetAssetCustomAttributeFilterNumericLowerThanFilter__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// The hash is a 32-bit int.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetAssetCustomAttributeFilterNumericLowerThanFilter__Internal thiz);

                                            /// <summary>
                                            /// The string form is returned as a pointer for the
                                            /// caller to decode.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_ToString(ModelsAssetAssetCustomAttributeFilterNumericLowerThanFilter__Internal thiz);
                                        }
                                    }

                                    internal partial struct AssetCustomAttributeModelVTable {
                                        #pragma warning disable 0649, 0169
                                        /// <summary>
                                        /// Function table for the model: 38 pointer slots, 304
                                        /// bytes in a 64-bit process. Slot 0 is typePtr and slot 1
                                        /// is the constructor entry; the getters follow in slots 2
                                        /// to 17 in declared order.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr assetCustomAttributeModelPtr;
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatedByPtr;
                                        private IntPtr get_DataTypePtr;
                                        private IntPtr get_DefaultValuePtr;
                                        private IntPtr get_DeletedAtPtr;
                                        private IntPtr get_DeletedByPtr;
                                        private IntPtr get_DescriptionPtr;
                                        private IntPtr get_DisplayNamePtr;
                                        private IntPtr get_EnumValuesPtr;
                                        private IntPtr get_IsRequiredPtr;
                                        private IntPtr get_MaxLengthOnIngressPtr;
                                        /// <summary>
                                        /// get_NamePtr is slot 13, so it sits at offset 104 in a
                                        /// 64-bit process and at offset 52 in a 32-bit one.
                                        /// </summary>
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UpdatedAtPtr;
                                        private IntPtr get_UpdatedByPtr;
                                        /// <summary>
                                        /// Slot 17. The component slots start right after it, at
                                        /// slot 18.
                                        /// </summary>
                                        private IntPtr get_VersionPtr;
                                        /// <summary>
                                        /// The component slots are declared as component1, then
                                        /// component10 to component16, then component2 to
                                        /// component9. That written order, not the numeric one,
                                        /// sets their slots 18 to 33, so sorting them numerically
                                        /// would change which native pointer each field reads.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component12;
                                        private IntPtr component13;
                                        private IntPtr component14;
                                        private IntPtr component15;
                                        private IntPtr component16;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// copyPtr is slot 34 (offset 272 in a 64-bit process);
                                        /// equals, hashCode and toString take slots 35 to 37.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// As in the filter tables, each property builds a delegate
                                        /// from its slot on every access and throws if that slot is
                                        /// zero.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        /// <summary>
                                        /// Constructor-style entry, with its signature given by the
                                        /// Func_AssetCustomAttributeModel delegate type.
                                        /// </summary>
                                        public Func_AssetCustomAttributeModel AssetCustomAttributeModel => Marshal.GetDelegateForFunctionPointer<Func_AssetCustomAttributeModel>(this.assetCustomAttributeModelPtr);
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(this.get_CreatedAtPtr);
                                        public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(this.get_CreatedByPtr);
                                        public Func_Get_DataType Get_DataType => Marshal.GetDelegateForFunctionPointer<Func_Get_DataType>(this.get_DataTypePtr);
                                        public Func_Get_DefaultValue Get_DefaultValue => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultValue>(this.get_DefaultValuePtr);
                                        public Func_Get_DeletedAt Get_DeletedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedAt>(this.get_DeletedAtPtr);
                                        public Func_Get_DeletedBy Get_DeletedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedBy>(this.get_DeletedByPtr);
                                        public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(this.get_DescriptionPtr);
                                        public Func_Get_DisplayName Get_DisplayName => Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayName>(this.get_DisplayNamePtr);
                                        /// <summary>
                                        /// Reads slot 10; how the enum values are returned is set
                                        /// by the Func_Get_EnumValues signature.
                                        /// </summary>
                                        public Func_Get_EnumValues Get_EnumValues => Marshal.GetDelegateForFunctionPointer<Func_Get_EnumValues>(this.get_EnumValuesPtr);
                                        public Func_Get_IsRequired Get_IsRequired => Marshal.GetDelegateForFunctionPointer<Func_Get_IsRequired>(this.get_IsRequiredPtr);
                                        public Func_Get_MaxLengthOnIngress Get_MaxLengthOnIngress => Marshal.GetDelegateForFunctionPointer<Func_Get_MaxLengthOnIngress>(this.get_MaxLengthOnIngressPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(this.get_NamePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(this.get_UpdatedAtPtr);
                                        /// <summary>
                                        /// Reads slot 16, the last getter slot before
                                        /// get_VersionPtr.
                                        /// </summary>
                                        public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(this.get_UpdatedByPtr);
                                        #pragma warning restore 0169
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
