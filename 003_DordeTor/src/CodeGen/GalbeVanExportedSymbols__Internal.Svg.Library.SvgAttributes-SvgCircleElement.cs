/*
 * Describes native function tables as nested structs whose nesting mirrors a dotted namespace
 * path. Each table keeps raw function addresses in private pointer fields and exposes each one
 * through a property that wraps the address in a managed delegate when read, so callers invoke
 * native code through the property rather than the field. Struct fields are laid out in
 * declaration order by default, so the position of each field sets the offset at which its address
 * is expected. The circle element table embeds its serializer and companion tables by value after
 * its own pointers.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct SvgNamespace {
                                internal partial struct LibraryNamespace {
                                    internal partial struct SvgAttributesVTable {
                                        internal partial struct EllipseVTable {

                            
                                            
                                        }
                                        internal partial struct LineVTable {

                            
                                            
                                        }
                                        internal partial struct PolyVTable {

                            
                                            
                                        }
                                        internal partial struct PresentationVTable {

                                            /// <summary>
                                            /// Cdecl means the caller clears the arguments from the
                                            /// stack, so the native function must use the same
                                            /// convention or the stack is left unbalanced. The
                                            /// receiver struct is passed by value, and the result
                                            /// comes back as a raw pointer that the caller must
                                            /// interpret.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeDashArray(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeLineCap(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeLineJoin(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeMiterLimit(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                            
                                            
                                            /// <summary>
                                            /// Holds the native address for the dash array getter.
                                            /// The four pointer fields here are ordered dash array,
                                            /// line cap, line join and miter limit, and that order
                                            /// fixes their offsets.
                                            /// </summary>
                                            private System.IntPtr get_StrokeDashArrayPtr;
                                            /// <summary>
                                            /// A new delegate is built on every read, so a caller
                                            /// making repeated calls can keep the returned
                                            /// delegate. A zero address makes the conversion throw
                                            /// ArgumentNullException.
                                            /// </summary>
                                            public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                            private System.IntPtr get_StrokeLineCapPtr;
                                            public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                            private System.IntPtr get_StrokeLineJoinPtr;
                                            public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                            private System.IntPtr get_StrokeMiterLimitPtr;
                                            public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                        }
                                        internal partial struct StylingVTable {

                            
                                            
                                        }

                        
                                    }
                                    internal partial struct SvgCircleElementVTable {
                                        /// <summary>
                                        /// Takes the first pointer-sized slot of the circle element
                                        /// table.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Converted to a delegate on each read, in the same way as
                                        /// the presentation getters.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                        
                                        /// <summary>
                                        /// Has no accessor here, but it still takes a pointer-sized
                                        /// slot, so it shifts the offsets of the tables that
                                        /// follow.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        /// <summary>
                                        /// Embedded by value, so the serializer table's fields sit
                                        /// inline in this struct instead of behind a pointer.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        /// <summary>
                                        /// Also inline, and placed after the serializer table's
                                        /// fields.
                                        /// </summary>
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
