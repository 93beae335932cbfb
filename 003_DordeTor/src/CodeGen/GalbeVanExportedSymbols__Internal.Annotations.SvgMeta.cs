/*
 * Holds the native function pointers for the SvgMeta bindings as a run of nint fields, followed by
 * embedded serializer and companion tables. It exposes some of those pointers as callable
 * delegates. Each property wraps its pointer with Marshal.GetDelegateForFunctionPointer on every
 * read, so the pointer must be filled before the property is used. The struct uses the default
 * sequential layout, so its shape depends on the exact order of the declarations.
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
                            internal partial struct AnnotationsNamespace
                            {
                                internal partial struct SvgMetaVTable
                                {
                                    /// <summary>
                                    /// Field order fixes each pointer's offset in this struct's
                                    /// sequential layout. Inserting, removing or reordering a field
                                    /// shifts every slot after it, so each later pointer would be
                                    /// read from the wrong position.
                                    /// </summary>
                                    private nint typePtr;

                                    private nint svgMetaPtr;

                                    private nint svgMeta_Ptr;

                                    private nint get_DescriptionPtr;

                                    private nint get_FillPtr;

                                    private nint get_HeightPtr;

                                    private nint get_StrokePtr;

                                    private nint get_StrokeDashArrayPtr;

                                    private nint get_StrokeLineCapPtr;

                                    private nint get_StrokeLineJoinPtr;

                                    private nint get_StrokeMiterLimitPtr;

                                    private nint get_StrokeWidthPtr;

                                    private nint get_SvgElementPtr;

                                    private nint get_WidthPtr;

                                    /// <summary>
                                    /// The component slots follow text sorting, so component10 and
                                    /// component11 sit between component1 and component2. Their
                                    /// positions must stay exactly as declared rather than being
                                    /// put into numeric order.
                                    /// </summary>
                                    private nint component1;

                                    private nint component10;

                                    private nint component11;

                                    private nint component2;

                                    private nint component3;

                                    private nint component4;

                                    private nint component5;

                                    private nint component6;

                                    private nint component7;

                                    private nint component8;

                                    private nint component9;

                                    private nint copyPtr;

                                    private nint equalsPtr;

                                    private nint hashCodePtr;

                                    private nint toJsonPtr;

                                    private nint toStringPtr;

                                    private nint updateBorderAlphaPtr;

                                    private nint updateBorderColorPtr;

                                    private nint updateBorderDashArrayPtr;

                                    private nint updateBorderWidthPtr;

                                    private nint updateFillAlphaPtr;

                                    private nint updateFillColorPtr;

                                    private nint updateSvgPtr;

                                    private nint updateWidthHeightPtr;

                                    /// <summary>
                                    /// Each property creates a new delegate from its stored pointer
                                    /// on every read. A zero pointer makes
                                    /// Marshal.GetDelegateForFunctionPointer throw
                                    /// ArgumentNullException.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_SvgMeta SvgMeta => Marshal.GetDelegateForFunctionPointer<Func_SvgMeta>(svgMetaPtr);
                                    /// <summary>
                                    /// SvgMeta_ is a separate slot with its own delegate type. It
                                    /// wraps svgMeta_Ptr, not svgMetaPtr, so the two must not be
                                    /// swapped.
                                    /// </summary>
                                    public Func_SvgMeta_ SvgMeta_ => Marshal.GetDelegateForFunctionPointer<Func_SvgMeta_>(svgMeta_Ptr);
                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                    public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                    public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                    public Func_Get_SvgElement Get_SvgElement => Marshal.GetDelegateForFunctionPointer<Func_Get_SvgElement>(get_SvgElementPtr);
                                    
                                    /// <summary>
                                    /// serializer and companion are whole nested tables stored
                                    /// inline after the last pointer field. Their fields continue
                                    /// this struct's layout directly instead of being reached
                                    /// through a pointer, so their size and field order also affect
                                    /// the struct's total size.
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
