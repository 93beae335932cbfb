/*
 * Describes the native function table for the sort order: four pointers for its own entries,
 * followed by three embedded tables for ascending, companion and descending. Each property turns a
 * stored address into a Cdecl delegate with Marshal.GetDelegateForFunctionPointer at the moment it
 * is read. Every embedded table has an Instance entry with no receiver, and its result is the thiz
 * argument of that table's two serializer entries, so Instance is called first. Both constructors
 * take the value as a UTF-8 string, while Get_Value returns its text as a raw pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct AssetNamespace
                                {
                                    internal unsafe partial struct AssetSortOrderVTable
                                    {
                                        /// <summary>
                                        /// Field order is the memory layout. With 8-byte pointers,
                                        /// the four entry pointers fill offsets 0 to 31; the
                                        /// embedded ascending table (four pointers) starts at 32,
                                        /// companion at 64 and descending at 96, 128 bytes in all.
                                        /// With 4-byte pointers every figure halves. Inserting or
                                        /// moving a field shifts every later offset.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Address of the seen1 constructor form. The plain form's
                                        /// pointer follows immediately, and both slots must keep
                                        /// that order to match the table.
                                        /// </summary>
                                        private System.IntPtr assetSortOrderPtr;
                                        /// <summary>
                                        /// Address of the plain constructor that takes only the
                                        /// string value.
                                        /// </summary>
                                        private System.IntPtr assetSortOrder_Ptr;
                                        /// <summary>
                                        /// Last of the four direct pointers; the embedded tables
                                        /// begin right after it.
                                        /// </summary>
                                        private System.IntPtr get_ValuePtr;
                                        /// <summary>
                                        /// Embedded by value, not stored as a pointer to a separate
                                        /// table. Its four pointers are therefore copied along with
                                        /// this struct, and its size adds to the offsets of the
                                        /// fields after it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.AscendingVTable ascending;
                                        /// <summary>
                                        /// Sits between ascending and descending, so its
                                        /// four-pointer table must lie between theirs in memory
                                        /// too.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// Final embedded table. With 8-byte pointers it covers
                                        /// bytes 96 to 127 of this struct.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.DescendingVTable descending;
                                        /// <summary>
                                        /// Throws ArgumentNullException if typePtr is zero. It
                                        /// builds a fresh delegate on every read, so callers that
                                        /// call it often can keep the delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps the seen1 constructor form. The string argument of
                                        /// the resulting delegate is converted to UTF-8 on every
                                        /// call.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.Func_AssetSortOrder AssetSortOrder
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.Func_AssetSortOrder>(assetSortOrderPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps the plain constructor. Both forms return the same
                                        /// handle type, so callers can use either result alike.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.Func_AssetSortOrder_ AssetSortOrder_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.Func_AssetSortOrder_>(assetSortOrder_Ptr);
                                            }
                                        }
                                        /// <summary>
                                        /// The delegate takes an order handle and returns a pointer
                                        /// to the value text, not a managed string.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.Func_Get_Value Get_Value
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.Func_Get_Value>(get_ValuePtr);
                                            }
                                        }
                                        internal unsafe partial struct AscendingVTable
                                        {
                                            /// <summary>
                                            /// Four pointers in the order Type, Instance,
                                            /// Serializer, Serializer_, at offsets 0, 8, 16 and 24
                                            /// with 8-byte pointers. The companion and descending
                                            /// tables have the same four-slot shape, which is why
                                            /// each takes 32 bytes in the enclosing layout.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr serializerPtr;
                                            private System.IntPtr serializer_Ptr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.AscendingVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.AscendingVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Reading this property does not call native code;
                                            /// only invoking the returned delegate does.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.AscendingVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.AscendingVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps the serializer entry without type arguments.
                                            /// Its single parameter is the handle Instance returns.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.AscendingVTable.Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.AscendingVTable.Func_Serializer>(serializerPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Same receiver as Serializer, plus an array handle of
                                            /// type-parameter serializers; see Func_Serializer_
                                            /// below.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.AscendingVTable.Func_Serializer_ Serializer_
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.AscendingVTable.Func_Serializer_>(serializer_Ptr);
                                                }
                                            }
                                            /// <summary>
                                            /// Takes nothing and yields the ascending handle that
                                            /// both serializer delegates below need as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetSortOrderAscending__Internal Func_Instance
                                            (
                                            );
    
                                            /// <summary>
                                            /// Returns the general KSerializer handle type, the
                                            /// same type the companion and descending tables
                                            /// return.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer
                                            (
                                                ModelsAssetAssetSortOrderAscending__Internal thiz
                                            );
    
                                            /// <summary>
                                            /// Overload with an extra KotlinArray handle of
                                            /// type-parameter serializers. The array passes as an
                                            /// opaque handle; its length and element types are not
                                            /// checked on this side.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer_
                                            (
                                                ModelsAssetAssetSortOrderAscending__Internal thiz,
                                                KotlinArray__Internal typeParamsSerializers
                                            );
    
                                            /// <summary>
                                            /// Signature shared by every Type entry in this file:
                                            /// no arguments and a raw pointer result that the
                                            /// marshaller does not convert.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type
                                            (
                                            );
                                        }
                                        internal unsafe partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Four slots in the same order as the ascending table:
                                            /// Type, Instance, Serializer, Serializer_. Keeping the
                                            /// shapes identical keeps each embedded table at 32
                                            /// bytes with 8-byte pointers.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr serializerPtr;
                                            private System.IntPtr serializer_Ptr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.CompanionVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Yields the companion receiver. Its handle type
                                            /// differs from the ascending and descending handles,
                                            /// so those cannot be passed to this table's serializer
                                            /// delegates.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Returns a serializer handle reached through the
                                            /// companion, one of three routes in this struct to a
                                            /// KSerializer handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.CompanionVTable.Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Type-parameter variant of the companion's serializer
                                            /// entry. It takes the same array handle as the
                                            /// ascending and descending variants.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.CompanionVTable.Func_Serializer_ Serializer_
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.CompanionVTable.Func_Serializer_>(serializer_Ptr);
                                                }
                                            }
                                            /// <summary>
                                            /// No receiver parameter: this is the only way in this
                                            /// table to get the companion handle the two serializer
                                            /// entries require.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetSortOrderCompanion__Internal Func_Instance
                                            (
                                            );
    
                                            /// <summary>
                                            /// Takes the companion handle as its only argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer
                                            (
                                                ModelsAssetAssetSortOrderCompanion__Internal thiz
                                            );
    
                                            /// <summary>
                                            /// The companion handle comes first, then the array of
                                            /// type-parameter serializers, in the same order as the
                                            /// other two tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer_
                                            (
                                                ModelsAssetAssetSortOrderCompanion__Internal thiz,
                                                KotlinArray__Internal typeParamsSerializers
                                            );
    
                                            /// <summary>
                                            /// Declared separately per nested struct, so each Type
                                            /// property wraps an address into its own table's
                                            /// delegate type.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type
                                            (
                                            );
                                        }
                                        internal unsafe partial struct DescendingVTable
                                        {
                                            /// <summary>
                                            /// Last four-slot table, using the same order of
                                            /// entries: Type at 0, Instance at 8, Serializer at 16,
                                            /// Serializer_ at 24 with 8-byte pointers.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr serializerPtr;
                                            private System.IntPtr serializer_Ptr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.DescendingVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.DescendingVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Yields the descending handle that this table's
                                            /// Serializer and Serializer_ delegates need as their
                                            /// first argument.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.DescendingVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.DescendingVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps the descending serializer entry without type
                                            /// arguments, the counterpart of the ascending table's
                                            /// Serializer.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.DescendingVTable.Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.DescendingVTable.Func_Serializer>(serializerPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps the descending serializer entry that also
                                            /// takes an array of type-parameter serializers.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.DescendingVTable.Func_Serializer_ Serializer_
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortOrderVTable.DescendingVTable.Func_Serializer_>(serializer_Ptr);
                                                }
                                            }
                                            /// <summary>
                                            /// Returns the descending handle type, which is
                                            /// distinct from the ascending and companion handle
                                            /// types.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetSortOrderDescending__Internal Func_Instance
                                            (
                                            );
    
                                            /// <summary>
                                            /// The receiver must be the descending handle; an
                                            /// ascending handle does not match this parameter type.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer
                                            (
                                                ModelsAssetAssetSortOrderDescending__Internal thiz
                                            );
    
                                            /// <summary>
                                            /// Same shape as the ascending and companion variants:
                                            /// receiver first, then the array handle of
                                            /// type-parameter serializers.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer_
                                            (
                                                ModelsAssetAssetSortOrderDescending__Internal thiz,
                                                KotlinArray__Internal typeParamsSerializers
                                            );
    
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type
                                            (
                                            );
                                        }
                                        /// <summary>
                                        /// With one property, seen1 in kotlinx.serialization's
                                        /// convention has bit 0 set when value was read, so 1 means
                                        /// present and 0 means absent. For the call, the string is
                                        /// copied into a null-terminated UTF-8 buffer that is freed
                                        /// afterwards, so the native side must not keep that
                                        /// pointer. A null string passes a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetSortOrder__Internal Func_AssetSortOrder
                                        (
                                            int seen1,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string value,
                                            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
                                        );

                                        /// <summary>
                                        /// Plain constructor taking only the value. It converts the
                                        /// string the same way as the seen1 form, and the same
                                        /// buffer lifetime applies.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetSortOrder__Internal Func_AssetSortOrder_
                                        (
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string value
                                        );

                                        /// <summary>
                                        /// Returns the value as a raw pointer rather than through
                                        /// LPUTF8Str, so the marshaller neither decodes nor frees
                                        /// it; the caller reads the UTF-8 text and handles its
                                        /// release.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Value
                                        (
                                            ModelsAssetAssetSortOrder__Internal thiz
                                        );

                                        /// <summary>
                                        /// Table-level Type entry with the same signature as the
                                        /// nested tables' Func_Type, declared here so the outer
                                        /// Type property has its own delegate type.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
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
