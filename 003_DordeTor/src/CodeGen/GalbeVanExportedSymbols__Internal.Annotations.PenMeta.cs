/*
 * Declares the pointer slots of the pen annotation's native function table and wraps each callable
 * slot in a property that builds a Cdecl delegate when read. Slots are read by position, so the
 * order written here is the contract. That order is the constructor entries, the getters, ten
 * component slots with no accessor, the remaining instance entries, then the serializer and
 * companion tables stored inline by value. Callers read a getter, pass the instance handle as its
 * argument and receive the native value.
 */
using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            internal unsafe partial struct AnnotationsNamespace
                            {
                                internal unsafe partial struct PenMetaVTable
                                {
                                    /// <summary>
                                    /// On 64-bit each slot is 8 bytes: typePtr is at 0, penMetaPtr
                                    /// at 8 and penMeta_Ptr at 16, and the thirteen getters fill
                                    /// offsets 24 through 120.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    private System.IntPtr penMetaPtr;
                                    public Func_PenMeta PenMeta => Marshal.GetDelegateForFunctionPointer<Func_PenMeta>(penMetaPtr);
                                    /// <summary>
                                    /// A separate slot from penMetaPtr, with its own delegate type;
                                    /// the two cannot be swapped, and each must be called through
                                    /// its own property.
                                    /// </summary>
                                    private System.IntPtr penMeta_Ptr;
                                    public Func_PenMeta_ PenMeta_ => Marshal.GetDelegateForFunctionPointer<Func_PenMeta_>(penMeta_Ptr);
                                    private System.IntPtr get_DescriptionPtr;
                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                    private System.IntPtr get_HeightPtr;
                                    public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                    /// <summary>
                                    /// Shares its name with the getter in the measurable table, but
                                    /// here it is its own slot, at offset 40 on 64-bit, with this
                                    /// table's own delegate type.
                                    /// </summary>
                                    private System.IntPtr get_MeasurementInUnitsPtr;
                                    public Func_Get_MeasurementInUnits Get_MeasurementInUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr);
                                    private System.IntPtr get_PointsPtr;
                                    public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);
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
                                    private System.IntPtr get_TransformedPointsPtr;
                                    public Func_Get_TransformedPoints Get_TransformedPoints => Marshal.GetDelegateForFunctionPointer<Func_Get_TransformedPoints>(get_TransformedPointsPtr);
                                    private System.IntPtr get_TransformedPointsBoundingBoxPtr;
                                    public Func_Get_TransformedPointsBoundingBox Get_TransformedPointsBoundingBox => Marshal.GetDelegateForFunctionPointer<Func_Get_TransformedPointsBoundingBox>(get_TransformedPointsBoundingBoxPtr);
                                    private System.IntPtr get_WidthPtr;
                                    public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                    /// <summary>
                                    /// These ten slots have no delegate property, yet they still
                                    /// occupy slots 16 to 25, bytes 128 through 207 on 64-bit, so
                                    /// copyPtr lands at 208. Removing any of them would shift every
                                    /// later entry.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    /// <summary>
                                    /// The order is lexical, not numeric: component10 follows
                                    /// component1 and comes before component2. Sorting them 1 to 10
                                    /// would not move later fields, but it would change which
                                    /// native entry each named slot holds.
                                    /// </summary>
                                    private System.IntPtr component10;
                                    private System.IntPtr component2;
                                    private System.IntPtr component3;
                                    private System.IntPtr component4;
                                    private System.IntPtr component5;
                                    private System.IntPtr component6;
                                    private System.IntPtr component7;
                                    private System.IntPtr component8;
                                    private System.IntPtr component9;
                                    private System.IntPtr copyPtr;
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    private System.IntPtr equalsPtr;
                                    /// <summary>
                                    /// A member named Equals or ToString would hide the one
                                    /// inherited from object, so these wrappers carry a Kotlin
                                    /// prefix.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    /// <summary>
                                    /// ExtendPoint and ExtendPoint_ are two distinct slots, at
                                    /// offsets 224 and 232 on 64-bit, each with its own delegate
                                    /// type.
                                    /// </summary>
                                    private System.IntPtr extendPointPtr;
                                    public Func_ExtendPoint ExtendPoint => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr);
                                    private System.IntPtr extendPoint_Ptr;
                                    public Func_ExtendPoint_ ExtendPoint_ => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint_>(extendPoint_Ptr);
                                    private System.IntPtr hashCodePtr;
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    private System.IntPtr toJsonPtr;
                                    public Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);
                                    private System.IntPtr toStringPtr;
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    /// <summary>
                                    /// The 34th and last pointer slot, ending at byte 272 on
                                    /// 64-bit.
                                    /// </summary>
                                    private System.IntPtr updateBorderAlphaPtr;
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);
                                    /// <summary>
                                    /// Embedded by value, not as a pointer, so its entries follow
                                    /// updateBorderAlphaPtr in the same block, and the companion
                                    /// table follows the serializer's. Swapping these two fields
                                    /// would misread both.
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
