/*
 * Describes native function tables for the ellipse, group and line SVG element types, together
 * with the Cdecl delegate signatures their entries are called through. The entries cover
 * constructors, property getters, copy, equality, hashing, text and update operations. Each table
 * struct is a run of IntPtr slots whose declaration order fixes their offsets, so that order must
 * follow the entry order of the native table. Read-only properties turn a slot into a callable
 * delegate on demand via Marshal.GetDelegateForFunctionPointer. Elements, maps, lists and
 * serializer objects cross the boundary as __Internal handle structs, and instance entries take
 * the element as their first argument, thiz. The group table embeds its serializer and companion
 * tables after its own slots, so their pointers continue in the same block of memory.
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
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct SvgNamespace
                            {
                                internal partial struct LibraryNamespace
                                {
                                    internal partial struct SvgEllipseElementVTable
                                    {
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Takes no arguments and returns a raw pointer; Cdecl
                                            /// matches the calling convention declared for every
                                            /// other entry in these tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// The ellipse Copy takes the element and an attributes map
                                        /// and returns an element handle; unlike the group version,
                                        /// it takes no children list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgEllipseElement__Internal Func_Copy(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// The native side returns a one-byte boolean. U1 makes the
                                        /// marshaller read exactly that byte, since default bool
                                        /// marshaling reads four bytes and could pick up stray
                                        /// values in the upper three.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate Boolean Func_Equals(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the attributes as a map handle, the same map
                                        /// type that Copy, UpdateAttributes and both constructors
                                        /// accept.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz);
                                        /// <summary>
                                        /// The getters for cx, cy, rx and ry each return a 32-bit
                                        /// float straight from the native call, with no conversion
                                        /// on the managed side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Cx(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Cy(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Rx(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Ry(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz);
                                        /// <summary>
                                        /// Returns an Int32 hash computed natively; it is a
                                        /// separate call, not the struct's own GetHashCode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz);
                                        /// <summary>
                                        /// This constructor overload takes an Int32 seen1, the
                                        /// attributes map and a serialization constructor marker
                                        /// handle. The attributes-only overload below differs from
                                        /// it only by the trailing underscore in its name.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgEllipseElement__Internal Func_SvgEllipseElement(Int32 seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// Builds an ellipse element from an attributes map alone.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgEllipseElement__Internal Func_SvgEllipseElement_(KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// Returns an IntPtr rather than a managed string, so the
                                        /// caller must turn the pointer into text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz);
                                        /// <summary>
                                        /// This is the Type entry for the ellipse element itself,
                                        /// distinct from the companion's Type delegate of the same
                                        /// shape declared above.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Takes the element and an attributes map and returns an
                                        /// element handle, the same signature shape as Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgEllipseElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgEllipseElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                    }

                                    /// <summary>
                                    /// The group's own slots come first, in the order of the IntPtr
                                    /// fields below, followed by the embedded serializer and
                                    /// companion tables. Nested delegate declarations take no space
                                    /// in the layout.
                                    /// </summary>
                                    internal struct SvgGroupElementVTable
                                    {
                                        /// <summary>
                                        /// Holds six slots in this order: Type, Instance,
                                        /// descriptor getter, ChildSerializers, Deserialize and
                                        /// Serialize.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Each read calls GetDelegateForFunctionPointer again.
                                            /// If the slot holds zero, that call throws
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            private IntPtr get_DescriptorPtr;
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            private IntPtr childSerializersPtr;
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            private IntPtr deserializePtr;
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            private IntPtr serializePtr;
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Returns an array handle and takes the serializer
                                            /// object as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgGroupElementSerializer__Internal thiz);
                                            /// <summary>
                                            /// Reads a group element from a decoder handle.
                                            /// Serialize below does the reverse: it writes a group
                                            /// value through an encoder and returns nothing.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgGroupElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgGroupElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgGroupElementSerializer__Internal thiz);
                                            /// <summary>
                                            /// Returns the serializer object handle without
                                            /// arguments; the other serializer entries take that
                                            /// handle as thiz, so it is obtained here first.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgGroupElementSerializer__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgGroupElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgGroupElement__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Holds three slots: Type, Instance and Serializer.
                                        /// Serializer takes the companion handle returned by
                                        /// Instance and yields a KSerializer handle.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            private IntPtr serializerPtr;
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgGroupElementCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgGroupElementCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// The group Copy takes both attributes and children and
                                        /// returns a group element handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgGroupElement__Internal Func_Copy(Av2foundationSvgLibrarySvgGroupElement__Internal thiz, KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal children);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate Boolean Func_Equals(Av2foundationSvgLibrarySvgGroupElement__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgGroupElement__Internal thiz);
                                        /// <summary>
                                        /// Returns the children as a list handle, the same list
                                        /// type that Copy, UpdateChildren and both constructors
                                        /// take.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Children(Av2foundationSvgLibrarySvgGroupElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(Av2foundationSvgLibrarySvgGroupElement__Internal thiz);
                                        /// <summary>
                                        /// This overload takes seen1, attributes, children and a
                                        /// marker; the underscored overload below takes only
                                        /// attributes and children.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgGroupElement__Internal Func_SvgGroupElement(Int32 seen1, KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal children, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgGroupElement__Internal Func_SvgGroupElement_(KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal children);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationSvgLibrarySvgGroupElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgGroupElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgGroupElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// Like UpdateAttributes, but it takes a children list and
                                        /// returns a group element handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgGroupElement__Internal Func_UpdateChildren(Av2foundationSvgLibrarySvgGroupElement__Internal thiz, KotlinCollectionsList__Internal children);
                                        /// <summary>
                                        /// Slot order from here is Type, the two constructors, two
                                        /// getters, two component slots, then copy, equals,
                                        /// hashCode, toString, updateAttributes and updateChildren.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        private IntPtr svgGroupElementPtr;
                                        public Func_SvgGroupElement SvgGroupElement => Marshal.GetDelegateForFunctionPointer<Func_SvgGroupElement>(svgGroupElementPtr);
                                        private IntPtr svgGroupElement_Ptr;
                                        public Func_SvgGroupElement_ SvgGroupElement_ => Marshal.GetDelegateForFunctionPointer<Func_SvgGroupElement_>(svgGroupElement_Ptr);
                                        private IntPtr get_AttributesPtr;
                                        public Func_Get_Attributes Get_Attributes => Marshal.GetDelegateForFunctionPointer<Func_Get_Attributes>(get_AttributesPtr);
                                        private IntPtr get_ChildrenPtr;
                                        public Func_Get_Children Get_Children => Marshal.GetDelegateForFunctionPointer<Func_Get_Children>(get_ChildrenPtr);
                                        /// <summary>
                                        /// component1 and component2 have no accessor but still
                                        /// take one pointer each. Removing either would shift every
                                        /// later slot, so Copy and the rest would read the wrong
                                        /// native entry.
                                        /// </summary>
                                        IntPtr component1;
                                        IntPtr component2;
                                        private IntPtr copyPtr;
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        private IntPtr equalsPtr;
                                        /// <summary>
                                        /// The names KotlinEquals, KotlinHashCode and
                                        /// KotlinToString keep these properties apart from the
                                        /// Equals, GetHashCode and ToString methods that every
                                        /// struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        private IntPtr hashCodePtr;
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        private IntPtr toStringPtr;
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        private IntPtr updateAttributesPtr;
                                        public Func_UpdateAttributes UpdateAttributes => Marshal.GetDelegateForFunctionPointer<Func_UpdateAttributes>(updateAttributesPtr);
                                        private IntPtr updateChildrenPtr;
                                        public Func_UpdateChildren UpdateChildren => Marshal.GetDelegateForFunctionPointer<Func_UpdateChildren>(updateChildrenPtr);
                                        /// <summary>
                                        /// Both nested tables are value-type fields, so their slots
                                        /// sit inline right after updateChildrenPtr rather than
                                        /// behind a pointer. The serializer's six slots come before
                                        /// the companion's three.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;
                                    }

                                    internal partial struct SvgLineElementVTable
                                    {
                                        /// <summary>
                                        /// Starts like the group table with Type, two constructors
                                        /// and the attributes getter, then has four coordinate
                                        /// getters and one component slot.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        private IntPtr svgLineElementPtr;
                                        public Func_SvgLineElement SvgLineElement => Marshal.GetDelegateForFunctionPointer<Func_SvgLineElement>(svgLineElementPtr);
                                        private IntPtr svgLineElement_Ptr;
                                        public Func_SvgLineElement_ SvgLineElement_ => Marshal.GetDelegateForFunctionPointer<Func_SvgLineElement_>(svgLineElement_Ptr);
                                        private IntPtr get_AttributesPtr;
                                        public Func_Get_Attributes Get_Attributes => Marshal.GetDelegateForFunctionPointer<Func_Get_Attributes>(get_AttributesPtr);
                                        /// <summary>
                                        /// The getter slots run X1, X2, Y1, Y2 rather than point by
                                        /// point. Reordering them into X1, Y1, X2, Y2 would send
                                        /// each call to the wrong native getter.
                                        /// </summary>
                                        private IntPtr get_X1Ptr;
                                        public Func_Get_X1 Get_X1 => Marshal.GetDelegateForFunctionPointer<Func_Get_X1>(get_X1Ptr);
                                        private IntPtr get_X2Ptr;
                                        public Func_Get_X2 Get_X2 => Marshal.GetDelegateForFunctionPointer<Func_Get_X2>(get_X2Ptr);
                                        private IntPtr get_Y1Ptr;
                                        public Func_Get_Y1 Get_Y1 => Marshal.GetDelegateForFunctionPointer<Func_Get_Y1>(get_Y1Ptr);
                                        private IntPtr get_Y2Ptr;
                                        public Func_Get_Y2 Get_Y2 => Marshal.GetDelegateForFunctionPointer<Func_Get_Y2>(get_Y2Ptr);
                                        /// <summary>
                                        /// This single component slot keeps copyPtr and every later
                                        /// field at its offset.
                                        /// </summary>
                                        IntPtr component1;
                                        /// <summary>
                                        /// Each of these five pointers takes one slot, so the
                                        /// embedded serializer and companion tables start after all
                                        /// of them.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        private IntPtr updateAttributesPtr;
                                        /// <summary>
                                        /// As in the group table, the line element's serializer and
                                        /// companion tables are stored inline after its own slots.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;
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
