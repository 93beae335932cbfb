/*
 * Describes, as nested structs that mirror a dotted namespace path, native function tables for
 * asset status models, status step set models and bulk asset operations. Each table struct holds
 * raw function pointers in a fixed order, so its managed layout must match the native table it is
 * read from. Read-only properties turn a stored pointer into a Cdecl delegate on demand, and the
 * nested delegate types fix how arguments and results are marshalled. A caller first gets a filled
 * table, reads a property to get a delegate, and then calls it with an opaque model handle (thiz)
 * and any other arguments.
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
                                    internal partial struct AssetStatusModelVTable
                                    {
                                        /// <summary>
                                        /// Builds a new model from an existing handle plus a value
                                        /// for every field. Parameters are positional, so their
                                        /// order and types must match the native function exactly;
                                        /// a swapped pair of string parameters would still compile
                                        /// but would store values in the wrong fields. Each string
                                        /// is marshalled to a temporary null-terminated UTF-8
                                        /// buffer that lasts only for the call, so "café" goes over
                                        /// as 5 bytes plus the terminator.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetStatusModel__Internal Func_Copy(ModelsAssetAssetStatusModel__Internal thiz, AssetStatusUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String description, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String label, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String bucket, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String color, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String statusStepSetId, KotlinBoolean__Internal isActive, KotlinLong__Internal sortOrder);
                                        
                                        /// <summary>
                                        /// String getters return a raw IntPtr instead of a managed
                                        /// string, so the marshaller converts nothing on the way
                                        /// back; the caller reads the native text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Bucket(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Color(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns the timestamp as its own interop struct, by
                                        /// value, rather than as a pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_CreatedBy(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Description(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// isActive travels as KotlinBoolean__Internal, not as
                                        /// System.Boolean, so it must not be swapped for the
                                        /// byte-marshalled bool that other delegates use.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_IsActive(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Label(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinLong__Internal Func_Get_SortOrder(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_StatusStepSetId(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetStatusUid__Internal Func_Get_Uid(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns the native hash as a 32-bit integer, so it can
                                        /// be compared directly with the result of another call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.Int32 Func_HashCode(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Hands back the text as a raw pointer, like the field
                                        /// getters do.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsAssetAssetStatusModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no receiver, so it can be called without any model
                                        /// handle; the result is an untyped pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        
                                        /// <summary>
                                        /// The result is read as a one-byte boolean (U1) rather
                                        /// than the default four-byte Win32 BOOL; reading four
                                        /// bytes where the native side writes one would pick up
                                        /// unrelated bytes. other is typed as KotlinAny__Internal,
                                        /// so any native object handle can be passed, not just a
                                        /// status model.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate System.Boolean Func_Equals(ModelsAssetAssetStatusModel__Internal thiz, KotlinAny__Internal other);
                                    }
                                    
                                    /// <summary>
                                    /// Unlike the partial structs, this one is declared in a single
                                    /// place, so its field order is exactly as written. It has
                                    /// default sequential layout and only pointer-sized fields, so
                                    /// it holds 18 pointers: 144 bytes on a 64-bit process, 72 on a
                                    /// 32-bit one.
                                    /// </summary>
                                    internal struct AssetStatusStepSetModelVTable
                                    {
                                        /// <summary>
                                        /// Each slot's position is its meaning: slot 0 is read as
                                        /// the type function and slot 1 as the constructor, and so
                                        /// on down the list.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr assetStatusStepSetModelPtr;
                                        private IntPtr get_DescriptionPtr;
                                        private IntPtr get_InheritedFromCategoryIdPtr;
                                        private IntPtr get_IsActivePtr;
                                        private IntPtr get_IsDefaultPtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// The six component slots have no property but still take
                                        /// space; removing one would move copyPtr from slot 14
                                        /// (byte 112 on 64-bit) to slot 13, so Copy would call the
                                        /// wrong native function.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        /// <summary>
                                        /// Slots 14 to 17 hold copy, equals, hashCode and toString,
                                        /// after the component slots.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Each property read calls
                                        /// Marshal.GetDelegateForFunctionPointer on the current
                                        /// pointer and returns a new delegate wrapper; a zero
                                        /// pointer makes that call throw ArgumentNullException
                                        /// instead of returning a delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Exposes the constructor slot, which needs no existing
                                        /// handle and returns a new model handle.
                                        /// </summary>
                                        public Func_AssetStatusStepSetModel AssetStatusStepSetModel => Marshal.GetDelegateForFunctionPointer<Func_AssetStatusStepSetModel>(assetStatusStepSetModelPtr);
                                        
                                        public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                        
                                        public Func_Get_InheritedFromCategoryId Get_InheritedFromCategoryId => Marshal.GetDelegateForFunctionPointer<Func_Get_InheritedFromCategoryId>(get_InheritedFromCategoryIdPtr);
                                        
                                        public Func_Get_IsActive Get_IsActive => Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);
                                        
                                        public Func_Get_IsDefault Get_IsDefault => Marshal.GetDelegateForFunctionPointer<Func_Get_IsDefault>(get_IsDefaultPtr);
                                        
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        
                                        /// <summary>
                                        /// Copy, KotlinEquals, KotlinHashCode and KotlinToString
                                        /// are the only properties that read the slots after the
                                        /// six component fields.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        
                                        /// <summary>
                                        /// The Kotlin prefix keeps these properties apart from the
                                        /// Equals, GetHashCode and ToString that every .NET struct
                                        /// inherits.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        
                                        /// <summary>
                                        /// The constructor takes the same fields as Copy but no
                                        /// receiver. isActive uses KotlinBoolean__Internal while
                                        /// isDefault is a plain bool sent as one byte, so the two
                                        /// flags have different interop types and are not
                                        /// interchangeable.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetStatusStepSetModel__Internal Func_AssetStatusStepSetModel(AssetStatusStepSetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String name, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String description, KotlinBoolean__Internal isActive, [MarshalAs(UnmanagedType.U1)] System.Boolean isDefault, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String inheritedFromCategoryId);
                                        
                                        /// <summary>
                                        /// Same parameter list as the constructor, with the
                                        /// existing handle first; the order must stay in step with
                                        /// the native copy function.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetStatusStepSetModel__Internal Func_Copy(ModelsAssetAssetStatusStepSetModel__Internal thiz, AssetStatusStepSetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String name, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String description, KotlinBoolean__Internal isActive, [MarshalAs(UnmanagedType.U1)] System.Boolean isDefault, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String inheritedFromCategoryId);
                                        
                                        /// <summary>
                                        /// Description and inheritedFromCategoryId come back as raw
                                        /// string pointers and are not converted.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Description(ModelsAssetAssetStatusStepSetModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_InheritedFromCategoryId(ModelsAssetAssetStatusStepSetModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Same KotlinBoolean__Internal return type that the
                                        /// constructor and Copy use for isActive.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_IsActive(ModelsAssetAssetStatusStepSetModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The U1 on the return value matches the one-byte
                                        /// marshalling of isDefault in the constructor and Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate System.Boolean Func_Get_IsDefault(ModelsAssetAssetStatusStepSetModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Name(ModelsAssetAssetStatusStepSetModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetStatusStepSetUid__Internal Func_Get_Uid(ModelsAssetAssetStatusStepSetModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.Int32 Func_HashCode(ModelsAssetAssetStatusStepSetModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsAssetAssetStatusStepSetModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        
                                        /// <summary>
                                        /// Compares the receiver with any native object handle and
                                        /// returns a one-byte boolean.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate System.Boolean Func_Equals(ModelsAssetAssetStatusStepSetModel__Internal thiz, KotlinAny__Internal other);
                                    }
                                    
                                    internal partial struct GoldenGateNamespace
                                    {
                                        /// <summary>
                                        /// The vtables are stored inline as value fields, not as
                                        /// pointers, so each field's offset depends on the sizes of
                                        /// the fields before it. Reordering these fields, or
                                        /// changing the size of any vtable type, moves every later
                                        /// table. Reading one of these public fields copies the
                                        /// whole table struct.
                                        /// </summary>
                                        public AssetBulkOperationVTable assetBulkOperation;
                                        public CustomAttributeValueVTable customAttributeValue;
                                        public GGAssetCategoryModelVTable gGAssetCategoryModel;
                                        public GGAssetCategoryStatusStepSetModelVTable gGAssetCategoryStatusStepSetModel;
                                        public GGAssetCustomAttributeCategoryModelVTable gGAssetCustomAttributeCategoryModel;
                                        public GGAssetCustomAttributeFilterVTable gGAssetCustomAttributeFilter;
                                        public GGAssetCustomAttributeModelVTable gGAssetCustomAttributeModel;
                                        public GGAssetDetailModelVTable gGAssetDetailModel;
                                        public GGAssetFilterVTable gGAssetFilter;
                                        public GGAssetListModelVTable gGAssetListModel;
                                        public GGAssetPermissionsModelVTable gGAssetPermissionsModel;
                                        public GGAssetStatusModelVTable gGAssetStatusModel;
                                        public GGAssetStatusStepSetModelVTable gGAssetStatusStepSetModel;
                                        
                                        internal partial struct AssetBulkOperationVTable
                                        {
                                            /// <summary>
                                            /// These four pointer slots come before the two
                                            /// embedded tables among the fields declared here.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr assetBulkOperationPtr;
                                            private IntPtr get_AssetUidPtr;
                                            private IntPtr get_DescriptionPtr;
                                            /// <summary>
                                            /// Embedded inline, so within this declaration the
                                            /// nested table's pointer slots start right after
                                            /// get_DescriptionPtr, and the referenced-operation
                                            /// table follows at an offset that depends on this
                                            /// struct's size.
                                            /// </summary>
                                            public AssetEditableOperationVTable assetEditableOperation;
                                            /// <summary>
                                            /// Sits after the whole editable-operation table, so
                                            /// adding or removing a slot there moves this table
                                            /// too.
                                            /// </summary>
                                            public AssetReferenceOperationVTable assetReferenceOperation;
                                            
                                            /// <summary>
                                            /// Delegates are built from the pointer each time the
                                            /// property is read, in the same way as the other
                                            /// tables.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            /// <summary>
                                            /// Exposes the slot that, by the naming pattern of the
                                            /// other tables, is the constructor; only the first
                                            /// four slots have properties here, and the two
                                            /// embedded tables are reached through their fields.
                                            /// </summary>
                                            public Func_AssetBulkOperation AssetBulkOperation => Marshal.GetDelegateForFunctionPointer<Func_AssetBulkOperation>(assetBulkOperationPtr);
                                            
                                            public Func_Get_AssetUid Get_AssetUid => Marshal.GetDelegateForFunctionPointer<Func_Get_AssetUid>(get_AssetUidPtr);
                                            
                                            public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                            
                                            internal partial struct AssetEditableOperationVTable
                                            {
                                                /// <summary>
                                                /// Among the fields declared here there are 12
                                                /// pointer slots: 96 bytes on a 64-bit process.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                private IntPtr assetEditableOperationPtr;
                                                private IntPtr get_AssetUidPtr;
                                                private IntPtr get_DescriptionPtr;
                                                private IntPtr get_UpdatedFieldPtr;
                                                /// <summary>
                                                /// component1 to component3 have no property but must
                                                /// stay, because they keep copyPtr at slot 8 (byte 64
                                                /// on 64-bit).
                                                /// </summary>
                                                private IntPtr component1;
                                                private IntPtr component2;
                                                private IntPtr component3;
                                                /// <summary>
                                                /// Slots 8 to 11 hold copy, equals, hashCode and
                                                /// toString; only Copy has a property in this
                                                /// declaration.
                                                /// </summary>
                                                private IntPtr copyPtr;
                                                private IntPtr equalsPtr;
                                                private IntPtr hashCodePtr;
                                                private IntPtr toStringPtr;
                                                
                                                /// <summary>
                                                /// Each getter wraps its slot as a new delegate on
                                                /// every read and throws if the slot holds a zero
                                                /// pointer.
                                                /// </summary>
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                
                                                public Func_AssetEditableOperation AssetEditableOperation => Marshal.GetDelegateForFunctionPointer<Func_AssetEditableOperation>(assetEditableOperationPtr);
                                                
                                                public Func_Get_AssetUid Get_AssetUid => Marshal.GetDelegateForFunctionPointer<Func_Get_AssetUid>(get_AssetUidPtr);
                                                
                                                public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                                
                                                public Func_Get_UpdatedField Get_UpdatedField => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedField>(get_UpdatedFieldPtr);
                                                
                                                /// <summary>
                                                /// Exposes the copy slot, which is read past the
                                                /// three component slots.
                                                /// </summary>
                                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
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
