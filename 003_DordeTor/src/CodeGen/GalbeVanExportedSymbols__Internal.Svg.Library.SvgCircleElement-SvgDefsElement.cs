/*
 * Maps native tables of function pointers for two SVG element kinds, circle and defs, and for
 * their serializer and companion objects, onto C# structs whose sequential layout matches the
 * native table slot by slot. Each private IntPtr field holds one entry. A matching public property
 * turns that entry into a typed Cdecl delegate through Marshal.GetDelegateForFunctionPointer, and
 * it does so on every read; the delegate types declared beside them fix each entry's parameters
 * and return type. Instance entries take the object handle as their first argument, named thiz,
 * while constructor, Instance and Type entries take no receiver. Because a table is read as raw
 * memory, the declaration order of the IntPtr fields is the contract: reordering, inserting or
 * removing one shifts every later slot and binds properties to the wrong native function.
 */
using CodeGen;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal unsafe partial struct KotlinNamespace {
            /// <summary>
            /// <para>package &lt;root&gt;</para>
            /// </summary>
            internal unsafe partial struct RootNamespace {
                /// <summary>
                /// <para>package com</para>
                /// </summary>
                internal unsafe partial struct ComNamespace {
                    /// <summary>
                    /// <para>package com.dordetor</para>
                    /// </summary>
                    internal unsafe partial struct DordetorNamespace {
                        /// <summary>
                        /// <para>package com.dordetor.av2foundation</para>
                        /// </summary>
                        internal unsafe partial struct Av2foundationNamespace {
                            /// <summary>
                            /// <para>package com.dordetor.av2foundation.svg</para>
                            /// </summary>
                            internal unsafe partial struct SvgNamespace {
                                /// <summary>
                                /// <para>package com.dordetor.av2foundation.svg.library</para>
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct LibraryNamespace {
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SvgCircleElementVTable {
                                        /// <summary>
                                        /// First slot of the circle table. With
                                        /// LayoutKind.Sequential a field's position is fixed by
                                        /// declaration order, so this field and the ten after it
                                        /// must stay in the order of the native table.
                                        /// </summary>
                                        private IntPtr svgCircleElementPtr;

                                        /// <summary>
                                        /// Entry for the second constructor, read through
                                        /// SvgCircleElement_, which takes only an attributes map.
                                        /// The trailing underscore separates it from the
                                        /// serialization constructor in the slot before.
                                        /// </summary>
                                        private IntPtr svgCircleElement_Ptr;

                                        /// <summary>
                                        /// Entry for reading the element's attributes, wrapped as
                                        /// Func_Get_Attributes and returned as a
                                        /// KotlinCollectionsMap__Internal handle.
                                        /// </summary>
                                        private IntPtr get_AttributesPtr;

                                        /// <summary>
                                        /// Entry for the cx getter. The three geometry slots come
                                        /// in the order cx, cy, r, and the delegates for all three
                                        /// return a float.
                                        /// </summary>
                                        private IntPtr get_CxPtr;

                                        /// <summary>
                                        /// Entry for the cy getter, between cx and r.
                                        /// </summary>
                                        private IntPtr get_CyPtr;

                                        /// <summary>
                                        /// Worked offset: get_RPtr is the sixth pointer field, so
                                        /// it sits five pointer widths past svgCircleElementPtr.
                                        /// That is 40 bytes in a 64-bit process and 20 bytes in a
                                        /// 32-bit one.
                                        /// </summary>
                                        private IntPtr get_RPtr;

                                        /// <summary>
                                        /// Entry for copy, which takes an element and an attributes
                                        /// map and returns an element handle; see Func_Copy.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Entry for the equality function, exposed as KotlinEquals
                                        /// with a one-byte boolean result.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// Entry for the hash function, whose delegate returns a
                                        /// 32-bit int.
                                        /// </summary>
                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Entry for string conversion. Its delegate returns a raw
                                        /// IntPtr rather than a managed string, so the caller has
                                        /// to turn that pointer into text.
                                        /// </summary>
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Last slot of the circle table. It has the same signature
                                        /// as copyPtr (an element and a map in, an element out), so
                                        /// only its position tells the two apart.
                                        /// </summary>
                                        private IntPtr updateAttributesPtr;

                                        /// <summary>
                                        /// Each read calls Marshal.GetDelegateForFunctionPointer
                                        /// again on svgCircleElementPtr. If the slot holds
                                        /// IntPtr.Zero, that call throws ArgumentNullException. A
                                        /// pointer to a function with another signature is not
                                        /// detected here and fails only when the delegate is
                                        /// invoked.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_SvgCircleElement SvgCircleElement {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_SvgCircleElement>(svgCircleElementPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Same conversion for the attributes-only constructor. The
                                        /// returned delegate needs no receiver, because
                                        /// Func_SvgCircleElement_ takes just the map.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_SvgCircleElement_ SvgCircleElement_ {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_SvgCircleElement_>(svgCircleElement_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Getter for the attributes map. Pass the element handle
                                        /// as thiz when invoking the returned delegate.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Get_Attributes Get_Attributes {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Get_Attributes>(get_AttributesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Cx, Cy and R each wrap their own slot with delegate
                                        /// types of identical shape. Swapping two of those pointer
                                        /// fields would still compile and would silently return the
                                        /// wrong coordinate.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Get_Cx Get_Cx {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Get_Cx>(get_CxPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for cy, built from get_CyPtr.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Get_Cy Get_Cy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Get_Cy>(get_CyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for the radius r, built from get_RPtr.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Get_R Get_R {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Get_R>(get_RPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Copy delegate built from copyPtr. The caller receives
                                        /// the resulting element only through the return value.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinEquals rather than Equals, so it does not
                                        /// clash with the object.Equals method the struct inherits.
                                        /// Equality is decided by the native entry, not by .NET
                                        /// equality.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinHashCode for the same reason. The struct's
                                        /// inherited GetHashCode does not call this entry.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// KotlinToString likewise stands apart from
                                        /// object.ToString. Invoking it gives an IntPtr, not a
                                        /// string.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for updateAttributes, the last property of the
                                        /// circle table. It takes the element as thiz plus a new
                                        /// attributes map, and returns an element handle.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_UpdateAttributes UpdateAttributes {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.Func_UpdateAttributes>(updateAttributesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Cdecl on each of these delegates makes the caller pop
                                        /// the arguments. A convention that differs from the native
                                        /// function would corrupt the stack on 32-bit x86.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgCircleElement__Internal Func_Copy(Av2foundationSvgLibrarySvgCircleElement__Internal thiz, KotlinCollectionsMap__Internal attributes);

                                        /// <summary>
                                        /// MarshalAs U1 reads the return value as a single byte:
                                        /// zero is false and any other value is true. Without it,
                                        /// bool would be marshaled as a four-byte value and read
                                        /// bits beyond the native result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgCircleElement__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the attributes as a
                                        /// KotlinCollectionsMap__Internal handle. Func_Copy,
                                        /// Func_UpdateAttributes and both constructors accept this
                                        /// same handle type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgCircleElement__Internal thiz);

                                        /// <summary>
                                        /// The geometry getters return float, a 32-bit value, so
                                        /// the native function must return that same width.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Cx(Av2foundationSvgLibrarySvgCircleElement__Internal thiz);

                                        /// <summary>
                                        /// Same shape as Func_Get_Cx; only the slot it is built
                                        /// from differs.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Cy(Av2foundationSvgLibrarySvgCircleElement__Internal thiz);

                                        /// <summary>
                                        /// Radius getter, with the same float shape as the two
                                        /// centre getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_R(Av2foundationSvgLibrarySvgCircleElement__Internal thiz);

                                        /// <summary>
                                        /// The hash result is a 32-bit signed int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgCircleElement__Internal thiz);

                                        /// <summary>
                                        /// Constructor entry taking seen1, an attributes map and a
                                        /// serialization constructor marker. Unlike the instance
                                        /// entries, it takes no thiz and returns the new element
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgCircleElement__Internal Func_SvgCircleElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Constructor entry taking only the attributes map, and
                                        /// returning the new element handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgCircleElement__Internal Func_SvgCircleElement_(KotlinCollectionsMap__Internal attributes);

                                        /// <summary>
                                        /// Returns an IntPtr, so converting the result to a string
                                        /// and freeing it are left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationSvgLibrarySvgCircleElement__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments and returns an IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Same parameter and return types as Func_Copy. The two
                                        /// are kept apart only as separate delegate types bound to
                                        /// separate slots.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgCircleElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgCircleElement__Internal thiz, KotlinCollectionsMap__Internal attributes);

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct SerializerVTable {
                                            /// <summary>
                                            /// First slot of the circle serializer table. Its six
                                            /// fields follow the same declaration-order rule as the
                                            /// outer table.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Entry returning the serializer object itself, with
                                            /// no arguments, through Func_Instance.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Entry for the serializer's descriptor getter.
                                            /// </summary>
                                            private IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Entry for childSerializers, which returns a
                                            /// KotlinArray__Internal handle.
                                            /// </summary>
                                            private IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// Entry for deserialize, which reads a circle element
                                            /// through a decoder.
                                            /// </summary>
                                            private IntPtr deserializePtr;

                                            /// <summary>
                                            /// Entry for serialize, which writes a circle element
                                            /// through an encoder and returns nothing.
                                            /// </summary>
                                            private IntPtr serializePtr;

                                            /// <summary>
                                            /// Type delegate built from typePtr. It is invoked with
                                            /// no arguments and yields an IntPtr.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Type Type {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Instance gives the serializer handle that every
                                            /// other entry in this table except Type needs as its
                                            /// thiz argument. Call it before Get_Descriptor,
                                            /// ChildSerializers, Deserialize or Serialize.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Instance Instance {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Descriptor getter; pass the handle obtained from
                                            /// Instance.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// ChildSerializers delegate; it too takes the
                                            /// serializer handle from Instance.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_ChildSerializers ChildSerializers {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Deserialize delegate. The element it builds comes
                                            /// back as the return value.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Deserialize Deserialize {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Serialize delegate. It returns void, so all output
                                            /// goes through the encoder argument.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Serialize Serialize {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the child serializers as a single
                                            /// KotlinArray__Internal handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgCircleElementSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes the serializer and a decoder handle, and
                                            /// returns a circle element handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgCircleElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgCircleElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Returns the descriptor as a
                                            /// KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgCircleElementSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes no parameters and returns the circle
                                            /// serializer handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgCircleElementSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// The argument order is serializer, then encoder, then
                                            /// the element to write.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgCircleElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgCircleElement__Internal value);

                                            /// <summary>
                                            /// The serializer's own Type shape: no arguments and an
                                            /// IntPtr result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct CompanionVTable {
                                            /// <summary>
                                            /// First slot of the circle companion table. Its three
                                            /// slots must keep the order of the native companion
                                            /// table.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Entry returning the companion object handle.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Entry through which the companion hands out a
                                            /// serializer.
                                            /// </summary>
                                            private IntPtr serializerPtr;

                                            /// <summary>
                                            /// Type delegate for the companion, built from typePtr.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.CompanionVTable.Func_Type Type {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.CompanionVTable.Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Instance delegate. Its result is the thiz argument
                                            /// that Serializer expects.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.CompanionVTable.Func_Instance Instance {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Serializer delegate. The result is typed as the
                                            /// general KotlinxSerializationKSerializer__Internal
                                            /// handle, not as the circle-specific serializer handle
                                            /// used by SerializerVTable.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.CompanionVTable.Func_Serializer Serializer {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgCircleElementVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes no parameters and returns the companion
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgCircleElementCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Takes the companion handle and returns a KSerializer
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgCircleElementCompanion__Internal thiz);

                                            /// <summary>
                                            /// Takes no arguments and returns an IntPtr.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SvgDefsElementVTable {
                                        /// <summary>
                                        /// The defs table starts with typePtr, so its slots do not
                                        /// line up with the circle table's, even where the names
                                        /// match. For example, get_AttributesPtr is the fourth
                                        /// field here but the third in the circle table.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Serialization constructor entry, read through
                                        /// SvgDefsElement.
                                        /// </summary>
                                        private IntPtr svgDefsElementPtr;

                                        /// <summary>
                                        /// Second constructor entry, read through SvgDefsElement_.
                                        /// </summary>
                                        private IntPtr svgDefsElement_Ptr;

                                        /// <summary>
                                        /// Entry for the attributes getter of a defs element.
                                        /// </summary>
                                        private IntPtr get_AttributesPtr;

                                        /// <summary>
                                        /// Entry for the children getter, a slot the circle table
                                        /// does not have.
                                        /// </summary>
                                        private IntPtr get_ChildrenPtr;

                                        /// <summary>
                                        /// component1 and component2 have no property in this
                                        /// struct, yet they still take up slots. Removing either
                                        /// would shift copyPtr and every slot after it.
                                        /// </summary>
                                        private IntPtr component1;

                                        /// <summary>
                                        /// Second of the two component slots; it holds copyPtr at
                                        /// its place in the table.
                                        /// </summary>
                                        private IntPtr component2;

                                        /// <summary>
                                        /// Entry for copy of a defs element.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Entry for equality, read through KotlinEquals.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// Entry for the hash function, read through
                                        /// KotlinHashCode.
                                        /// </summary>
                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Entry for string conversion, read through
                                        /// KotlinToString.
                                        /// </summary>
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Entry for replacing attributes, read through
                                        /// UpdateAttributes.
                                        /// </summary>
                                        private IntPtr updateAttributesPtr;

                                        /// <summary>
                                        /// Entry for replacing children, the last pointer slot
                                        /// before the embedded tables.
                                        /// </summary>
                                        private IntPtr updateChildrenPtr;

                                        /// <summary>
                                        /// The serializer table is embedded by value, not held as a
                                        /// pointer. Its pointer fields therefore continue directly
                                        /// after updateChildrenPtr in the same block of memory.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable serializer;

                                        /// <summary>
                                        /// Companion table, also embedded by value right after
                                        /// serializer. The size of SerializerVTable therefore
                                        /// decides where companion begins.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// Type delegate built from typePtr, the first slot of the
                                        /// defs table.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for the serialization constructor of defs
                                        /// elements.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_SvgDefsElement SvgDefsElement {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_SvgDefsElement>(svgDefsElementPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for the second defs constructor.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_SvgDefsElement_ SvgDefsElement_ {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_SvgDefsElement_>(svgDefsElement_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for the attributes getter; invoke it with the
                                        /// defs element as receiver.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Get_Attributes Get_Attributes {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Get_Attributes>(get_AttributesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for the children getter, built from
                                        /// get_ChildrenPtr.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Get_Children Get_Children {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Get_Children>(get_ChildrenPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Copy delegate for defs elements, built from copyPtr,
                                        /// which lies two slots past get_ChildrenPtr because of
                                        /// component1 and component2.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// KotlinEquals for defs, named so that it does not clash
                                        /// with the inherited object.Equals.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// KotlinHashCode for defs; the struct's inherited
                                        /// GetHashCode does not call it.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// KotlinToString for defs, kept apart from
                                        /// object.ToString.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for updating attributes of a defs element.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_UpdateAttributes UpdateAttributes {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_UpdateAttributes>(updateAttributesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for updating children, built from
                                        /// updateChildrenPtr.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_UpdateChildren UpdateChildren {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.Func_UpdateChildren>(updateChildrenPtr);
                                            }
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct SerializerVTable {
                                            /// <summary>
                                            /// First slot of the defs serializer table. Because
                                            /// this struct is embedded in SvgDefsElementVTable, its
                                            /// field order affects the outer table as well.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Entry returning the defs serializer object itself.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Entry for the defs serializer's descriptor getter.
                                            /// </summary>
                                            private IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Entry for the defs serializer's child serializers.
                                            /// </summary>
                                            private IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// Entry for deserialize. It occupies a slot even
                                            /// though no property reads it, and it keeps
                                            /// serializePtr and the embedded companion in place.
                                            /// </summary>
                                            private IntPtr deserializePtr;

                                            /// <summary>
                                            /// Entry for serialize, the last slot of the embedded
                                            /// serializer table. companion begins right after it.
                                            /// </summary>
                                            private IntPtr serializePtr;

                                            /// <summary>
                                            /// Type delegate built from typePtr of the defs
                                            /// serializer.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Type Type {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Instance delegate, yielding the defs serializer
                                            /// handle.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Instance Instance {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Descriptor delegate for the defs serializer.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// ChildSerializers delegate for the defs serializer.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_ChildSerializers ChildSerializers {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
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
