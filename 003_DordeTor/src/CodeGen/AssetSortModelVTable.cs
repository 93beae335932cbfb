/*
 * Exposes native function tables for the sort model, its serializer and its companion as structs
 * of raw function pointers, and turns each pointer into a callable Cdecl delegate only when its
 * property is read. Fields hold addresses in table order, and every property wraps one field with
 * Marshal.GetDelegateForFunctionPointer. To use the serializer, call Instance first to get a
 * receiver handle, then pass that handle as thiz to Get_Descriptor, ChildSerializers, Deserialize
 * or Serialize. The top-level delegates give the signatures of the model's constructors,
 * accessors, copy, equality, hashing and text form.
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
                                    internal unsafe partial struct AssetSortModelVTable
                                    {
                                        internal unsafe partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Structs default to sequential layout, so these
                                            /// fields are read in declaration order and that order
                                            /// must match the native table. With 8-byte pointers,
                                            /// typePtr is at offset 0, instancePtr at 8,
                                            /// get_DescriptorPtr at 16, childSerializersPtr at 24,
                                            /// deserializePtr at 32 and serializePtr at 40, 48
                                            /// bytes in all (24 with 4-byte pointers). Swapping two
                                            /// fields makes a property wrap the wrong function.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Address of the entry that yields the serializer
                                            /// receiver. Nothing in this declaration writes it, so
                                            /// its value comes from the memory the struct was read
                                            /// from.
                                            /// </summary>
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_DescriptorPtr;
                                            private System.IntPtr childSerializersPtr;
                                            private System.IntPtr deserializePtr;
                                            private System.IntPtr serializePtr;
                                            /// <summary>
                                            /// Each read builds the delegate again from typePtr.
                                            /// Marshal.GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException for a zero pointer, so a table
                                            /// that was never filled fails when the property is
                                            /// read, not later when the delegate is called.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    // The generic overload fixes the delegate type, and
                                                    // the Cdecl attribute on that type tells the
                                                    // marshaller how to call the address.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    // The delegate returned here takes no arguments. Its
                                                    // result is the receiver that Get_Descriptor,
                                                    // ChildSerializers, Deserialize and Serialize take
                                                    // as their first parameter, so call it before any of
                                                    // them.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    // Yields an opaque descriptor handle that the
                                                    // marshaller passes through unchanged, not a managed
                                                    // description object.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    // The result is a KotlinArray handle. Its length and
                                                    // elements are decided on the native side and are
                                                    // not read or checked here.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    // Deserialize and Serialize are a pair through the
                                                    // same receiver: one reads a model from a decoder
                                                    // handle, the other writes a model to an encoder
                                                    // handle.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                }
                                            }
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Every delegate in these tables uses Cdecl, which has
                                            /// to match how the native functions were exported. On
                                            /// 32-bit x86 a mismatch unbalances the stack on
                                            /// return.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers
                                            (
                                                ModelsAssetAssetSortModelSerializer__Internal thiz
                                            );
    
                                            /// <summary>
                                            /// Takes the serializer receiver first, like every
                                            /// instance entry in this table, then the decoder
                                            /// handle, and returns a model handle. Both arguments
                                            /// pass by value as handles.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetSortModel__Internal Func_Deserialize
                                            (
                                                ModelsAssetAssetSortModelSerializer__Internal thiz,
                                                KotlinxSerializationEncodingDecoder__Internal decoder
                                            );
    
                                            /// <summary>
                                            /// Needs only the receiver. The descriptor handle it
                                            /// returns is distinct from the serializer handle and
                                            /// cannot stand in for it.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor
                                            (
                                                ModelsAssetAssetSortModelSerializer__Internal thiz
                                            );
    
                                            /// <summary>
                                            /// Has no receiver parameter, which makes it the entry
                                            /// point into this table; the other four instance
                                            /// entries cannot be called until it has produced a
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetSortModelSerializer__Internal Func_Instance
                                            (
                                            );
    
                                            /// <summary>
                                            /// Returns void, so a native failure cannot be reported
                                            /// through a return value here. The model to write goes
                                            /// last, after the receiver and the encoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize
                                            (
                                                ModelsAssetAssetSortModelSerializer__Internal thiz,
                                                KotlinxSerializationEncodingEncoder__Internal encoder,
                                                ModelsAssetAssetSortModel__Internal value
                                            );
    
                                            /// <summary>
                                            /// Returns a raw pointer rather than a managed type, so
                                            /// the marshaller does no conversion; interpreting and
                                            /// releasing what it points to is up to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type
                                            (
                                            );
                                        }
                                        internal unsafe partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Three pointers in sequence, at offsets 0, 8 and 16
                                            /// with 8-byte pointers (24 bytes in all). This table
                                            /// has no read or write entries, only a way to reach a
                                            /// serializer.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr serializerPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.CompanionVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Reaching a serializer through the companion takes
                                            /// two calls: Instance yields the companion handle,
                                            /// then this delegate, called with that handle, returns
                                            /// a KSerializer handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.CompanionVTable.Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortModelVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                }
                                            }
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetSortModelCompanion__Internal Func_Instance
                                            (
                                            );
    
                                            /// <summary>
                                            /// Returns the general KSerializer handle type, which
                                            /// differs from the receiver type SerializerVTable's
                                            /// delegates take, so the two are not interchangeable
                                            /// as declared.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer
                                            (
                                                ModelsAssetAssetSortModelCompanion__Internal thiz
                                            );
    
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type
                                            (
                                            );
                                        }
                                        /// <summary>
                                        /// Signature of the deserializing constructor. In
                                        /// kotlinx.serialization's convention, seen1 is a bitmask
                                        /// of the properties that were read, one bit per property
                                        /// in declaration order. With order and type both present
                                        /// it is 0b11 = 3; with only order it is 1. The marker
                                        /// argument serves only to select this form.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetSortModel__Internal Func_AssetSortModel
                                        (
                                            int seen1,
                                            ModelsAssetAssetSortOrder__Internal order,
                                            ModelsAssetAssetSortType__Internal type,
                                            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
                                        );

                                        /// <summary>
                                        /// Plain constructor form taking both properties directly.
                                        /// The trailing underscore keeps its name apart from the
                                        /// seen1 form, since two delegate types in one scope cannot
                                        /// share a name.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetSortModel__Internal Func_AssetSortModel_
                                        (
                                            ModelsAssetAssetSortOrder__Internal order,
                                            ModelsAssetAssetSortType__Internal type
                                        );

                                        /// <summary>
                                        /// Takes the receiver plus a complete set of replacement
                                        /// values. The signature has no optional parameters, so
                                        /// both order and type must be passed even when only one
                                        /// changes.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetSortModel__Internal Func_Copy
                                        (
                                            ModelsAssetAssetSortModel__Internal thiz,
                                            ModelsAssetAssetSortOrder__Internal order,
                                            ModelsAssetAssetSortType__Internal type
                                        );

                                        /// <summary>
                                        /// MarshalAs U1 reads the result as one byte. Without it,
                                        /// bool returns marshal as a four-byte Win32 BOOL, and
                                        /// stray bits above the low byte could turn a native false
                                        /// into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        [return : MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals
                                        (
                                            ModelsAssetAssetSortModel__Internal thiz,
                                            KotlinAny__Internal other
                                        );

                                        /// <summary>
                                        /// Returns the order property as a handle of the order
                                        /// type, the same type the constructors and Copy accept.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetSortOrder__Internal Func_Get_Order
                                        (
                                            ModelsAssetAssetSortModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Counterpart of Get_Order for the type property, also
                                        /// returned as a handle rather than a managed value.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetSortType__Internal Func_Get_Type
                                        (
                                            ModelsAssetAssetSortModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Returns a plain 32-bit int, which needs no marshalling
                                        /// conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode
                                        (
                                            ModelsAssetAssetSortModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Returned as IntPtr rather than string, so the marshaller
                                        /// neither decodes nor frees the memory. The caller must
                                        /// read the text with a matching decoder and release it
                                        /// however the native side requires.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString
                                        (
                                            ModelsAssetAssetSortModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Parameterless form, returning a raw pointer the same way
                                        /// as the Type entries of the nested tables.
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
