/*
 * Gives managed code typed access to native SVG line element functions, which are held as raw
 * function pointers in vtable structs. Each property reads one private pointer slot and wraps it
 * with Marshal.GetDelegateForFunctionPointer in the matching cdecl delegate type. The caller then
 * invokes that delegate with opaque handle structs such as the element, an attribute map, an
 * encoder or a decoder. The nested SerializerVTable and CompanionVTable repeat the pattern for the
 * serializer and companion objects, and in each of them Instance yields the handle that the
 * table's other functions take as thiz. No getter caches its result, so every property read
 * repeats the conversion.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace {
            internal unsafe partial struct RootNamespace {
                internal unsafe partial struct ComNamespace {
                    internal unsafe partial struct DordetorNamespace {
                        internal unsafe partial struct Av2foundationNamespace {
                            internal unsafe partial struct SvgNamespace {
                                internal unsafe partial struct LibraryNamespace {
                                    internal unsafe partial struct SvgLineElementVTable {
                                        /// <summary>
                                        /// Wraps the copyPtr slot as a Func_Copy delegate. Invoking
                                        /// it passes an element handle and an attribute map, and
                                        /// another element handle comes back.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_Copy Copy
                                        {
                                            // The getter stores nothing, so each read converts the
                                            // pointer again. A caller that invokes the function
                                            // many times can keep the returned delegate instead of
                                            // rereading the property.
                                            get
                                            {
                                                // GetDelegateForFunctionPointer throws
                                                // ArgumentNullException when the slot holds zero, so
                                                // reading the property before the table is filled
                                                // fails here rather than at call time.
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_Copy>(this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// A property named Equals would hide the inherited
                                        /// object.Equals method, and the KotlinEquals name leaves
                                        /// that method in place. The property wraps equalsPtr as a
                                        /// Func_Equals.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps hashCodePtr. The native 32-bit hash is reached
                                        /// only through this property, and the struct's own
                                        /// GetHashCode does not call it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps toStringPtr. The delegate returns a raw nint
                                        /// rather than a string, so reading anything from it is
                                        /// left to the caller.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_ToString>(this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps updateAttributesPtr. It has the same shape as
                                        /// Copy: it takes the element and an attribute map and
                                        /// returns an element handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_UpdateAttributes UpdateAttributes
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.Func_UpdateAttributes>(this.updateAttributesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Cdecl tells the marshaler how the native function
                                        /// receives its arguments and who clears the stack. It has
                                        /// to match the native side, or on x86 the stack is left
                                        /// unbalanced after each call.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgLineElement__Internal Func_Copy(Av2foundationSvgLibrarySvgLineElement__Internal thiz, KotlinCollectionsMap__Internal attributes);

                                        /// <summary>
                                        /// U1 return marshaling reads the native result as a single
                                        /// byte, with any nonzero value meaning true. Without it,
                                        /// bool would be marshaled as a four-byte value and would
                                        /// include bytes the native function never set.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgLineElement__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the attribute map handle of the element passed
                                        /// as thiz.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgLineElement__Internal thiz);

                                        /// <summary>
                                        /// Returns a float for the element handle. Float is
                                        /// blittable, so the value crosses the boundary without
                                        /// conversion.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_X1(Av2foundationSvgLibrarySvgLineElement__Internal thiz);

                                        /// <summary>
                                        /// Func_Get_X2, Func_Get_Y1 and Func_Get_Y2 share
                                        /// Func_Get_X1's shape. A pointer bound to the wrong one of
                                        /// the four would still convert without error and would
                                        /// only return a different value.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_X2(Av2foundationSvgLibrarySvgLineElement__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Y1(Av2foundationSvgLibrarySvgLineElement__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Y2(Av2foundationSvgLibrarySvgLineElement__Internal thiz);

                                        /// <summary>
                                        /// Returns the native 32-bit hash of the element handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgLineElement__Internal thiz);

                                        /// <summary>
                                        /// Like Func_SvgLineElement_, it takes no thiz and yields a
                                        /// new element handle. It also needs seen1 and a
                                        /// serialization constructor marker handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgLineElement__Internal Func_SvgLineElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Builds an element handle from an attribute map alone.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgLineElement__Internal Func_SvgLineElement_(KotlinCollectionsMap__Internal attributes);

                                        /// <summary>
                                        /// Returns a pointer-sized value with no string marshaling
                                        /// applied.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(Av2foundationSvgLibrarySvgLineElement__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments, so it can be called before any
                                        /// element handle exists.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        /// <summary>
                                        /// Matches Func_Copy's signature exactly, so the two
                                        /// delegate types differ only in name and in the slot they
                                        /// are bound to.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgLineElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgLineElement__Internal thiz, KotlinCollectionsMap__Internal attributes);

                                        /// <summary>
                                        /// Function table for the element's serializer. The fields
                                        /// are pointer-sized and laid out in declaration order, so
                                        /// on a 64-bit process typePtr sits at offset 0,
                                        /// instancePtr at 8 and serializePtr at 40, for 48 bytes in
                                        /// all (24 bytes on 32-bit).
                                        /// </summary>
                                        internal unsafe struct SerializerVTable {
                                            /// <summary>
                                            /// Reordering or inserting fields here moves every
                                            /// later slot, and each property would then read
                                            /// another function's pointer.
                                            /// </summary>
                                            private nint typePtr;

                                            private nint instancePtr;

                                            private nint get_DescriptorPtr;

                                            private nint childSerializersPtr;

                                            private nint deserializePtr;

                                            private nint serializePtr;

                                            /// <summary>
                                            /// Wraps typePtr as this table's own Func_Type, which
                                            /// needs no serializer handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    // Like every getter in these tables, it throws
                                                    // ArgumentNullException if its slot is still zero.
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Instance returns the serializer handle that
                                            /// ChildSerializers, Get_Descriptor, Deserialize and
                                            /// Serialize all take as thiz, so it is the first call
                                            /// to make.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps get_DescriptorPtr. The delegate returns a
                                            /// serial descriptor handle for the serializer passed
                                            /// as thiz.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps childSerializersPtr. The delegate returns an
                                            /// array handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps deserializePtr. The delegate reads through a
                                            /// decoder handle and returns a new element handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps serializePtr. The delegate writes the given
                                            /// element through an encoder handle and returns
                                            /// nothing.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                                }
                                            }

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgLineElementSerializer__Internal thiz);

                                            /// <summary>
                                            /// Data comes in through the decoder and leaves as an
                                            /// element handle, and no existing element is passed
                                            /// in.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgLineElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgLineElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgLineElementSerializer__Internal thiz);

                                            /// <summary>
                                            /// Parameterless, so this is how a caller first obtains
                                            /// the serializer handle.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgLineElementSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Void return: whatever the call produces goes through
                                            /// the encoder handle the caller supplied.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgLineElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgLineElement__Internal value);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Function table for the element's companion. It has three
                                        /// pointer-sized slots in declaration order, at offsets 0,
                                        /// 8 and 16 on a 64-bit process, or 0, 4 and 8 on 32-bit.
                                        /// </summary>
                                        internal unsafe struct CompanionVTable {
                                            private nint typePtr;

                                            private nint instancePtr;

                                            private nint serializerPtr;

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.CompanionVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Instance gives the companion handle, and passing
                                            /// that handle to Serializer returns a KSerializer
                                            /// handle, so the two calls run in that order.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps serializerPtr. The result is typed as a
                                            /// general KSerializer handle, not as the
                                            /// SerializerVTable's own serializer handle type.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.CompanionVTable.Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgLineElementVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
                                                }
                                            }

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgLineElementCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Takes as thiz the companion handle that
                                            /// Func_Instance returns.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgLineElementCompanion__Internal thiz);

                                            /// <summary>
                                            /// Declared apart from the outer and serializer
                                            /// Func_Type, so each table's Type property returns its
                                            /// own nested delegate type even though all three have
                                            /// the same shape.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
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
}
