using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct AnnotationsNamespace {
                                internal partial struct EllipseMetaVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsEllipseMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsEllipseMeta__Internal thiz, float width);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsEllipseMeta__Internal thiz, float alpha);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateFillColor(Av2foundationAnnotationsEllipseMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateText(Av2foundationAnnotationsEllipseMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateTextColor(Av2foundationAnnotationsEllipseMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateTextSize(Av2foundationAnnotationsEllipseMeta__Internal thiz, float size);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsEllipseMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                                }
                                [StructLayout(LayoutKind.Sequential)]
                                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                internal struct EndpointResolutionVTable {
                                    private IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public ExtendNamespace extend;
                                    public ExtrudeNamespace extrude;
                                    public MergeNamespace merge;
                                    [StructLayout(LayoutKind.Sequential)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal struct ExtendNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                        internal delegate Av2foundationAnnotationsEndpointResolution__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal struct ExtrudeNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                        internal delegate Av2foundationAnnotationsEndpointResolution__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal struct MergeNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                        internal delegate Av2foundationAnnotationsEndpointResolution__Internal Func_Get();
                                    }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate IntPtr Func_Type();
                                }
                                [StructLayout(LayoutKind.Sequential)]
                                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                internal struct FillVTable {
                                    private IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    private IntPtr updateFillAlphaPtr;
                                    public Func_UpdateFillAlpha UpdateFillAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillAlpha>(updateFillAlphaPtr);
                                    private IntPtr updateFillColorPtr;
                                    public Func_UpdateFillColor UpdateFillColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillColor>(updateFillColorPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate IntPtr Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsFill__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsFill__Internal thiz, float alpha);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsFill__Internal Func_UpdateFillColor(Av2foundationAnnotationsFill__Internal thiz, Av2foundationHelpersColor__Internal color);
                                }
                                [StructLayout(LayoutKind.Sequential)]
                                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                internal struct FillConstVTable {
                                    private IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    private IntPtr get_FillPtr;
                                    public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(Av2foundationAnnotationsFillConst__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                    internal delegate IntPtr Func_Type();
                                }
                                [StructLayout(LayoutKind.Sequential)]
                                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Konan", "1")]
                                internal partial struct FreeFormLineMeasureMetaVTable {
                                    private IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    private IntPtr freeFormLineMeasureMetaPtr;
                                    public Func_FreeFormLineMeasureMeta FreeFormLineMeasureMeta => Marshal.GetDelegateForFunctionPointer<Func_FreeFormLineMeasureMeta>(freeFormLineMeasureMetaPtr);
                                    private IntPtr freeFormLineMeasureMeta_Ptr;
                                    public Func_FreeFormLineMeasureMeta_ FreeFormLineMeasureMeta_ => Marshal.GetDelegateForFunctionPointer<Func_FreeFormLineMeasureMeta_>(freeFormLineMeasureMeta_Ptr);
                                    private IntPtr get_DescriptionPtr;
                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                    private IntPtr get_HeightPtr;
                                    public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                    private IntPtr get_MeasurementInUnitsPtr;
                                    public Func_Get_MeasurementInUnits Get_MeasurementInUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr);
                                    private IntPtr get_PointsPtr;
                                    public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);
                                    private IntPtr get_StrokePtr;
                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                    private IntPtr get_StrokeDashArrayPtr;
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                    private IntPtr get_StrokeLineCapPtr;
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                    private IntPtr get_StrokeLineJoinPtr;
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                    private IntPtr get_StrokeMiterLimitPtr;
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                    private IntPtr get_StrokeWidthPtr;
                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                    private IntPtr get_TransformedPointsPtr;
                                    public Func_Get_TransformedPoints Get_TransformedPoints => Marshal.GetDelegateForFunctionPointer<Func_Get_TransformedPoints>(get_TransformedPointsPtr);
                                    private IntPtr get_TransformedPointsBoundingBoxPtr;
                                    public Func_Get_TransformedPointsBoundingBox Get_TransformedPointsBoundingBox => Marshal.GetDelegateForFunctionPointer<Func_Get_TransformedPointsBoundingBox>(get_TransformedPointsBoundingBoxPtr);
                                    private IntPtr get_WidthPtr;
                                    public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                    private IntPtr component1;
                                    private IntPtr component10;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    private IntPtr component7;
                                    private IntPtr component8;
                                    private IntPtr component9;
                                    private IntPtr copyPtr;
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    private IntPtr equalsPtr;
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    private IntPtr extendPointPtr;
                                    public Func_ExtendPoint ExtendPoint => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr);
                                    private IntPtr extendPoint_Ptr;
                                    public Func_ExtendPoint_ ExtendPoint_ => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint_>(extendPoint_Ptr);
                                    private IntPtr hashCodePtr;
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    private IntPtr toJsonPtr;
                                    public Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);
                                    private IntPtr toStringPtr;
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    private IntPtr updateBorderAlphaPtr;
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);
                                    private IntPtr updateBorderColorPtr;
                                    public Func_UpdateBorderColor UpdateBorderColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);
                                    private IntPtr updateBorderDashArrayPtr;
                                    private IntPtr updateBorderWidthPtr;
                                    private IntPtr updatePointsPtr;
                                    private IntPtr updateWidthHeightPtr;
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
