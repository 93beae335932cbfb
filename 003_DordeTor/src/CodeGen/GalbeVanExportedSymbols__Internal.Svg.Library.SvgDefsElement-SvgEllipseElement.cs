using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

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
                                    internal partial struct SvgDefsElementVTable
                                    {
                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Signature of the defs serializer's child-serializers
                                            /// function: it takes the serializer handle and returns
                                            /// a Kotlin array handle. Cdecl tells the marshaler how
                                            /// the native side receives arguments and cleans the
                                            /// stack, so this attribute and the parameter list must
                                            /// match the native function exactly or the call
                                            /// corrupts its arguments.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgDefsElementSerializer__Internal thiz);
                                            /// <summary>
                                            /// Wraps deserializePtr in a Func_Deserialize delegate.
                                            /// The getter caches nothing, so every read calls
                                            /// GetDelegateForFunctionPointer again; a caller that
                                            /// invokes it in a loop can keep the returned delegate.
                                            /// If the slot holds zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes the serializer handle and a decoder handle and
                                            /// returns a new defs element handle, so the decoder is
                                            /// the only input besides the receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgDefsElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgDefsElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Returns the descriptor handle for the defs
                                            /// serializer; the receiver is the only argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgDefsElementSerializer__Internal thiz);
                                            /// <summary>
                                            /// Takes no receiver and returns a handle of the same
                                            /// type that the other defs serializer delegates take
                                            /// as thiz, so a caller can get one here and pass it to
                                            /// those.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgDefsElementSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Wraps serializePtr in a Func_Serialize delegate,
                                            /// built anew on each read like the other getters.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns void, so the only output is whatever the
                                            /// native function writes through the encoder handle;
                                            /// the value to write is the third argument, after the
                                            /// serializer and encoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgDefsElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgDefsElement__Internal value);
                                            /// <summary>
                                            /// Returns the type as a raw nint with no conversion
                                            /// applied by the marshaler.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Companion table for the defs element. It is not partial,
                                        /// so these three slots are its whole layout: type,
                                        /// instance, serializer. With 8-byte nint on a 64-bit
                                        /// process they sit at offsets 0, 8 and 16 for a 24-byte
                                        /// struct; on 32-bit they sit at 0, 4 and 8.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Reordering, adding or removing any of these three
                                            /// fields moves the offsets of the others and makes
                                            /// each property read a different native address.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;
                                            /// <summary>
                                            /// Takes no arguments and returns the companion handle
                                            /// that Func_Serializer expects as its receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgDefsElementCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Wraps serializerPtr, the third slot; calling the
                                            /// result needs a companion handle, which Instance can
                                            /// supply.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.CompanionVTable.Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a KSerializer handle for the companion
                                            /// passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgDefsElementCompanion__Internal thiz);
                                            /// <summary>
                                            /// Wraps typePtr, the first slot of the companion
                                            /// table.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.CompanionVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps instancePtr, the second slot; the delegate
                                            /// takes no arguments.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgDefsElementVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same shape as the other Func_Type delegates: no
                                            /// arguments, nint result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Takes the element plus both an attributes map handle and
                                        /// a children list handle, and returns an element handle;
                                        /// the result is a return value rather than a change made
                                        /// through thiz, so a caller must use what comes back.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgDefsElement__Internal Func_Copy(Av2foundationSvgLibrarySvgDefsElement__Internal thiz, KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal children);
                                        /// <summary>
                                        /// The return is marshaled as one byte (U1) instead of the
                                        /// default four-byte Win32 BOOL, so a native 0 gives false
                                        /// and any nonzero byte, such as 1, gives true. The other
                                        /// side of the comparison is a KotlinAny handle, so it need
                                        /// not be a defs element.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgDefsElement__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Reads the attributes map handle from the defs element
                                        /// passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgDefsElement__Internal thiz);
                                        /// <summary>
                                        /// Reads the children list handle from the defs element
                                        /// passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Children(Av2foundationSvgLibrarySvgDefsElement__Internal thiz);
                                        /// <summary>
                                        /// Returns a 32-bit int, marshaled as-is with no
                                        /// conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgDefsElement__Internal thiz);
                                        /// <summary>
                                        /// Creation entry with no receiver: seen1 is an int passed
                                        /// through unchanged next to the attributes, children and a
                                        /// serialization constructor marker handle, all four in
                                        /// this order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgDefsElement__Internal Func_SvgDefsElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal children, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// Two-argument creation entry, distinguished from
                                        /// Func_SvgDefsElement only by the trailing underscore; it
                                        /// takes the attributes map and children list and returns
                                        /// the new element handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgDefsElement__Internal Func_SvgDefsElement_(KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal children);
                                        /// <summary>
                                        /// Returns an nint rather than a string, so no string
                                        /// marshaling runs; the caller receives a raw address and
                                        /// must turn it into text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(Av2foundationSvgLibrarySvgDefsElement__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver and returns the type as a raw nint.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Takes the element and a new attributes map and returns
                                        /// an element handle; the children are not an argument
                                        /// here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgDefsElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgDefsElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// Mirror of Func_UpdateAttributes for the children list:
                                        /// it takes the element and a list handle and returns an
                                        /// element handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgDefsElement__Internal Func_UpdateChildren(Av2foundationSvgLibrarySvgDefsElement__Internal thiz, KotlinCollectionsList__Internal children);
                                    }

                                    /// <summary>
                                    /// Table for the base SVG element. It is not partial, so its
                                    /// layout is exactly typePtr, get_AttributesPtr,
                                    /// updateAttributesPtr, 24 bytes on a 64-bit process. Its
                                    /// delegates take the base SvgElement handle rather than a defs
                                    /// or ellipse handle.
                                    /// </summary>
                                    internal struct SvgElementVTable
                                    {
                                        /// <summary>
                                        /// The order of these three fields is the order the native
                                        /// table is read in; moving one swaps which function each
                                        /// property reaches.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint get_AttributesPtr;
                                        private nint updateAttributesPtr;
                                        /// <summary>
                                        /// Reads the attributes map handle from a base element.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgElement__Internal thiz);
                                        /// <summary>
                                        /// Wraps get_AttributesPtr, the second slot.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgElementVTable.Func_Get_Attributes Get_Attributes
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgElementVTable.Func_Get_Attributes>(this.get_AttributesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// No receiver, nint result, like the other Type delegates
                                        /// in this file.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Wraps typePtr, the first slot.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgElementVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgElementVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes a base element and an attributes map handle and
                                        /// returns a base element handle, so a caller has to use
                                        /// the returned handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        /// <summary>
                                        /// Wraps updateAttributesPtr, the third and last slot.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgElementVTable.Func_UpdateAttributes UpdateAttributes
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgElementVTable.Func_UpdateAttributes>(this.updateAttributesPtr);
                                            }
                                        }

                                    }

                                    internal partial struct SvgEllipseElementVTable
                                    {
                                        /// <summary>
                                        /// These fourteen slots form the start of the ellipse table
                                        /// in declaration order. Taking the fields declared here,
                                        /// on a 64-bit process typePtr is at offset 0 and
                                        /// updateAttributesPtr at 104, for 112 bytes before the
                                        /// embedded serializer table.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint svgEllipseElementPtr;
                                        /// <summary>
                                        /// Kept distinct from svgEllipseElementPtr by the trailing
                                        /// underscore alone; swapping these two names would route
                                        /// each creation property to the other native function.
                                        /// </summary>
                                        private nint svgEllipseElement_Ptr;
                                        private nint get_AttributesPtr;
                                        private nint get_CxPtr;
                                        private nint get_CyPtr;
                                        private nint get_RxPtr;
                                        private nint get_RyPtr;
                                        /// <summary>
                                        /// Holds a slot between get_RyPtr and copyPtr; removing it
                                        /// would shift copyPtr and every later field, including the
                                        /// embedded tables, back by one nint.
                                        /// </summary>
                                        private nint component1;
                                        /// <summary>
                                        /// The fields from here to updateAttributesPtr back Copy,
                                        /// KotlinEquals, KotlinHashCode, KotlinToString and
                                        /// UpdateAttributes in that order.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        private nint updateAttributesPtr;
                                        /// <summary>
                                        /// Wraps typePtr. Property order in this struct differs
                                        /// from field order and has no effect on layout; only the
                                        /// field declarations decide which slot is which.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps svgEllipseElementPtr, the second slot, as a
                                        /// Func_SvgEllipseElement creation delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_SvgEllipseElement SvgEllipseElement
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_SvgEllipseElement>(this.svgEllipseElementPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps svgEllipseElement_Ptr, the third slot, as the
                                        /// underscore-suffixed Func_SvgEllipseElement_ delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_SvgEllipseElement_ SvgEllipseElement_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_SvgEllipseElement_>(this.svgEllipseElement_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps get_AttributesPtr, the fourth slot.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Attributes Get_Attributes
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Attributes>(this.get_AttributesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps get_CxPtr; the four coordinate getters use four
                                        /// consecutive slots, cx, cy, rx, ry.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Cx Get_Cx
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Cx>(this.get_CxPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps get_CyPtr, the slot right after get_CxPtr.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Cy Get_Cy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Cy>(this.get_CyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps get_RxPtr.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Rx Get_Rx
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Rx>(this.get_RxPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps get_RyPtr, the last coordinate slot before
                                        /// component1.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Ry Get_Ry
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Get_Ry>(this.get_RyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps copyPtr, the slot after component1.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Copy>(this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps equalsPtr. A property named Equals would hide the
                                        /// object.Equals method every struct inherits, so this one
                                        /// is named KotlinEquals and both stay reachable.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps hashCodePtr; named KotlinHashCode so it does not
                                        /// hide the inherited object.GetHashCode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps toStringPtr; named KotlinToString so it does not
                                        /// hide the inherited object.ToString.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_ToString>(this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps updateAttributesPtr, the fourteenth and last slot
                                        /// of the ellipse table proper.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_UpdateAttributes UpdateAttributes
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.Func_UpdateAttributes>(this.updateAttributesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Embedded by value, not as a pointer, so its six slots
                                        /// follow updateAttributesPtr directly: with the fields
                                        /// declared here, offsets 112 to 152 on a 64-bit process,
                                        /// or 56 to 76 on 32-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable serializer;
                                        /// <summary>
                                        /// Also embedded by value, right after the serializer
                                        /// table, at offset 160 on a 64-bit process or 80 on 32-bit
                                        /// with the fields declared here.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// Serializer table for the ellipse element. It is not
                                        /// partial, so these six slots are its whole layout, 48
                                        /// bytes on a 64-bit process, in the order type, instance,
                                        /// descriptor, child serializers, deserialize, serialize.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Changing the count or order of these fields changes
                                            /// the struct's size too, which shifts the offset of
                                            /// the companion table that follows it in
                                            /// SvgEllipseElementVTable.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;
                                            /// <summary>
                                            /// No receiver, nint result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Wraps typePtr, the first serializer slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the ellipse serializer handle that
                                            /// Get_Descriptor, ChildSerializers, Deserialize and
                                            /// Serialize take as thiz, so a caller can start here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgEllipseElementSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Wraps instancePtr, the second serializer slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the descriptor handle for the ellipse
                                            /// serializer passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgEllipseElementSerializer__Internal thiz);
                                            /// <summary>
                                            /// Wraps get_DescriptorPtr, the third serializer slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a Kotlin array handle for the ellipse
                                            /// serializer passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgEllipseElementSerializer__Internal thiz);
                                            /// <summary>
                                            /// Wraps childSerializersPtr, the fourth serializer
                                            /// slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes the serializer and a decoder handle and
                                            /// returns an ellipse element handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgEllipseElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgEllipseElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Wraps deserializePtr, the fifth serializer slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns void; the serializer, an encoder handle and
                                            /// the ellipse value are passed in that order, and any
                                            /// output goes through the encoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgEllipseElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgEllipseElement__Internal value);
                                            /// <summary>
                                            /// Wraps serializePtr, the sixth and last serializer
                                            /// slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                                }
                                            }
                                        }

                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// The three slots read in this order: type, instance,
                                            /// serializer, matching the defs companion table; with
                                            /// 8-byte nint they sit at offsets 0, 8 and 16 within
                                            /// the struct.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;
                                            /// <summary>
                                            /// Wraps typePtr, the first companion slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.CompanionVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes no arguments and returns the companion handle
                                            /// that Func_Serializer needs as its receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgEllipseElementCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Wraps instancePtr, the second companion slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a KSerializer handle for the ellipse
                                            /// companion passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgEllipseElementCompanion__Internal thiz);
                                            /// <summary>
                                            /// Wraps serializerPtr, the third companion slot; the
                                            /// usual path is Instance first, then this delegate
                                            /// with the returned handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.CompanionVTable.Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgEllipseElementVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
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
