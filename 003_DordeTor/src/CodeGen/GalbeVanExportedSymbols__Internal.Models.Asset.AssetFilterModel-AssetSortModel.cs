/*
 * Describes native function tables for asset filter, list and sort models, and exposes each table
 * slot as a callable managed delegate. The native side supplies structs whose pointer fields are
 * read in declaration order. Each property wraps one pointer with
 * Marshal.GetDelegateForFunctionPointer, using a Cdecl delegate type declared beside it. Model
 * instances cross the boundary as __Internal handle structs. Strings go in as UTF-8 and come back
 * as raw pointers. Each Copy delegate mirrors its constructor's parameters with the receiver added
 * first.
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
                                    internal partial struct AssetFilterModelVTable
                                    {
                                        /// <summary>
                                        /// Each property read calls GetDelegateForFunctionPointer
                                        /// again, so code calling a slot in a loop should read the
                                        /// property once into a local. A zero pointer in the slot
                                        /// makes the call throw ArgumentNullException.
                                        /// </summary>
                                        public Func_Get_CategoryUids Get_CategoryUids => Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryUids>(get_CategoryUidsPtr);
                                        public Func_Get_CustomAttributes Get_CustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomAttributes>(get_CustomAttributesPtr);
                                        public Func_Get_LocationIds Get_LocationIds => Marshal.GetDelegateForFunctionPointer<Func_Get_LocationIds>(get_LocationIdsPtr);
                                        /// <summary>
                                        /// The returned handle is a sort model, whose slots are
                                        /// described by AssetSortModelVTable further down.
                                        /// </summary>
                                        public Func_Get_SortModel Get_SortModel => Marshal.GetDelegateForFunctionPointer<Func_Get_SortModel>(get_SortModelPtr);
                                        public Func_Get_StatusUids Get_StatusUids => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusUids>(get_StatusUidsPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these members apart from the
                                        /// Equals and ToString methods that every struct already
                                        /// inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Builds a new filter model handle from three list
                                        /// handles, a sort model handle and a custom-attributes
                                        /// list, in exactly this positional order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetFilterModel__Internal Func_AssetFilterModel(KotlinCollectionsList__Internal statusUids, KotlinCollectionsList__Internal categoryUids, KotlinCollectionsList__Internal locationIds, ModelsAssetAssetSortModel__Internal sortModel, KotlinCollectionsList__Internal customAttributes);

                                        /// <summary>
                                        /// Copy has no optional parameters at this layer. To change
                                        /// one property, pass the current values of the others,
                                        /// read through the getters, along with the new one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetFilterModel__Internal Func_Copy(ModelsAssetAssetFilterModel__Internal thiz, KotlinCollectionsList__Internal statusUids, KotlinCollectionsList__Internal categoryUids, KotlinCollectionsList__Internal locationIds, ModelsAssetAssetSortModel__Internal sortModel, KotlinCollectionsList__Internal customAttributes);

                                        /// <summary>
                                        /// U1 marshals the return as a single byte. Without it,
                                        /// bool is marshaled as a four-byte Win32 BOOL, and the
                                        /// three extra bytes would be read as part of the result.
                                        /// </summary>
                                        [return: MarshalAsAttribute(UnmanagedType.U1)]
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate bool Func_Equals(ModelsAssetAssetFilterModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// The list getters return KotlinCollectionsList__Internal
                                        /// handles, not managed collections.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_CategoryUids(ModelsAssetAssetFilterModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_CustomAttributes(ModelsAssetAssetFilterModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_LocationIds(ModelsAssetAssetFilterModel__Internal thiz);

                                        /// <summary>
                                        /// The sort model is returned as a handle struct, not a
                                        /// value copied into managed fields.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetSortModel__Internal Func_Get_SortModel(ModelsAssetAssetFilterModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_StatusUids(ModelsAssetAssetFilterModel__Internal thiz);

                                        /// <summary>
                                        /// The hash code comes back as a plain int, with no handle
                                        /// wrapper.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsAssetAssetFilterModel__Internal thiz);

                                        /// <summary>
                                        /// A string return type would make the marshaler decode the
                                        /// buffer and free it with CoTaskMemFree. IntPtr leaves the
                                        /// pointer untouched for the caller to read.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsAssetAssetFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Func_Type takes no receiver, so it reports something
                                        /// about the type rather than about one instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// The struct has no StructLayout attribute, so it gets C#'s
                                    /// default sequential layout, and field order must match the
                                    /// native table exactly. Every field is one pointer wide, so
                                    /// slot n sits at n times IntPtr.Size. For example, copyPtr is
                                    /// index 18, at byte offset 144 with 8-byte pointers.
                                    /// </summary>
                                    internal struct AssetListModelVTable
                                    {
                                        /// <summary>
                                        /// typePtr is slot zero, and every later offset is counted
                                        /// from it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr assetListModelPtr;
                                        private IntPtr get_AssetDescriptionPtr;
                                        private IntPtr get_CategoryNamePtr;
                                        private IntPtr get_ClientAssetIdPtr;
                                        private IntPtr get_RowIdPtr;
                                        private IntPtr get_StatusColorPtr;
                                        private IntPtr get_StatusIdPtr;
                                        private IntPtr get_StatusLabelPtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// component1 through component8 have no wrapping property
                                        /// but still occupy slots. Removing or reordering them
                                        /// would shift copyPtr, equalsPtr, hashCodePtr and
                                        /// toStringPtr onto the wrong entries.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Type wraps the no-argument slot at the head of the
                                        /// table.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Wraps the constructor slot. The delegate's parameter
                                        /// order is given by Func_AssetListModel below, not by the
                                        /// field order here.
                                        /// </summary>
                                        public Func_AssetListModel AssetListModel => Marshal.GetDelegateForFunctionPointer<Func_AssetListModel>(assetListModelPtr);
                                        public Func_Get_AssetDescription Get_AssetDescription => Marshal.GetDelegateForFunctionPointer<Func_Get_AssetDescription>(get_AssetDescriptionPtr);
                                        public Func_Get_CategoryName Get_CategoryName => Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryName>(get_CategoryNamePtr);
                                        public Func_Get_ClientAssetId Get_ClientAssetId => Marshal.GetDelegateForFunctionPointer<Func_Get_ClientAssetId>(get_ClientAssetIdPtr);
                                        /// <summary>
                                        /// Row id is returned as a KotlinInt__Internal handle
                                        /// rather than an int, matching how the constructor takes
                                        /// it.
                                        /// </summary>
                                        public Func_Get_RowId Get_RowId => Marshal.GetDelegateForFunctionPointer<Func_Get_RowId>(get_RowIdPtr);
                                        public Func_Get_StatusColor Get_StatusColor => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusColor>(get_StatusColorPtr);
                                        public Func_Get_StatusId Get_StatusId => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusId>(get_StatusIdPtr);
                                        public Func_Get_StatusLabel Get_StatusLabel => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusLabel>(get_StatusLabelPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// The parameter order is uid, description, client id,
                                        /// status id, label, color, category name, row id, which
                                        /// differs from the getter order above. Arguments are
                                        /// positional, so swapping two strings would store them in
                                        /// the wrong properties with no error. LPUTF8Str turns each
                                        /// managed string into a null-terminated UTF-8 buffer for
                                        /// the duration of the call, and a null string is passed as
                                        /// a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetListModel__Internal Func_AssetListModel(AssetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientAssetId, AssetStatusUid__Internal statusId, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusLabel, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusColor, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryName, KotlinInt__Internal rowId);

                                        /// <summary>
                                        /// Takes the receiver followed by all eight constructor
                                        /// arguments in the same order, so every value must be
                                        /// supplied again.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetListModel__Internal Func_Copy(ModelsAssetAssetListModel__Internal thiz, AssetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientAssetId, AssetStatusUid__Internal statusId, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusLabel, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusColor, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryName, KotlinInt__Internal rowId);

                                        /// <summary>
                                        /// As with the filter model, the one-byte return marshaling
                                        /// must match the native side's single-byte result.
                                        /// </summary>
                                        [return: MarshalAsAttribute(UnmanagedType.U1)]
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate bool Func_Equals(ModelsAssetAssetListModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// String getters return raw pointers while string inputs
                                        /// are marshaled as UTF-8. Reading a result therefore needs
                                        /// an explicit conversion such as Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AssetDescription(ModelsAssetAssetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CategoryName(ModelsAssetAssetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ClientAssetId(ModelsAssetAssetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinInt__Internal Func_Get_RowId(ModelsAssetAssetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_StatusColor(ModelsAssetAssetListModel__Internal thiz);

                                        /// <summary>
                                        /// Status id and uid come back as their own handle structs,
                                        /// the same types the constructor accepts for them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetStatusUid__Internal Func_Get_StatusId(ModelsAssetAssetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_StatusLabel(ModelsAssetAssetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetUid__Internal Func_Get_Uid(ModelsAssetAssetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsAssetAssetListModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a pointer for the same reason as the filter
                                        /// model's ToString: the marshaler then neither decodes nor
                                        /// frees the buffer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsAssetAssetListModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct AssetSortModelVTable
                                    {
                                        /// <summary>
                                        /// Sequential layout applies here too. These eleven pointer
                                        /// slots come first, followed by the two embedded tables.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Two separate constructor slots, assetSortModelPtr and
                                        /// assetSortModel_Ptr, sit next to each other. Swapping
                                        /// their order would bind each property to the other's
                                        /// function.
                                        /// </summary>
                                        private IntPtr assetSortModelPtr;
                                        private IntPtr assetSortModel_Ptr;
                                        private IntPtr get_OrderPtr;
                                        private IntPtr get_TypePtr;
                                        /// <summary>
                                        /// Like the list model's components, these two have no
                                        /// property but reserve their slots, keeping copyPtr at
                                        /// index 7.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        

                                        /// <summary>
                                        /// serializer is embedded by value, not held as a pointer.
                                        /// Its whole table lies inline after toStringPtr, so its
                                        /// size decides where companion starts.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        

                                        /// <summary>
                                        /// companion is read from the bytes directly after the
                                        /// serializer table, so it depends on SerializerVTable's
                                        /// layout being exact.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Type reads typePtr, while Get_Type reads the separate
                                        /// get_TypePtr slot. Despite the similar names, they are
                                        /// different entries.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_AssetSortModel AssetSortModel => Marshal.GetDelegateForFunctionPointer<Func_AssetSortModel>(assetSortModelPtr);
                                        /// <summary>
                                        /// The trailing underscore tells this constructor slot
                                        /// apart from the one above.
                                        /// </summary>
                                        public Func_AssetSortModel_ AssetSortModel_ => Marshal.GetDelegateForFunctionPointer<Func_AssetSortModel_>(assetSortModel_Ptr);
                                        /// <summary>
                                        /// Get_Order and Get_Type read the sort model's two values.
                                        /// Their delegate types decide how each result is
                                        /// marshaled.
                                        /// </summary>
                                        public Func_Get_Order Get_Order => Marshal.GetDelegateForFunctionPointer<Func_Get_Order>(get_OrderPtr);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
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
