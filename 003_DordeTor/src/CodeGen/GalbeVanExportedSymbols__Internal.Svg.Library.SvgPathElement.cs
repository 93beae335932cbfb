/*
 * Holds the native function pointers for SVG path elements and turns each one into a typed cdecl
 * delegate on request. Constructor, getter and element-operation slots come first, and the
 * serializer and companion tables follow, embedded by value. Because those tables are embedded,
 * the whole block is read as one layout, and a change in any slot count moves everything after it.
 * Every property repeats the conversion on each read and stores nothing.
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
                                    internal unsafe partial struct SvgPathElementVTable {
                                        /// <summary>
                                        /// Slots are pointer-sized and follow one another in
                                        /// declaration order, so on a 64-bit process
                                        /// updateAttributesPtr lies 88 bytes past typePtr.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// This and the next field are two separate constructor
                                        /// slots, read by SvgPathElement and SvgPathElement_ in
                                        /// that order. Swapping the fields swaps which native
                                        /// function each property calls.
                                        /// </summary>
                                        private nint svgPathElementPtr;

                                        private nint svgPathElement_Ptr;

                                        /// <summary>
                                        /// get_AttributesPtr, get_DPtr and get_PathPtr back the
                                        /// three getter properties. Each one is a separate slot, so
                                        /// the order here decides which native function each getter
                                        /// reaches.
                                        /// </summary>
                                        private nint get_AttributesPtr;

                                        private nint get_DPtr;

                                        private nint get_PathPtr;

                                        private nint component1;

                                        /// <summary>
                                        /// copyPtr through updateAttributesPtr back the same five
                                        /// properties that SvgLineElementVTable exposes, converted
                                        /// here to this table's own delegate types.
                                        /// </summary>
                                        private nint copyPtr;

                                        private nint equalsPtr;

                                        private nint hashCodePtr;

                                        private nint toStringPtr;

                                        private nint updateAttributesPtr;

                                        /// <summary>
                                        /// The serializer table is embedded by value rather than
                                        /// through a pointer, so its slots lie inline in this
                                        /// struct's layout. Callers reach them as serializer.Type
                                        /// and so on.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.SerializerVTable serializer;

                                        /// <summary>
                                        /// The companion table is also embedded by value and placed
                                        /// after serializer, so any slot added to the serializer
                                        /// table moves where the companion's slots are read.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// Wraps typePtr as this table's own Func_Type.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps svgPathElementPtr, the first of the two
                                        /// constructor slots.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_SvgPathElement SvgPathElement
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_SvgPathElement>(this.svgPathElementPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps svgPathElement_Ptr. The trailing underscore on
                                        /// both the property and the field keeps it apart from the
                                        /// first constructor.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_SvgPathElement_ SvgPathElement_
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_SvgPathElement_>(this.svgPathElement_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Get_Attributes, Get_D and Get_Path convert
                                        /// get_AttributesPtr, get_DPtr and get_PathPtr. Each throws
                                        /// ArgumentNullException while its slot is zero.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Get_Attributes Get_Attributes
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Get_Attributes>(this.get_AttributesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps get_DPtr into this table's Func_Get_D.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Get_D Get_D
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Get_D>(this.get_DPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps get_PathPtr into Func_Get_Path.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Get_Path Get_Path
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Get_Path>(this.get_PathPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps copyPtr into this table's Func_Copy. That is a
                                        /// different delegate type from the line table's Func_Copy,
                                        /// even though the two share a name.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Copy>(this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The KotlinEquals name leaves the struct's inherited
                                        /// Equals method unhidden. The property wraps equalsPtr.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps hashCodePtr. The struct's own GetHashCode does not
                                        /// call it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps toStringPtr. Calling ToString on the struct does
                                        /// not go through this slot.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_ToString>(this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps updateAttributesPtr as Func_UpdateAttributes.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_UpdateAttributes UpdateAttributes
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.Func_UpdateAttributes>(this.updateAttributesPtr);
                                            }
                                        }

                                        internal unsafe partial struct SerializerVTable {
                                            /// <summary>
                                            /// This typePtr belongs to the serializer table and is
                                            /// distinct from the outer table's typePtr. On a 64-bit
                                            /// process the six slots declared here span 48 bytes.
                                            /// </summary>
                                            private nint typePtr;

                                            private nint instancePtr;

                                            private nint get_DescriptorPtr;

                                            private nint childSerializersPtr;

                                            private nint deserializePtr;

                                            private nint serializePtr;

                                            /// <summary>
                                            /// Wraps the serializer table's own typePtr, not the
                                            /// outer one, and returns SerializerVTable.Func_Type.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.SerializerVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    // Throws ArgumentNullException if the serializer's
                                                    // typePtr is still zero, even when the outer table's
                                                    // typePtr is set.
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgPathElementVTable.SerializerVTable.Func_Type>(this.typePtr);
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
