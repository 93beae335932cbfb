/*
 * Mirrors a native RectMeta function-pointer table as a sequentially laid out struct and exposes
 * each slot as a typed, callable delegate. Every private IntPtr is read at the offset fixed by its
 * position, so the struct's memory has to come from the native table; a default value holds only
 * zero pointers. On every read, each public property converts its slot with
 * Marshal.GetDelegateForFunctionPointer into a delegate type nested in RectMetaVTable. The nested
 * serializer and companion tables follow the pointer slots inline.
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
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct RectMetaVTable
                                {
                                    /// <summary>
                                    /// Slot order is the contract with native memory. Under
                                    /// LayoutKind.Sequential the n-th IntPtr sits at n times
                                    /// IntPtr.Size, so typePtr is at byte 0 and rectMetaPtr at byte
                                    /// 8 in a 64-bit process. Inserting, removing or moving any
                                    /// field shifts every later slot, and each affected property
                                    /// would then call the wrong function.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr rectMetaPtr;
                                    private IntPtr rectMeta_Ptr;
                                    /// <summary>
                                    /// There is one getter slot per property, and each is read by
                                    /// the matching Get_ accessor below.
                                    /// </summary>
                                    private IntPtr get_ContentPtr;
                                    private IntPtr get_DescriptionPtr;
                                    private IntPtr get_FillPtr;
                                    private IntPtr get_FontSizePtr;
                                    private IntPtr get_HeightPtr;
                                    private IntPtr get_HorizontalAlignPtr;
                                    private IntPtr get_LineSpacingPtr;
                                    private IntPtr get_MeasurementInUnitsPtr;
                                    private IntPtr get_RxPtr;
                                    private IntPtr get_RyPtr;
                                    private IntPtr get_StrokePtr;
                                    private IntPtr get_StrokeDashArrayPtr;
                                    private IntPtr get_StrokeLineCapPtr;
                                    private IntPtr get_StrokeLineJoinPtr;
                                    private IntPtr get_StrokeMiterLimitPtr;
                                    private IntPtr get_StrokeWidthPtr;
                                    private IntPtr get_TextFillPtr;
                                    private IntPtr get_TextPaddingPtr;
                                    private IntPtr get_VerticalAlignPtr;
                                    private IntPtr get_WidthPtr;
                                    private IntPtr get_WrapPtr;
                                    /// <summary>
                                    /// No property exposes the component slots, but they have to
                                    /// stay because they hold their places in the layout. Their
                                    /// order (1, 10 to 19, 2, 20, 3 to 9) is the text sort of the
                                    /// names. Putting them in numeric order would leave the count
                                    /// unchanged but would give most of them another slot's
                                    /// pointer.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component10;
                                    private IntPtr component11;
                                    private IntPtr component12;
                                    private IntPtr component13;
                                    private IntPtr component14;
                                    private IntPtr component15;
                                    private IntPtr component16;
                                    private IntPtr component17;
                                    private IntPtr component18;
                                    private IntPtr component19;
                                    private IntPtr component2;
                                    private IntPtr component20;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    private IntPtr component7;
                                    private IntPtr component8;
                                    private IntPtr component9;
                                    /// <summary>
                                    /// copyPtr is the 45th slot, at byte 352 in a 64-bit process,
                                    /// after 44 earlier slots of 8 bytes each.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toJsonPtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr updateBorderAlphaPtr;
                                    private IntPtr updateBorderColorPtr;
                                    private IntPtr updateBorderDashArrayPtr;
                                    private IntPtr updateBorderWidthPtr;
                                    private IntPtr updateFillAlphaPtr;
                                    private IntPtr updateFillColorPtr;
                                    private IntPtr updateTextPtr;
                                    /// <summary>
                                    /// This table is embedded by value, not by pointer, so its
                                    /// fields continue the sequential layout right after
                                    /// updateTextPtr. With 56 pointer slots before it, it starts at
                                    /// byte 448 in a 64-bit process and at byte 224 in a 32-bit
                                    /// one.
                                    /// </summary>
                                    public RectMetaVTable.SerializerVTable serializer;
                                    /// <summary>
                                    /// companion follows serializer directly, so its offset depends
                                    /// on the size of SerializerVTable; any change to that type
                                    /// moves companion too.
                                    /// </summary>
                                    public RectMetaVTable.CompanionVTable companion;

                                    /// <summary>
                                    /// Each read calls Marshal.GetDelegateForFunctionPointer again,
                                    /// so reading the property once into a local avoids repeated
                                    /// conversion. A zero slot makes that call throw
                                    /// ArgumentNullException instead of returning a delegate.
                                    /// </summary>
                                    public RectMetaVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Type>(typePtr);

                                    /// <summary>
                                    /// RectMeta and RectMeta_ come from two distinct slots with two
                                    /// distinct delegate types; each pointer must be invoked only
                                    /// through its own signature.
                                    /// </summary>
                                    public RectMetaVTable.Func_RectMeta RectMeta => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_RectMeta>(rectMetaPtr);

                                    public RectMetaVTable.Func_RectMeta_ RectMeta_ => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_RectMeta_>(rectMeta_Ptr);

                                    /// <summary>
                                    /// Properties take no space in the struct, so their order here
                                    /// carries no layout meaning; only the field order above
                                    /// decides which pointer each Get_ accessor reads.
                                    /// </summary>
                                    public RectMetaVTable.Func_Get_Content Get_Content => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_Content>(get_ContentPtr);

                                    public RectMetaVTable.Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_Description>(get_DescriptionPtr);

                                    public RectMetaVTable.Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_Fill>(get_FillPtr);

                                    public RectMetaVTable.Func_Get_FontSize Get_FontSize => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_FontSize>(get_FontSizePtr);

                                    public RectMetaVTable.Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_Height>(get_HeightPtr);

                                    public RectMetaVTable.Func_Get_HorizontalAlign Get_HorizontalAlign => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_HorizontalAlign>(get_HorizontalAlignPtr);

                                    public RectMetaVTable.Func_Get_LineSpacing Get_LineSpacing => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_LineSpacing>(get_LineSpacingPtr);

                                    public RectMetaVTable.Func_Get_MeasurementInUnits Get_MeasurementInUnits => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr);

                                    public RectMetaVTable.Func_Get_Rx Get_Rx => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_Rx>(get_RxPtr);

                                    public RectMetaVTable.Func_Get_Ry Get_Ry => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_Ry>(get_RyPtr);

                                    public RectMetaVTable.Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_Stroke>(get_StrokePtr);

                                    public RectMetaVTable.Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);

                                    public RectMetaVTable.Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);

                                    public RectMetaVTable.Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);

                                    public RectMetaVTable.Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);

                                    public RectMetaVTable.Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_StrokeWidth>(get_StrokeWidthPtr);

                                    public RectMetaVTable.Func_Get_TextFill Get_TextFill => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_TextFill>(get_TextFillPtr);

                                    public RectMetaVTable.Func_Get_TextPadding Get_TextPadding => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_TextPadding>(get_TextPaddingPtr);

                                    public RectMetaVTable.Func_Get_VerticalAlign Get_VerticalAlign => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_VerticalAlign>(get_VerticalAlignPtr);

                                    public RectMetaVTable.Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_Width>(get_WidthPtr);

                                    public RectMetaVTable.Func_Get_Wrap Get_Wrap => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Get_Wrap>(get_WrapPtr);

                                    public RectMetaVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Copy>(copyPtr);

                                    /// <summary>
                                    /// The Kotlin prefix keeps these properties from clashing with
                                    /// the Equals and ToString members that every struct inherits;
                                    /// a property named plainly Equals would hide the inherited
                                    /// method.
                                    /// </summary>
                                    public RectMetaVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_Equals>(equalsPtr);

                                    public RectMetaVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_HashCode>(hashCodePtr);

                                    public RectMetaVTable.Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_ToJson>(toJsonPtr);

                                    public RectMetaVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// The six update accessors cover border alpha, colour, dash
                                    /// array and width, plus fill alpha and colour. Unlike the
                                    /// RectMeasureMeta delegates, this table has no
                                    /// width-and-height update and instead adds UpdateText.
                                    /// </summary>
                                    public RectMetaVTable.Func_UpdateBorderAlpha UpdateBorderAlpha => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_UpdateBorderAlpha>(updateBorderAlphaPtr);

                                    public RectMetaVTable.Func_UpdateBorderColor UpdateBorderColor => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_UpdateBorderColor>(updateBorderColorPtr);

                                    public RectMetaVTable.Func_UpdateBorderDashArray UpdateBorderDashArray => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);

                                    public RectMetaVTable.Func_UpdateBorderWidth UpdateBorderWidth => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_UpdateBorderWidth>(updateBorderWidthPtr);

                                    public RectMetaVTable.Func_UpdateFillAlpha UpdateFillAlpha => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_UpdateFillAlpha>(updateFillAlphaPtr);

                                    public RectMetaVTable.Func_UpdateFillColor UpdateFillColor => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_UpdateFillColor>(updateFillColorPtr);

                                    /// <summary>
                                    /// updateTextPtr is the last pointer slot, at byte 440 in a
                                    /// 64-bit process, directly before the embedded serializer
                                    /// table.
                                    /// </summary>
                                    public RectMetaVTable.Func_UpdateText UpdateText => Marshal.GetDelegateForFunctionPointer<RectMetaVTable.Func_UpdateText>(updateTextPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
