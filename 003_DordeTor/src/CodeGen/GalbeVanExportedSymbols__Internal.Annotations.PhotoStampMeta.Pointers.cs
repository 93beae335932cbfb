/*
 * Holds a table of raw native function pointers for the photo-stamp meta object and turns some of
 * them into callable delegates on demand. The 35 nint fields are private and are read only by the
 * expression-bodied properties below. Each property passes one field to
 * Marshal.GetDelegateForFunctionPointer with its matching delegate type. A struct has sequential
 * layout by default, so the declaration order fixes each pointer's offset. The serializer and
 * companion tables follow after all the pointer fields.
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
                            internal partial struct AnnotationsNamespace
                            {
                                internal partial struct PhotoStampMetaVTable
                                {
                                    /// <summary>
                                    /// The first field, at offset 0. On a 64-bit process each nint
                                    /// is 8 bytes, so photoStampMetaPtr sits at 8,
                                    /// photoStampMeta_Ptr at 16 and get_DescriptionPtr at 24.
                                    /// Inserting or moving any field shifts every field after it.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint photoStampMetaPtr;
                                    private nint photoStampMeta_Ptr;
                                    private nint get_DescriptionPtr;
                                    private nint get_FillPtr;
                                    private nint get_HeightPtr;
                                    private nint get_StrokePtr;
                                    private nint get_StrokeDashArrayPtr;
                                    private nint get_StrokeLineCapPtr;
                                    private nint get_StrokeLineJoinPtr;
                                    private nint get_StrokeMiterLimitPtr;
                                    private nint get_StrokeWidthPtr;
                                    private nint get_WidthPtr;
                                    /// <summary>
                                    /// These fields are in string order, not numeric order:
                                    /// component10 comes right after component1. Reordering them
                                    /// numerically would shift the offsets of component2 through
                                    /// component10.
                                    /// </summary>
                                    private nint component1;
                                    private nint component10;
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
                                    private nint updateWidthHeightPtr;

                                    /// <summary>
                                    /// Public and declared after all 35 pointer fields, so their
                                    /// position depends on the pointer count above.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    public CompanionVTable companion;

                                    /// <summary>
                                    /// Each access builds a new delegate from the stored pointer,
                                    /// so a caller that invokes it repeatedly can keep the result.
                                    /// A zero pointer makes GetDelegateForFunctionPointer throw
                                    /// ArgumentNullException.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// PhotoStampMeta and PhotoStampMeta_ read different fields
                                    /// with different delegate types. Mixing them up would call a
                                    /// native function through the wrong signature.
                                    /// </summary>
                                    public Func_PhotoStampMeta PhotoStampMeta => Marshal.GetDelegateForFunctionPointer<Func_PhotoStampMeta>(photoStampMetaPtr);

                                    public Func_PhotoStampMeta_ PhotoStampMeta_ => Marshal.GetDelegateForFunctionPointer<Func_PhotoStampMeta_>(photoStampMeta_Ptr);

                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);

                                    public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);

                                    public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);

                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);

                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);

                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);

                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);

                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);

                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);

                                    public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);

                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    /// <summary>
                                    /// Named KotlinEquals and KotlinHashCode so they do not hide
                                    /// the Equals and GetHashCode methods the struct inherits.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
