/*
 * Describes the native entry points for two SVG element types, their serializers and their
 * companions as structs of raw function pointers, and turns each pointer into a callable delegate.
 * Each VTable struct holds IntPtr fields, and a read-only property wraps a field with
 * Marshal.GetDelegateForFunctionPointer to produce the Cdecl delegate type declared beside it.
 * Objects cross the boundary as opaque __Internal handle types, and where an entry has a receiver
 * it comes first as thiz. A caller reads a table, takes a property such as Instance or
 * SvgPolygonElement_, invokes it, and passes the returned handle into other entries of the same
 * table. Nested Serializer and Companion tables are stored inline in their parent struct, so their
 * pointers follow the parent's own.
 */
using System;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct SvgNamespace {
                                internal partial struct LibraryNamespace {
                                    internal partial struct SvgPathElementVTable {
                                        internal partial struct SerializerVTable {
                                            /// <summary>
                                            /// Each accessor converts the stored pointer into a
                                            /// delegate on every read, and the struct keeps no
                                            /// delegate. A caller that invokes an entry repeatedly
                                            /// can hold the result in a local. A zero pointer makes
                                            /// GetDelegateForFunctionPointer throw
                                            /// ArgumentNullException; the property does not return
                                            /// null.
                                            /// </summary>
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// Takes the serializer handle obtained from Instance
                                            /// as thiz and yields the serial descriptor handle for
                                            /// the path element.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            /// <summary>
                                            /// Returns a Kotlin array handle holding the
                                            /// serializers for the element's properties. The caller
                                            /// passes the same serializer handle as thiz.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            /// <summary>
                                            /// Reads one path element from the decoder handle and
                                            /// returns it as an element handle.
                                            /// </summary>
                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            /// <summary>
                                            /// Writes value through the encoder handle. The
                                            /// delegate returns void, so nothing comes back on the
                                            /// managed side.
                                            /// </summary>
                                            public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            /// <summary>
                                            /// Cdecl must match the calling convention the native
                                            /// side exports. On 32-bit x86 a mismatch leaves the
                                            /// argument stack cleaned up wrongly. Instance takes no
                                            /// receiver because it is the call that produces the
                                            /// serializer handle the other entries need.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgPathElementSerializer__Internal Func_Instance();
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgPathElementSerializer__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgPathElementSerializer__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgPathElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgPathElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgPathElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgPathElement__Internal value);
                                            /// <summary>
                                            /// The type handle comes back as a bare IntPtr; no
                                            /// managed type wraps it here.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Three pointers in the order type, instance, serializer.
                                        /// Struct fields are laid out sequentially in declaration
                                        /// order by default, so reordering them changes which
                                        /// native slot each property reads.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr serializerPtr;
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// Leads from the companion to a KSerializer handle for
                                            /// the path element. Call Instance first to get the
                                            /// companion handle that this entry expects as thiz.
                                            /// </summary>
                                            public Func_Serializer Serializer => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgPathElementCompanion__Internal Func_Instance();
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgPathElementCompanion__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Takes a source element and an attributes map and returns
                                        /// an element handle built from them.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgPathElement__Internal Func_Copy(Av2foundationSvgLibrarySvgPathElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// U1 marshals the returned bool as a single byte, where
                                        /// zero means false and nonzero means true. Without it the
                                        /// marshaller would read a four-byte Win32 BOOL, and stray
                                        /// upper bytes could turn a false into true.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgPathElement__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the element's attributes as a Kotlin map handle,
                                        /// not a managed dictionary.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgPathElement__Internal thiz);
                                        /// <summary>
                                        /// Returns a raw pointer rather than a managed string. No
                                        /// marshaling conversion is declared, so the caller must
                                        /// turn it into text.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_D(Av2foundationSvgLibrarySvgPathElement__Internal thiz);
                                        /// <summary>
                                        /// The result is a Kotlin list handle. Its items stay
                                        /// native objects until the caller reads them through their
                                        /// own tables.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Path(Av2foundationSvgLibrarySvgPathElement__Internal thiz);
                                        /// <summary>
                                        /// The hash is a plain 32-bit int returned by value, so no
                                        /// conversion step is involved.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgPathElement__Internal thiz);
                                        /// <summary>
                                        /// This is the kotlinx.serialization constructor. seen1 is
                                        /// a bit mask of the properties the decoder found, and
                                        /// attributes is the only property passed, so it maps to
                                        /// bit 0: a value of 1 means attributes was read. The
                                        /// marker argument only separates this overload from the
                                        /// plain constructor.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgPathElement__Internal Func_SvgPathElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// This is the plain constructor that takes only the
                                        /// attributes map. The trailing underscore keeps its
                                        /// delegate name distinct from the serialization
                                        /// constructor above, since both build the same type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgPathElement__Internal Func_SvgPathElement_(KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// Like Func_Get_D, this hands back a raw pointer that the
                                        /// caller must convert itself.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationSvgLibrarySvgPathElement__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Takes thiz and an attributes map and returns an element
                                        /// handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgPathElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgPathElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                    }
                                    /// <summary>
                                    /// The table holds a single pointer, so only the type entry can
                                    /// be reached through it.
                                    /// </summary>
                                    internal struct SvgPolyElementVTable {
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Same pattern as the other accessors: a delegate is
                                        /// created on every read, and a zero typePtr throws instead
                                        /// of yielding null.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Ten pointer fields come first, followed by the serializer
                                    /// table (six pointers) and the companion table (three), stored
                                    /// inline because both are structs. With 8-byte pointers,
                                    /// serializer starts at byte 80, companion at 80 + 48 = 128,
                                    /// and the whole table spans 152 bytes. Moving or inserting any
                                    /// field shifts every slot after it.
                                    /// </summary>
                                    internal struct SvgPolygonElementVTable {
                                        private IntPtr typePtr;
                                        private IntPtr svgPolygonElementPtr;
                                        private IntPtr svgPolygonElement_Ptr;
                                        private IntPtr get_AttributesPtr;
                                        private IntPtr component1;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        private IntPtr updateAttributesPtr;
                                        /// <summary>
                                        /// Inside this struct, SerializerVTable resolves to
                                        /// SvgPolygonElementVTable.SerializerVTable, not the path
                                        /// element's table. C# name lookup checks the enclosing
                                        /// type's own nested types before outer ones.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        /// <summary>
                                        /// The same lookup rule binds CompanionVTable to the
                                        /// polygon companion table nested below. That table's
                                        /// Instance and Serializer return polygon handles.
                                        /// </summary>
                                        public CompanionVTable companion;
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// SvgPolygonElement wraps the serialization constructor,
                                        /// which takes the seen1 mask and marker.
                                        /// SvgPolygonElement_ wraps the plain constructor that
                                        /// takes only attributes.
                                        /// </summary>
                                        public Func_SvgPolygonElement SvgPolygonElement => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_SvgPolygonElement>(svgPolygonElementPtr);
                                        public Func_SvgPolygonElement_ SvgPolygonElement_ => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_SvgPolygonElement_>(svgPolygonElement_Ptr);
                                        public Func_Get_Attributes Get_Attributes => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Attributes>(get_AttributesPtr);
                                        /// <summary>
                                        /// Copy and UpdateAttributes share one delegate shape,
                                        /// element plus map returning an element. The pointer field
                                        /// chosen decides which native entry is called.
                                        /// </summary>
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// A property named Equals would hide the Equals inherited
                                        /// from ValueType. The Kotlin prefix keeps the native
                                        /// comparison and the struct's own Equals apart, and the
                                        /// same holds for KotlinHashCode and KotlinToString.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// Yields a raw pointer, not a string, as Func_ToString
                                        /// below declares.
                                        /// </summary>
                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        public Func_UpdateAttributes UpdateAttributes => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateAttributes>(updateAttributesPtr);
                                        /// <summary>
                                        /// Holds six pointers in the order type, instance,
                                        /// descriptor, child serializers, deserialize, serialize.
                                        /// That order is the layout the parent's serializer field
                                        /// embeds.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr get_DescriptorPtr;
                                            private IntPtr childSerializersPtr;
                                            private IntPtr deserializePtr;
                                            private IntPtr serializePtr;
                                            /// <summary>
                                            /// Every accessor below builds its delegate from the
                                            /// matching field at read time. A zero field throws
                                            /// ArgumentNullException when read.
                                            /// </summary>
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            /// <summary>
                                            /// Instance has no receiver because it returns the
                                            /// polygon serializer handle that the descriptor,
                                            /// child-serializer and (de)serialize entries take as
                                            /// thiz.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgPolygonElementSerializer__Internal Func_Instance();
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgPolygonElementSerializer__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgPolygonElementSerializer__Internal thiz);
                                            /// <summary>
                                            /// Reads one polygon element from the decoder handle
                                            /// and returns a polygon handle.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgPolygonElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgPolygonElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Writes the polygon value through the encoder handle.
                                            /// Like the path serializer, it returns void.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgPolygonElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgPolygonElement__Internal value);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Three pointers: type, instance, serializer. The parent
                                        /// embeds this struct directly after its serializer table,
                                        /// so it starts 48 bytes past that table on a 64-bit
                                        /// process.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr serializerPtr;
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// Call Instance first. Its companion handle is the
                                            /// thiz this Serializer entry requires to return a
                                            /// KSerializer for polygons.
                                            /// </summary>
                                            public Func_Serializer Serializer => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgPolygonElementCompanion__Internal Func_Instance();
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgPolygonElementCompanion__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgPolygonElement__Internal Func_Copy(Av2foundationSvgLibrarySvgPolygonElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// As with the path element, U1 makes the marshaller read a
                                        /// one-byte boolean instead of a four-byte BOOL.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgPolygonElement__Internal thiz, KotlinAny__Internal other);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgPolygonElement__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgPolygonElement__Internal thiz);
                                        /// <summary>
                                        /// seen1 follows the same rule as the path element
                                        /// constructor: attributes is the only property, so bit 0
                                        /// set means the decoder supplied it.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgPolygonElement__Internal Func_SvgPolygonElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgPolygonElement__Internal Func_SvgPolygonElement_(KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// The result is a raw pointer that the caller must convert
                                        /// to text itself.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationSvgLibrarySvgPolygonElement__Internal thiz);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Takes thiz and an attributes map and returns a polygon
                                        /// element handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgPolygonElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgPolygonElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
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
