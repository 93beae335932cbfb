/*
 * Exposes native function tables for an exported Kotlin EllipseMeta annotation type, and for its
 * serializer and companion objects, as .NET delegates. Each table struct holds raw function
 * addresses in nint fields. Each property wraps one address with
 * Marshal.GetDelegateForFunctionPointer, using a delegate type declared beside it that fixes the
 * Cdecl convention and how each argument is marshalled. EllipseMeta instances travel as __Internal
 * handle structs. Strings go in as UTF-8 and come back as raw nint pointers. The companion table
 * yields a KSerializer, and the serializer table converts EllipseMeta values to and from
 * kotlinx.serialization encoders and decoders.
 */
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                                internal unsafe partial struct EllipseMetaVTable
                                {
                                    /// <summary>
                                    /// A fresh delegate is built on every read, so callers invoking
                                    /// it in a loop can read it once and reuse it. If get_WrapPtr
                                    /// is zero, GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException rather than returning null. The same
                                    /// holds for every property below.
                                    /// </summary>
                                    public Func_Get_Wrap Get_Wrap { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Wrap>(get_WrapPtr); }
                                    /// <summary>
                                    /// Copy expects every property value explicitly, in declaration
                                    /// order, because a native call cannot fall back on Kotlin
                                    /// default arguments. Passing the current values from the
                                    /// getters for all but one field yields a copy that differs
                                    /// only in that field.
                                    /// </summary>
                                    public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                    /// <summary>
                                    /// Named KotlinEquals rather than Equals so it does not hide
                                    /// object.Equals on the struct. The comparison is done
                                    /// natively, with the other object passed as a generic
                                    /// KotlinAny handle.
                                    /// </summary>
                                    public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                    /// <summary>
                                    /// Named KotlinHashCode to avoid clashing with
                                    /// object.GetHashCode. The int it returns comes from the native
                                    /// side, not from the handle struct's fields.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                    /// <summary>
                                    /// ToJson returns a native string pointer, not a .NET string.
                                    /// The caller must read it as UTF-8, for example with
                                    /// Marshal.PtrToStringUTF8.
                                    /// </summary>
                                    public Func_ToJson ToJson { get => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr); }
                                    /// <summary>
                                    /// Like ToJson, this returns the text as an nint pointer that
                                    /// must be converted by the caller.
                                    /// </summary>
                                    public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                    /// <summary>
                                    /// Each Update* delegate returns an EllipseMeta handle instead
                                    /// of void, so the caller should continue with the returned
                                    /// handle.
                                    /// </summary>
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr); }
                                    public Func_UpdateBorderColor UpdateBorderColor { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr); }
                                    /// <summary>
                                    /// UpdateBorderDashArray's signature is not declared in this
                                    /// part of the struct. Only the property that resolves its
                                    /// pointer appears here.
                                    /// </summary>
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr); }
                                    public Func_UpdateBorderWidth UpdateBorderWidth { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr); }
                                    public Func_UpdateFillAlpha UpdateFillAlpha { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillAlpha>(updateFillAlphaPtr); }
                                    public Func_UpdateFillColor UpdateFillColor { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillColor>(updateFillColorPtr); }
                                    public Func_UpdateText UpdateText { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateText>(updateTextPtr); }
                                    public Func_UpdateTextColor UpdateTextColor { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextColor>(updateTextColorPtr); }
                                    public Func_UpdateTextSize UpdateTextSize { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextSize>(updateTextSizePtr); }
                                    /// <summary>
                                    /// UpdateWidthHeight's delegate signature is declared in
                                    /// another part of this partial struct, like those of the other
                                    /// Update* properties without a declaration here.
                                    /// </summary>
                                    public Func_UpdateWidthHeight UpdateWidthHeight { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateWidthHeight>(updateWidthHeightPtr); }
                                    /// <summary>
                                    /// Func_Type takes no arguments and returns a native handle as
                                    /// nint. The same shape is redeclared in the two nested tables,
                                    /// because each nested struct resolves Func_Type to its own
                                    /// declaration.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                    /// <summary>
                                    /// strokeMiterLimit, fontSize, lineSpacing and wrap are passed
                                    /// as Kotlin wrapper handles. strokeWidth, width and height are
                                    /// plain floats. Swapping one kind for the other changes the
                                    /// native stack layout and corrupts every later argument. Each
                                    /// string is marshalled as a temporary UTF-8 buffer for the
                                    /// duration of the call only.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsEllipseMeta__Internal Func_Copy(Av2foundationAnnotationsEllipseMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding);
                                    /// <summary>
                                    /// This constructor form takes a leading int and a trailing
                                    /// serialization constructor marker, matching the shape
                                    /// kotlinx.serialization generates for building an object
                                    /// during deserialization. Its other arguments follow the same
                                    /// order as Func_Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsEllipseMeta__Internal Func_EllipseMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// The plain constructor takes the same nineteen values as
                                    /// Func_Copy minus the thiz handle. The trailing underscore
                                    /// only keeps its name distinct from Func_EllipseMeta.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsEllipseMeta__Internal Func_EllipseMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding);
                                    /// <summary>
                                    /// The bool result is marshalled as a single byte (U1). Without
                                    /// this attribute the default four-byte BOOL would read three
                                    /// bytes the native code never wrote.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(Av2foundationAnnotationsEllipseMeta__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Text getters such as this one return nint, so the pointer
                                    /// must be decoded as UTF-8 by the caller rather than treated
                                    /// as a .NET string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Get_Content(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Get_Description(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    /// <summary>
                                    /// Colour properties come back as AnnotationColorJson handles,
                                    /// not as the Helpers Color type that UpdateBorderColor
                                    /// accepts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    /// <summary>
                                    /// FontSize returns a KotlinFloat wrapper handle, unlike the
                                    /// plain float getters for width, height and stroke width.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinFloat__Internal Func_Get_FontSize(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_Get_Height(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Get_HorizontalAlign(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinFloat__Internal Func_Get_LineSpacing(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    /// <summary>
                                    /// MeasurementInUnits is read-only here. It is not among the
                                    /// constructor or Copy arguments, so it is computed on the
                                    /// native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    /// <summary>
                                    /// The dash array comes back as a Kotlin list handle. Its
                                    /// elements must be read through that list type's own
                                    /// functions.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Get_StrokeLineCap(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Get_StrokeLineJoin(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_TextFill(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinCollectionsList__Internal Func_Get_TextPadding(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Get_VerticalAlign(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_Get_Width(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    /// <summary>
                                    /// Wrap is returned as a KotlinBoolean wrapper handle, not as a
                                    /// marshalled bool like Func_Equals.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinBoolean__Internal Func_Get_Wrap(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    /// <summary>
                                    /// The result is whatever 32-bit value the native hash
                                    /// produces. Equal objects under KotlinEquals are expected to
                                    /// give equal values here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate int Func_HashCode(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_ToJson(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_ToString(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    /// <summary>
                                    /// The alpha is passed as a raw float. Any range check happens
                                    /// on the native side, not in this delegate.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsEllipseMeta__Internal thiz, float alpha);
                                    /// <summary>
                                    /// Takes a Helpers Color handle, while the Stroke getter
                                    /// returns an AnnotationColorJson handle, so a value read from
                                    /// Get_Stroke cannot be passed back here directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsEllipseMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsEllipseMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    /// <summary>
                                    /// The serializer table exposes the singleton serializer
                                    /// through Instance and the three serializer operations, each
                                    /// taking that serializer as thiz.
                                    /// </summary>
                                    internal unsafe struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Fields are read in declaration order, and the struct
                                        /// uses default sequential layout. Reordering them would
                                        /// make each property pick up a different function's
                                        /// address.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint get_DescriptorPtr;
                                        private nint childSerializersPtr;
                                        private nint deserializePtr;
                                        private nint serializePtr;
                                        /// <summary>
                                        /// Calling Type yields a native handle describing the
                                        /// serializer type, as an nint.
                                        /// </summary>
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                        public Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }
                                        public Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }
                                        public Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }
                                        public Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }
                                        /// <summary>
                                        /// Redeclared here so that Func_Type inside
                                        /// SerializerVTable resolves to this nested delegate.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();
                                        /// <summary>
                                        /// Instance takes no arguments and hands back the
                                        /// serializer handle that the other delegates in this table
                                        /// expect as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsEllipseMetaSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns the SerialDescriptor that encoders and decoders
                                        /// use to learn the field layout of EllipseMeta.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsEllipseMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Returns a Kotlin array of the serializers used for
                                        /// EllipseMeta's properties, as a KotlinArray handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsEllipseMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Reads an EllipseMeta from the given decoder and returns
                                        /// its handle. Errors raised during decoding occur inside
                                        /// the native call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsEllipseMeta__Internal Func_Deserialize(Av2foundationAnnotationsEllipseMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        /// <summary>
                                        /// Writes value into encoder and returns nothing, so any
                                        /// output is obtained from the encoder afterwards.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_Serialize(Av2foundationAnnotationsEllipseMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsEllipseMeta__Internal value);
                                    }
                                    /// <summary>
                                    /// The companion table has three entries: its type handle, the
                                    /// companion singleton, and the serializer it provides.
                                    /// </summary>
                                    internal unsafe struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// As in SerializerVTable, field order decides which
                                        /// address each property resolves.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint serializerPtr;
                                        /// <summary>
                                        /// Unlike the Type delegates of the other two tables, this
                                        /// one resolves to CompanionVTable's own Func_Type
                                        /// declaration.
                                        /// </summary>
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                        /// <summary>
                                        /// Serializer needs the companion handle, so Instance must
                                        /// be called first to obtain the thiz argument.
                                        /// </summary>
                                        public Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsEllipseMetaCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns the serializer as a general KSerializer handle
                                        /// rather than the EllipseMetaSerializer type that
                                        /// SerializerVTable's delegates take.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsEllipseMetaCompanion__Internal thiz);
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
