/*
 * Describes tables of native entry points for an SVG rectangle element, an SVG root element, and
 * their serializer and companion objects, each held as a struct of raw nint slots. Every read-only
 * property turns one slot into a typed Cdecl delegate by calling
 * Marshal.GetDelegateForFunctionPointer on each access. Handles such as the element, serializer,
 * companion, encoder and decoder come back from some delegates and are passed into others as thiz
 * or as arguments. So a caller first gets an instance (through an Instance or constructor
 * delegate) and then calls the instance-level entries with it.
 */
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
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct SvgNamespace
                            {
                                internal partial struct LibraryNamespace
                                {
                                    internal partial struct SvgRectElementVTable
                                    {
                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Each property reads its stored pointer and converts
                                            /// it on every access, so the cost of the conversion is
                                            /// paid per read; a caller that invokes an entry often
                                            /// can keep the returned delegate. A zero slot makes
                                            /// the conversion throw rather than yield null.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            /// <summary>
                                            /// Deserialize takes the serializer handle plus a
                                            /// decoder handle and returns a new rectangle element
                                            /// handle, the reverse of Serialize on the next line.
                                            /// </summary>
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            /// <summary>
                                            /// Serialize returns nothing; its output goes only
                                            /// through the encoder handle it is given, together
                                            /// with the element value being written.
                                            /// </summary>
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// The Cdecl attribute on each delegate type must match
                                            /// the calling convention of the native function behind
                                            /// the pointer; with a mismatch, arguments and the
                                            /// stack would be read wrongly when the delegate is
                                            /// invoked.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgRectElementSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgRectElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgRectElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgRectElementSerializer__Internal thiz);
                                            /// <summary>
                                            /// Takes no arguments, so it can be called before any
                                            /// serializer handle exists and is the way to obtain
                                            /// the thiz value that the other serializer entries
                                            /// need.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgRectElementSerializer__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgRectElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgRectElement__Internal value);
                                            /// <summary>
                                            /// Returns a raw nint instead of a wrapped handle; the
                                            /// caller decides how to interpret it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Table for the rectangle companion object. Its three
                                        /// slots are declared in the order type, instance,
                                        /// serializer, and that order is the struct's memory
                                        /// layout.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Field order defines the offsets at which pointers
                                            /// are read, so reordering, inserting or removing a
                                            /// field would make every later property convert the
                                            /// wrong native address.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Gives the companion handle that Serializer below
                                            /// needs as thiz; Serializer cannot be used without
                                            /// first calling this.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgRectElementCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgRectElementCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Copy takes only an attributes map and returns a new
                                        /// element handle; for the root element the matching Copy
                                        /// also takes a children list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRectElement__Internal Func_Copy(Av2foundationSvgLibrarySvgRectElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// The U1 return marshaling reads the native result as a
                                        /// single byte; the default bool marshaling reads four
                                        /// bytes, which could pick up stray upper bits and turn a
                                        /// false into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgRectElement__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgRectElement__Internal thiz);
                                        /// <summary>
                                        /// The four geometry getters return float directly, so no
                                        /// handle conversion is needed for height, width, x or y.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Height(Av2foundationSvgLibrarySvgRectElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Width(Av2foundationSvgLibrarySvgRectElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_X(Av2foundationSvgLibrarySvgRectElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Y(Av2foundationSvgLibrarySvgRectElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgRectElement__Internal thiz);
                                        /// <summary>
                                        /// Constructor form that takes an int, the attributes map
                                        /// and a serialization constructor marker handle; it is a
                                        /// separate entry from the attributes-only constructor
                                        /// below, and the int is passed through as given.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRectElement__Internal Func_SvgRectElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// Plain constructor: builds a rectangle element from an
                                        /// attributes map alone.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRectElement__Internal Func_SvgRectElement_(KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// Returns a raw pointer, not a .NET string; turning it
                                        /// into text is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(Av2foundationSvgLibrarySvgRectElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Takes an element and an attributes map and returns an
                                        /// element handle of the same type, as Copy does.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRectElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgRectElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                    }

                                    internal partial struct SvgRootElementVTable
                                    {
                                        /// <summary>
                                        /// Sixteen pointer slots come first in this exact order,
                                        /// followed by the two nested tables, and this sequence is
                                        /// the layout the native table is read with.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint svgRootElementPtr;
                                        private nint svgRootElement_Ptr;
                                        private nint get_AttributesPtr;
                                        private nint get_ChildrenPtr;
                                        private nint get_HeightPtr;
                                        private nint get_ViewBoxPtr;
                                        private nint get_WidthPtr;
                                        /// <summary>
                                        /// component1 and component2 have no delegate property, yet
                                        /// they still hold their slots so that copyPtr and every
                                        /// later field keep their offsets.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        private nint updateAttributesPtr;
                                        private nint updateChildrenPtr;
                                        /// <summary>
                                        /// Nested tables are embedded by value, not by reference,
                                        /// so their slots follow updateChildrenPtr directly in the
                                        /// same memory block, serializer first and companion after
                                        /// it.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// SvgRootElement and SvgRootElement_ are two constructor
                                        /// entries read from two different slots.
                                        /// </summary>
                                        public Func_SvgRootElement SvgRootElement => Marshal.GetDelegateForFunctionPointer<Func_SvgRootElement>(svgRootElementPtr);
                                        public Func_SvgRootElement_ SvgRootElement_ => Marshal.GetDelegateForFunctionPointer<Func_SvgRootElement_>(svgRootElement_Ptr);
                                        public Func_Get_Attributes Get_Attributes => Marshal.GetDelegateForFunctionPointer<Func_Get_Attributes>(get_AttributesPtr);
                                        public Func_Get_Children Get_Children => Marshal.GetDelegateForFunctionPointer<Func_Get_Children>(get_ChildrenPtr);
                                        public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                        public Func_Get_ViewBox Get_ViewBox => Marshal.GetDelegateForFunctionPointer<Func_Get_ViewBox>(get_ViewBoxPtr);
                                        public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// Named KotlinEquals, KotlinHashCode and KotlinToString so
                                        /// they do not hide the Equals, GetHashCode and ToString
                                        /// members every .NET struct inherits.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        public Func_UpdateAttributes UpdateAttributes => Marshal.GetDelegateForFunctionPointer<Func_UpdateAttributes>(updateAttributesPtr);
                                        /// <summary>
                                        /// UpdateChildren sits in the last plain slot, just before
                                        /// the embedded serializer table starts.
                                        /// </summary>
                                        public Func_UpdateChildren UpdateChildren => Marshal.GetDelegateForFunctionPointer<Func_UpdateChildren>(updateChildrenPtr);

                                        /// <summary>
                                        /// Same slot order as the rectangle serializer table (type,
                                        /// instance, descriptor, child serializers, deserialize,
                                        /// serialize), but every handle type is the root-element
                                        /// one, so the two tables cannot be swapped.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Instance takes no argument and returns the root
                                            /// serializer handle that Get_Descriptor,
                                            /// ChildSerializers, Deserialize and Serialize all
                                            /// expect as thiz.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgRootElementSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgRootElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgRootElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgRootElementSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgRootElementSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Writes a root element value through the given
                                            /// encoder and returns nothing; the output is seen only
                                            /// through the encoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgRootElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgRootElement__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Companion table for the root element, laid out as three
                                        /// slots in the same order as the rectangle companion
                                        /// table.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgRootElementCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Takes the companion handle obtained from Instance
                                            /// and returns a general KSerializer handle for the
                                            /// root element.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgRootElementCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Root Copy takes both an attributes map and a children
                                        /// list and returns a new root element handle, unlike the
                                        /// rectangle Copy, which takes attributes alone.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRootElement__Internal Func_Copy(Av2foundationSvgLibrarySvgRootElement__Internal thiz, KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal children);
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
