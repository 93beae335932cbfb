/*
 * Turns raw native function pointers held in the MetaJson vtable and its nested serializer vtable
 * into callable managed delegates. Each read-only property wraps one pointer field with
 * Marshal.GetDelegateForFunctionPointer, typed by the matching Func_ delegate, so calling code
 * reads a property and then invokes the result. Nothing is cached, and every property read
 * marshals its pointer again, so a caller that invokes the same entry many times should hold the
 * delegate in a local. The pointer fields must be filled before any property is read, because a
 * zero pointer makes the conversion throw instead of yielding a delegate.
 */
namespace CodeGen;

using System.Runtime.InteropServices;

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
                    internal partial struct GalbevanNamespace
                    {
                        internal partial struct ModelsNamespace
                        {
                            internal partial struct AnnotationNamespace
                            {
                                internal partial struct MetaJsonVTable
                                {

                                    /// <summary>
                                    /// The delegate's signature comes entirely from Func_Get_Fill.
                                    /// If that type does not match the native function's real
                                    /// parameters, return type and calling convention, the call
                                    /// still compiles but misbehaves at run time, so a change to
                                    /// either side must be mirrored in the other.
                                    /// </summary>
                                    public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);


                                    /// <summary>
                                    /// Like every getter in this table, Get_FontSize calls
                                    /// GetDelegateForFunctionPointer on each access, so reading it
                                    /// twice performs two conversions.
                                    /// </summary>
                                    public Func_Get_FontSize Get_FontSize => Marshal.GetDelegateForFunctionPointer<Func_Get_FontSize>(get_FontSizePtr);


                                    public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);


                                    public Func_Get_HorizontalAlign Get_HorizontalAlign => Marshal.GetDelegateForFunctionPointer<Func_Get_HorizontalAlign>(get_HorizontalAlignPtr);


                                    /// <summary>
                                    /// The byte-returning getters, Get_ImageBytes and
                                    /// Get_LogoImageBytes, marshal their pointers the same way as
                                    /// the scalar ones. How the returned data is represented is
                                    /// decided by the Func_ type and the native function, not by
                                    /// this wrapper.
                                    /// </summary>
                                    public Func_Get_ImageBytes Get_ImageBytes => Marshal.GetDelegateForFunctionPointer<Func_Get_ImageBytes>(get_ImageBytesPtr);


                                    public Func_Get_LineSpacing Get_LineSpacing => Marshal.GetDelegateForFunctionPointer<Func_Get_LineSpacing>(get_LineSpacingPtr);


                                    public Func_Get_LogoContentType Get_LogoContentType => Marshal.GetDelegateForFunctionPointer<Func_Get_LogoContentType>(get_LogoContentTypePtr);


                                    public Func_Get_LogoHeight Get_LogoHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_LogoHeight>(get_LogoHeightPtr);


                                    public Func_Get_LogoImageBytes Get_LogoImageBytes => Marshal.GetDelegateForFunctionPointer<Func_Get_LogoImageBytes>(get_LogoImageBytesPtr);


                                    public Func_Get_LogoWidth Get_LogoWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_LogoWidth>(get_LogoWidthPtr);


                                    public Func_Get_MarkerSize Get_MarkerSize => Marshal.GetDelegateForFunctionPointer<Func_Get_MarkerSize>(get_MarkerSizePtr);


                                    public Func_Get_MarkerType Get_MarkerType => Marshal.GetDelegateForFunctionPointer<Func_Get_MarkerType>(get_MarkerTypePtr);


                                    public Func_Get_NaturalHeight Get_NaturalHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_NaturalHeight>(get_NaturalHeightPtr);


                                    public Func_Get_NaturalWidth Get_NaturalWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_NaturalWidth>(get_NaturalWidthPtr);


                                    public Func_Get_Notes Get_Notes => Marshal.GetDelegateForFunctionPointer<Func_Get_Notes>(get_NotesPtr);


                                    public Func_Get_NotesHeight Get_NotesHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_NotesHeight>(get_NotesHeightPtr);


                                    /// <summary>
                                    /// Get_Points follows the same pattern. The wrapper adds no
                                    /// checks, so a null or empty result reaches the caller exactly
                                    /// as the native function returns it.
                                    /// </summary>
                                    public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);


                                    public Func_Get_ReviewText Get_ReviewText => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewText>(get_ReviewTextPtr);


                                    public Func_Get_ReviewTextFill Get_ReviewTextFill => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewTextFill>(get_ReviewTextFillPtr);


                                    public Func_Get_ReviewedBy Get_ReviewedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewedBy>(get_ReviewedByPtr);


                                    public Func_Get_ReviewedOn Get_ReviewedOn => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewedOn>(get_ReviewedOnPtr);


                                    public Func_Get_Rx Get_Rx => Marshal.GetDelegateForFunctionPointer<Func_Get_Rx>(get_RxPtr);


                                    public Func_Get_Ry Get_Ry => Marshal.GetDelegateForFunctionPointer<Func_Get_Ry>(get_RyPtr);


                                    public Func_Get_Scale Get_Scale => Marshal.GetDelegateForFunctionPointer<Func_Get_Scale>(get_ScalePtr);


                                    public Func_Get_Shape Get_Shape => Marshal.GetDelegateForFunctionPointer<Func_Get_Shape>(get_ShapePtr);


                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);


                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);


                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);


                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);


                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);


                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);


                                    public Func_Get_TextFill Get_TextFill => Marshal.GetDelegateForFunctionPointer<Func_Get_TextFill>(get_TextFillPtr);


                                    public Func_Get_TextPadding Get_TextPadding => Marshal.GetDelegateForFunctionPointer<Func_Get_TextPadding>(get_TextPaddingPtr);


                                    public Func_Get_VerticalAlign Get_VerticalAlign => Marshal.GetDelegateForFunctionPointer<Func_Get_VerticalAlign>(get_VerticalAlignPtr);


                                    public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);


                                    public Func_Get_Wrap Get_Wrap => Marshal.GetDelegateForFunctionPointer<Func_Get_Wrap>(get_WrapPtr);


                                    /// <summary>
                                    /// Copy goes through its own slot, copyPtr, in the same way as
                                    /// the getters. Its arguments and result are fixed by the
                                    /// Func_Copy signature.
                                    /// </summary>
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);


                                    /// <summary>
                                    /// A property named Equals would hide the Equals method the
                                    /// struct inherits from object. Exposing the native equality
                                    /// entry as KotlinEquals keeps the struct's own value-type
                                    /// Equals untouched.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);


                                    /// <summary>
                                    /// The prefix serves the same purpose here: GetHashCode on the
                                    /// struct still means the managed hash of the struct, while
                                    /// KotlinHashCode calls the native entry behind hashCodePtr.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);


                                    /// <summary>
                                    /// Named KotlinToString so the struct's inherited ToString
                                    /// keeps its managed meaning. Callers wanting the native text
                                    /// must use this property explicitly.
                                    /// </summary>
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// C# structs are laid out sequentially by default, so the
                                        /// declaration order of these private nint fields fixes
                                        /// their offsets. If the struct is filled from a native
                                        /// block, moving or inserting a field would bind each
                                        /// delegate to the wrong function.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Type reads the first slot, typePtr. A zero value there
                                        /// makes this property throw on access rather than on
                                        /// invocation.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// instancePtr sits in the second slot, one pointer width
                                        /// after typePtr. That is 8 bytes on a 64-bit process and 4
                                        /// on a 32-bit one, since nint follows the platform's
                                        /// pointer size.
                                        /// </summary>
                                        private nint instancePtr;

                                        /// <summary>
                                        /// Instance converts instancePtr on every read, like the
                                        /// other properties in this table.
                                        /// </summary>
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        private nint get_DescriptorPtr;

                                        /// <summary>
                                        /// Get_Descriptor returns a fresh delegate over
                                        /// get_DescriptorPtr each time it is read. Its result shape
                                        /// comes from Func_Get_Descriptor.
                                        /// </summary>
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                        private nint childSerializersPtr;

                                        /// <summary>
                                        /// ChildSerializers wraps childSerializersPtr, the fourth
                                        /// slot, with the same unchecked conversion as its
                                        /// neighbours.
                                        /// </summary>
                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                        private nint deserializePtr;

                                        /// <summary>
                                        /// Deserialize forwards to the native entry at
                                        /// deserializePtr. Any validation of input happens there,
                                        /// not in this wrapper.
                                        /// </summary>
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                        /// <summary>
                                        /// serializePtr closes the layout. A slot added after it
                                        /// lands at a new, higher offset and leaves the earlier
                                        /// offsets unchanged.
                                        /// </summary>
                                        private nint serializePtr;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
};
