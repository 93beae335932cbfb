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
                                            /// <summary>
                                            /// Every delegate is marked Cdecl because the native
                                            /// library exports C functions. A different convention
                                            /// would unbalance the stack or scramble arguments on
                                            /// platforms where the conventions differ.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesEllipse__Internal Func_Instance();

                                            /// <summary>
                                            /// The thiz struct is passed by value as the receiver.
                                            /// Its layout must match the native struct exactly or
                                            /// the native getter reads garbage.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Cx(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Cy(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_R(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Rx(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Ry(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);
                                            /// <summary>
                                            /// Type takes no receiver, so it describes the class
                                            /// rather than any instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                            
                                            
                                            /// <summary>
                                            /// The getter returns an IntPtr handle owned by the
                                            /// native side. Freeing it or converting it to a
                                            /// managed value is the caller's job and is not done
                                            /// here.
                                            /// </summary>
                                            public Func_Get_Cy Get_Cy => Marshal.GetDelegateForFunctionPointer<Func_Get_Cy>(get_CyPtr);
                                            public Func_Get_R Get_R => Marshal.GetDelegateForFunctionPointer<Func_Get_R>(get_RPtr);
                                            public Func_Get_Rx Get_Rx => Marshal.GetDelegateForFunctionPointer<Func_Get_Rx>(get_RxPtr);
                                            public Func_Get_Ry Get_Ry => Marshal.GetDelegateForFunctionPointer<Func_Get_Ry>(get_RyPtr);
                                        }
                                        /// <summary>
                                        /// Line table: a type slot, an instance slot, then one
                                        /// getter per endpoint coordinate. The slots go X1, X2, Y1,
                                        /// Y2, not X1, Y1, X2, Y2, so the getters must keep that
                                        /// order.
                                        /// </summary>
                                        internal struct LineVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesLine__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_X1(Av2foundationSvgLibrarySvgAttributesLine__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_X2(Av2foundationSvgLibrarySvgAttributesLine__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Y1(Av2foundationSvgLibrarySvgAttributesLine__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Y2(Av2foundationSvgLibrarySvgAttributesLine__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                            
                                            /// <summary>
                                            /// Fields of this struct are read straight from a
                                            /// native function table, so their declaration order is
                                            /// the table's slot order. Struct layout is sequential
                                            /// by default, so each pointer lands at its position
                                            /// times the pointer size. For example, on a 64-bit
                                            /// process get_X1Ptr sits at offset 16. Inserting,
                                            /// removing or reordering a field shifts every later
                                            /// slot onto the wrong native function.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Each read of this property builds a new delegate
                                            /// from the raw pointer. Callers making many calls
                                            /// should keep the delegate in a local rather than read
                                            /// the property each time.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private System.IntPtr instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            private System.IntPtr get_X1Ptr;
                                            public Func_Get_X1 Get_X1 => Marshal.GetDelegateForFunctionPointer<Func_Get_X1>(get_X1Ptr);
                                            private System.IntPtr get_X2Ptr;
                                            public Func_Get_X2 Get_X2 => Marshal.GetDelegateForFunctionPointer<Func_Get_X2>(get_X2Ptr);
                                            private System.IntPtr get_Y1Ptr;
                                            public Func_Get_Y1 Get_Y1 => Marshal.GetDelegateForFunctionPointer<Func_Get_Y1>(get_Y1Ptr);
                                            private System.IntPtr get_Y2Ptr;
                                            public Func_Get_Y2 Get_Y2 => Marshal.GetDelegateForFunctionPointer<Func_Get_Y2>(get_Y2Ptr);
                                        }
                                        /// <summary>
                                        /// Poly has a single attribute slot. Points comes back as
                                        /// one native handle, not as a managed array.
                                        /// </summary>
                                        internal struct PolyVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesPoly__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Points(Av2foundationSvgLibrarySvgAttributesPoly__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                            
                                            private System.IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private System.IntPtr instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            private System.IntPtr get_PointsPtr;
                                            public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);
                                        }
                                        /// <summary>
                                        /// Presentation getters follow the alphabetical slot order
                                        /// Fill, Opacity, Stroke, StrokeDashArray and so on. Adding
                                        /// a getter means putting its field in the matching native
                                        /// slot, not at the end.
                                        /// </summary>
                                        internal struct PresentationVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesPresentation__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Fill(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Opacity(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Stroke(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeDashArray(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeLineCap(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeLineJoin(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeMiterLimit(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeWidth(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Transform(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                            
                                            private System.IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private System.IntPtr instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            private System.IntPtr get_FillPtr;
                                            public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                            private System.IntPtr get_OpacityPtr;
                                            public Func_Get_Opacity Get_Opacity => Marshal.GetDelegateForFunctionPointer<Func_Get_Opacity>(get_OpacityPtr);
                                            private System.IntPtr get_StrokePtr;
                                            public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                            private System.IntPtr get_StrokeDashArrayPtr;
                                            public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                            private System.IntPtr get_StrokeLineCapPtr;
                                            public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                            private System.IntPtr get_StrokeLineJoinPtr;
                                            public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                            private System.IntPtr get_StrokeMiterLimitPtr;
                                            public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                            private System.IntPtr get_StrokeWidthPtr;
                                            public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                            private System.IntPtr get_TransformPtr;
                                            public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                        }
                                        /// <summary>
                                        /// Styling exposes only class and style, each returned as a
                                        /// native handle.
                                        /// </summary>
                                        internal struct StylingVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesStyling__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Class(Av2foundationSvgLibrarySvgAttributesStyling__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Style(Av2foundationSvgLibrarySvgAttributesStyling__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                            
                                            private System.IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private System.IntPtr instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            private System.IntPtr get_ClassPtr;
                                            public Func_Get_Class Get_Class => Marshal.GetDelegateForFunctionPointer<Func_Get_Class>(get_ClassPtr);
                                            private System.IntPtr get_StylePtr;
                                            public Func_Get_Style Get_Style => Marshal.GetDelegateForFunctionPointer<Func_Get_Style>(get_StylePtr);
                                        }
                                        /// <summary>
                                        /// These delegate types belong to the outer SvgAttributes
                                        /// table. Its pointer fields are declared in another part
                                        /// of this partial struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgAttributes__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Path(Av2foundationSvgLibrarySvgAttributes__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Viewbox(Av2foundationSvgLibrarySvgAttributes__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                        
                                    }
                                    internal partial struct SvgCircleElementVTable {
                                        /// <summary>
                                        /// Same slot-order rule as the attribute tables. Every
                                        /// IntPtr here, including ones with no accessor, must stay
                                        /// so that later slots keep their offsets.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Func_Type here refers to a delegate type declared in
                                        /// another part of this partial struct.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Two constructor-like slots come next, one named with a
                                        /// trailing underscore. Each takes a pointer-sized position
                                        /// even though no delegate is built from it here.
                                        /// </summary>
                                        private System.IntPtr svgCircleElementPtr;
                                        private System.IntPtr svgCircleElement_Ptr;
                                        
                                        /// <summary>
                                        /// Attribute and coordinate getters come before the
                                        /// data-class members copy, equals, hashCode and toString.
                                        /// Those slots are read only by offset, so their order must
                                        /// match the native table.
                                        /// </summary>
                                        private System.IntPtr get_AttributesPtr;
                                        private System.IntPtr get_CxPtr;
                                        private System.IntPtr get_CyPtr;
                                        private System.IntPtr get_RPtr;
                                        /// <summary>
                                        /// This slot still occupies one pointer width in the table.
                                        /// Removing it would shift serializer and companion onto
                                        /// the wrong memory.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr copyPtr;
                                        private System.IntPtr equalsPtr;
                                        private System.IntPtr hashCodePtr;
                                        private System.IntPtr toStringPtr;
                                        private System.IntPtr updateAttributesPtr;
                                        /// <summary>
                                        /// These are nested tables embedded by value, not pointers.
                                        /// Their full size counts toward this struct's layout, so
                                        /// they must stay after the pointer slots in this order.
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
