/*
 * Lays out, as plain structs of native code addresses, the function tables through which managed
 * code calls exported Kotlin routines for a rectangle annotation's metadata, its serializer and
 * companion, and a review stamp's metadata. Each table keeps raw addresses in private nint fields.
 * A public property turns one address into a callable delegate with
 * Marshal.GetDelegateForFunctionPointer, typed by one of the Cdecl delegate declarations kept
 * beside it. Object handles travel as __Internal structs, with the receiver passed first as thiz.
 * A struct's fields are laid out sequentially by default, so the declaration order in each table
 * fixes where each address sits.
 */
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct AnnotationsNamespace {
                                internal partial struct RectMetaVTable {
                                    /// <summary>
                                    /// Address of the native text-colour update routine, turned
                                    /// into a delegate by UpdateTextColor. These three fields keep
                                    /// their declared order, and that order sets their offsets in
                                    /// the table, so inserting or reordering a field shifts which
                                    /// address each property reads.
                                    /// </summary>
                                    private nint updateTextColorPtr;
                                    /// <summary>
                                    /// Address behind UpdateTextSize. It sits one nint after
                                    /// updateTextColorPtr: 8 bytes further on in a 64-bit process,
                                    /// 4 bytes in a 32-bit one.
                                    /// </summary>
                                    private nint updateTextSizePtr;
                                    /// <summary>
                                    /// Address behind UpdateWidthHeight, the third slot: 16 bytes
                                    /// from the first on 64-bit, 8 bytes on 32-bit.
                                    /// </summary>
                                    private nint updateWidthHeightPtr;
                                    /// <summary>
                                    /// Wraps the stored address in a delegate on every read. A zero
                                    /// address makes GetDelegateForFunctionPointer throw
                                    /// ArgumentNullException, so the field must hold a real address
                                    /// before this property is touched. The delegate type supplies
                                    /// the Cdecl convention and the marshaling of each argument.
                                    /// </summary>
                                    public Func_UpdateTextColor UpdateTextColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextColor>(updateTextColorPtr);
                                    /// <summary>
                                    /// Repeats the same conversion on every read, so code that
                                    /// calls it many times pays that cost each pass unless it keeps
                                    /// the delegate in a local.
                                    /// </summary>
                                    public Func_UpdateTextSize UpdateTextSize => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextSize>(updateTextSizePtr);
                                    /// <summary>
                                    /// Width and height go across together as one Vector handle in
                                    /// a single call, as Func_UpdateWidthHeight declares, rather
                                    /// than as two floats.
                                    /// </summary>
                                    public Func_UpdateWidthHeight UpdateWidthHeight => Marshal.GetDelegateForFunctionPointer<Func_UpdateWidthHeight>(updateWidthHeightPtr);
                                    /// <summary>
                                    /// Serializer table with six addresses in a fixed order: type,
                                    /// instance, descriptor, child serializers, deserialize,
                                    /// serialize. Each has a delegate property below that reads it
                                    /// the same way as the outer table.
                                    /// </summary>
                                    internal struct SerializerVTable {
                                        /// <summary>
                                        /// Address of a parameterless routine that returns a raw
                                        /// IntPtr, exposed as Type.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Address of the routine that hands back the serializer
                                        /// object. Func_Instance takes no receiver, so it can be
                                        /// called before any serializer handle exists.
                                        /// </summary>
                                        private nint instancePtr;
                                        /// <summary>
                                        /// Address of the descriptor getter behind Get_Descriptor.
                                        /// Unlike Instance, it needs a serializer handle as its
                                        /// receiver.
                                        /// </summary>
                                        private nint get_DescriptorPtr;
                                        /// <summary>
                                        /// Address of the routine behind ChildSerializers. It
                                        /// returns a KotlinArray__Internal handle.
                                        /// </summary>
                                        private nint childSerializersPtr;
                                        /// <summary>
                                        /// Address of the routine behind Deserialize. It turns a
                                        /// decoder handle into a RectMeta handle.
                                        /// </summary>
                                        private nint deserializePtr;
                                        /// <summary>
                                        /// Address of the routine behind Serialize. It writes a
                                        /// RectMeta through an encoder handle.
                                        /// </summary>
                                        private nint serializePtr;
                                        /// <summary>
                                        /// As in the outer table, reading any of these properties
                                        /// with a zero field throws ArgumentNullException instead
                                        /// of returning a null delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        /// <summary>
                                        /// The result is a KotlinArray__Internal handle, not a
                                        /// managed array, so it cannot be indexed or enumerated
                                        /// directly in C#.
                                        /// </summary>
                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        /// <summary>
                                        /// Yields a RectMeta handle read from the decoder handle
                                        /// passed in. The serializer handle from Instance must be
                                        /// passed as the receiver.
                                        /// </summary>
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        /// <summary>
                                        /// Returns void: all output goes to the encoder handle
                                        /// passed in, not to a return value.
                                        /// </summary>
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        /// <summary>
                                        /// Cdecl makes the caller remove the arguments from the
                                        /// stack. The setting matters on 32-bit x86; x64 has a
                                        /// single convention and ignores it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsRectMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Argument order is receiver first, then decoder.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsRectMeta__Internal Func_Deserialize(Av2foundationAnnotationsRectMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        /// <summary>
                                        /// Takes only the serializer handle. The descriptor comes
                                        /// back as a SerialDescriptor handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsRectMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments. Its result is the handle the other
                                        /// serializer delegates expect as thiz, so it is the first
                                        /// call in any serializer sequence.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsRectMetaSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Order is receiver, encoder, value. Swapping encoder and
                                        /// value does not compile, because each handle is a
                                        /// distinct struct type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsRectMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsRectMeta__Internal value);
                                        /// <summary>
                                        /// Returns a bare IntPtr rather than a managed Type. What
                                        /// it points to is decided entirely by the native routine.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Companion table with three addresses, in order: type,
                                    /// instance, serializer.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        /// <summary>
                                        /// Address behind Type, the first slot of this table.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Address behind Instance, one nint after typePtr.
                                        /// </summary>
                                        private nint instancePtr;
                                        /// <summary>
                                        /// Address behind Serializer, the last slot.
                                        /// </summary>
                                        private nint serializerPtr;
                                        /// <summary>
                                        /// A zero typePtr throws ArgumentNullException on read,
                                        /// like every other property here.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        /// <summary>
                                        /// The usual path is Instance first, then its result passed
                                        /// as thiz to Serializer.
                                        /// </summary>
                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        /// <summary>
                                        /// Parameterless: the companion handle is obtained without
                                        /// any existing object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsRectMetaCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns a general KSerializer handle, not the
                                        /// RectMetaSerializer type used by the serializer table, so
                                        /// the two results are not interchangeable in these
                                        /// signatures.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsRectMetaCompanion__Internal thiz);
                                        /// <summary>
                                        /// Same shape as the other Type delegates: no arguments,
                                        /// raw IntPtr result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Receiver plus twenty properties, in the same order as
                                    /// Func_RectMeta_. Every argument is required, so a copy that
                                    /// changes only width must still pass the other nineteen
                                    /// values, for example read back through the getters. Each
                                    /// LPUTF8Str argument is converted to a null-terminated UTF-8
                                    /// buffer that lives only for the call; a null string is passed
                                    /// as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_Copy(Av2foundationAnnotationsRectMeta__Internal thiz, KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding);
                                    /// <summary>
                                    /// U1 marshals the result as a single byte, with any non-zero
                                    /// byte read as true. Without it the default bool marshaling
                                    /// would read a four-byte value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsRectMeta__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// The text comes back as a raw IntPtr, so the marshaler
                                    /// neither decodes nor frees it. The caller turns it into a
                                    /// string, for instance with Marshal.PtrToStringUTF8, which
                                    /// returns null for a zero pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_Content(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Same raw-pointer return as Func_Get_Content; decoding is
                                    /// left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_Description(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Fill comes back as a ColorJson handle. This differs from the
                                    /// Helpers Color handle that UpdateFillColor takes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Font size comes back as the KotlinFloat__Internal wrapper,
                                    /// not a raw float like Func_Get_Height, so it has to be
                                    /// unwrapped before use as a number.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_FontSize(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Height is a plain float passed by value, matching the float
                                    /// height parameter of the constructors and Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Height(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Raw pointer return, decoded by the caller like the other
                                    /// string getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_HorizontalAlign(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Wrapper return, like FontSize.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_LineSpacing(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// A float getter with no matching parameter among the twenty
                                    /// taken by Copy and both constructors, so this value cannot be
                                    /// set directly through them.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// rx comes back as the KotlinFloat__Internal wrapper, the same
                                    /// type Copy and the constructors take.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Rx(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Same wrapper type as Func_Get_Rx.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Ry(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Stroke comes back as a ColorJson handle, while
                                    /// UpdateBorderColor takes a Helpers Color handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns the same KotlinCollectionsList__Internal handle type
                                    /// that UpdateBorderDashArray accepts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Raw pointer return; the caller decodes it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_StrokeLineCap(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Raw pointer return; the caller decodes it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_StrokeLineJoin(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Wrapper return, unlike the raw float from
                                    /// Func_Get_StrokeWidth.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Plain float result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Text fill as a ColorJson handle; UpdateTextColor takes a
                                    /// Helpers Color handle instead.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_TextFill(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Padding comes back as a list handle. Its elements are
                                    /// reached only through further native calls.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_TextPadding(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Raw pointer return; the caller decodes it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_VerticalAlign(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Plain float result, paired with Func_Get_Height.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Width(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns the KotlinBoolean__Internal wrapper, not a marshaled
                                    /// bool, so the U1 rule used by Func_Equals does not apply
                                    /// here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinBoolean__Internal Func_Get_Wrap(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// A 32-bit int result, to be used together with Func_Equals.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Takes the same twenty properties, in the same order, as
                                    /// Func_RectMeta_. The extra leading int seen1 and the trailing
                                    /// constructor marker are what set this overload apart.
                                    /// Swapping the two constructor delegates fails to compile,
                                    /// because their parameter lists differ.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_RectMeta(int seen1, KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// Builds a RectMeta from the twenty properties with no
                                    /// receiver. The string arguments follow the same UTF-8 rule as
                                    /// Func_Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_RectMeta_(KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding);
                                    /// <summary>
                                    /// JSON text comes back as a raw pointer that the caller must
                                    /// decode.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_ToJson(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    /// <summary>
                                    /// Raw pointer return, decoded like the getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_ToString(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();
                                    /// <summary>
                                    /// The alpha float is passed through unchanged; no range is
                                    /// enforced on the managed side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsRectMeta__Internal thiz, float alpha);
                                    /// <summary>
                                    /// Takes a Helpers Color handle, a different type from the
                                    /// ColorJson the fill and stroke getters return.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsRectMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    /// <summary>
                                    /// Replaces the border dash pattern using a list handle, the
                                    /// same type Func_Get_StrokeDashArray returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsRectMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
                                    /// <summary>
                                    /// Border width as a plain float, passed through unchecked.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsRectMeta__Internal thiz, float width);
                                    /// <summary>
                                    /// Fill alpha as a float, with no managed-side range check.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsRectMeta__Internal thiz, float alpha);
                                    /// <summary>
                                    /// Fill colour as a Helpers Color handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateFillColor(Av2foundationAnnotationsRectMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    /// <summary>
                                    /// The text is marshaled to a temporary UTF-8 buffer for the
                                    /// duration of the call only.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateText(Av2foundationAnnotationsRectMeta__Internal thiz, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text);
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateTextColor(Av2foundationAnnotationsRectMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateTextSize(Av2foundationAnnotationsRectMeta__Internal thiz, float size);
                                    /// <summary>
                                    /// Every update delegate takes the receiver first and returns a
                                    /// RectMeta handle rather than void.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsRectMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                                }
                                internal partial struct ReviewStampMetaVTable {
                                    /// <summary>
                                    /// First slot of the review stamp table. As with the other
                                    /// tables, each field's declared position fixes its offset.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Two constructor addresses follow, plain and underscored,
                                    /// matching the pair of constructor delegates on RectMeta.
                                    /// </summary>
                                    private nint reviewStampMetaPtr;
                                    private nint reviewStampMeta_Ptr;
                                    /// <summary>
                                    /// Twenty-two getter addresses, in alphabetical order of
                                    /// property name from CompanyName to TextFill. Position, not
                                    /// name, decides which address each one holds.
                                    /// </summary>
                                    private nint get_CompanyNamePtr;
                                    private nint get_DescriptionPtr;
                                    private nint get_LogoContentTypePtr;
                                    private nint get_LogoHeightPtr;
                                    private nint get_LogoImageBytesPtr;
                                    private nint get_LogoWidthPtr;
                                    private nint get_NaturalHeightPtr;
                                    private nint get_NaturalWidthPtr;
                                    private nint get_NotesPtr;
                                    private nint get_NotesHeightPtr;
                                    private nint get_ReviewTextPtr;
                                    private nint get_ReviewTextFillPtr;
                                    private nint get_ReviewedByPtr;
                                    private nint get_ReviewedOnPtr;
                                    private nint get_ScalePtr;
                                    private nint get_StrokePtr;
                                    private nint get_StrokeDashArrayPtr;
                                    private nint get_StrokeLineCapPtr;
                                    private nint get_StrokeLineJoinPtr;
                                    private nint get_StrokeMiterLimitPtr;
                                    private nint get_StrokeWidthPtr;
                                    private nint get_TextFillPtr;
                                    /// <summary>
                                    /// Twenty-two component addresses in text-sorted order:
                                    /// component1, then component10 to component19, then
                                    /// component2. So component2 is eleven slots after component1,
                                    /// 88 bytes on a 64-bit process. Sorting these numerically
                                    /// would move every address after component1.
                                    /// </summary>
                                    private nint component1;
                                    private nint component10;
                                    private nint component11;
                                    private nint component12;
                                    private nint component13;
                                    private nint component14;
                                    private nint component15;
                                    private nint component16;
                                    private nint component17;
                                    private nint component18;
                                    private nint component19;
                                    /// <summary>
                                    /// component2 comes after component19, not after component1.
                                    /// </summary>
                                    private nint component2;
                                    /// <summary>
                                    /// component20 to component22 follow component2, before
                                    /// component3.
                                    /// </summary>
                                    private nint component20;
                                    private nint component21;
                                    private nint component22;
                                    /// <summary>
                                    /// component3 to component9 close the block, in that order.
                                    /// </summary>
                                    private nint component3;
                                    private nint component4;
                                    private nint component5;
                                    private nint component6;
                                    private nint component7;
                                    private nint component8;
                                    private nint component9;
                                    /// <summary>
                                    /// Copy, equals, hashCode, toJson and toString addresses follow
                                    /// the components, in this order.
                                    /// </summary>
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toJsonPtr;
                                    private nint toStringPtr;
                                    /// <summary>
                                    /// Four border update addresses end the pointer fields: alpha,
                                    /// colour, dash array, width.
                                    /// </summary>
                                    private nint updateBorderAlphaPtr;
                                    private nint updateBorderColorPtr;
                                    private nint updateBorderDashArrayPtr;
                                    private nint updateBorderWidthPtr;
                                    /// <summary>
                                    /// The serializer table is embedded by value, not through a
                                    /// pointer. Its fields sit inline after updateBorderWidthPtr,
                                    /// so its size sets where companion begins.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    /// <summary>
                                    /// The companion table is also embedded inline, directly after
                                    /// serializer.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    /// <summary>
                                    /// Same conversion as the other tables; a zero typePtr throws
                                    /// on read.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Delegate for the plain constructor address.
                                    /// </summary>
                                    public Func_ReviewStampMeta ReviewStampMeta => Marshal.GetDelegateForFunctionPointer<Func_ReviewStampMeta>(reviewStampMetaPtr);
                                    /// <summary>
                                    /// Delegate for the underscored constructor address, one slot
                                    /// after reviewStampMetaPtr.
                                    /// </summary>
                                    public Func_ReviewStampMeta_ ReviewStampMeta_ => Marshal.GetDelegateForFunctionPointer<Func_ReviewStampMeta_>(reviewStampMeta_Ptr);
                                    /// <summary>
                                    /// Delegate for the first getter slot.
                                    /// </summary>
                                    public Func_Get_CompanyName Get_CompanyName => Marshal.GetDelegateForFunctionPointer<Func_Get_CompanyName>(get_CompanyNamePtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
