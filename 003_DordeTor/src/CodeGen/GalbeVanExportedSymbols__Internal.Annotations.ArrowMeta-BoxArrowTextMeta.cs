/*
 * Describes, as C# structs and delegates, tables of native function pointers for an arrow
 * annotation and a box-arrow-text annotation, along with the serializer and companion tables
 * nested in them. Each table exposes public properties that turn a pointer slot into a typed
 * delegate through Marshal.GetDelegateForFunctionPointer. The delegate types are all Cdecl, and
 * they set how each argument and return value is marshaled. Calls pass opaque __Internal handles,
 * with the target object as thiz in first place. In a sequential struct the order in which fields
 * are declared sets each slot's offset, so that order must match the pointer table the struct is
 * filled from.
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
                                internal partial struct ArrowMetaVTable
                                {
                                    /// <summary>
                                    /// The conversion runs again on every read of the property, so
                                    /// keep the delegate in a local when calling it many times. If
                                    /// updateBorderDashArrayPtr is IntPtr.Zero,
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// at the read, before any native call is made.
                                    /// </summary>
                                    public ArrowMetaVTable.Func_UpdateBorderDashArray UpdateBorderDashArray => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);
                                    /// <summary>
                                    /// The width goes across as a plain 32-bit float, and the
                                    /// result comes back typed as an ArrowMeta handle.
                                    /// </summary>
                                    public ArrowMetaVTable.Func_UpdateBorderWidth UpdateBorderWidth => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.Func_UpdateBorderWidth>(updateBorderWidthPtr);
                                    /// <summary>
                                    /// UpdateEnd is typed to return the general Meta handle, not an
                                    /// ArrowMeta handle, so its result does not fit delegates that
                                    /// expect an ArrowMeta as thiz.
                                    /// </summary>
                                    public ArrowMetaVTable.Func_UpdateEnd UpdateEnd => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.Func_UpdateEnd>(updateEndPtr);
                                    /// <summary>
                                    /// The points go across as one list handle, and no element is
                                    /// converted on the managed side.
                                    /// </summary>
                                    public ArrowMetaVTable.Func_UpdatePoints UpdatePoints => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.Func_UpdatePoints>(updatePointsPtr);
                                    /// <summary>
                                    /// Takes a Vector handle named span and, like UpdateEnd,
                                    /// returns the general Meta handle.
                                    /// </summary>
                                    public ArrowMetaVTable.Func_UpdateStart UpdateStart => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.Func_UpdateStart>(updateStartPtr);


                                    /// <summary>
                                    /// Sequential layout puts the six slots below at consecutive
                                    /// pointer-sized offsets in declaration order, typePtr first
                                    /// and serializePtr last. Inserting or reordering a field
                                    /// shifts every later slot.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Read through Type, a no-argument function that returns a
                                        /// raw IntPtr.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Instance takes no arguments and returns the serializer
                                        /// handle type that the other four delegates take as thiz.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        private IntPtr get_DescriptorPtr;
                                        private IntPtr childSerializersPtr;
                                        /// <summary>
                                        /// deserializePtr and serializePtr come after
                                        /// childSerializersPtr, at the fifth and sixth pointer
                                        /// offsets; on 64-bit that is 4 × 8 = 32 and 40 bytes.
                                        /// </summary>
                                        private IntPtr deserializePtr;
                                        private IntPtr serializePtr;
                                        /// <summary>
                                        /// None of these six properties checks its slot first, so a
                                        /// zero slot throws ArgumentNullException when the property
                                        /// is read.
                                        /// </summary>
                                        public ArrowMetaVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.SerializerVTable.Func_Type>(typePtr);
                                        public ArrowMetaVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.SerializerVTable.Func_Instance>(instancePtr);
                                        public ArrowMetaVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                        public ArrowMetaVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                        public ArrowMetaVTable.SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                        public ArrowMetaVTable.SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.SerializerVTable.Func_Serialize>(serializePtr);


                                        /// <summary>
                                        /// Returns all child serializers as a single array handle,
                                        /// with no element count given separately.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsArrowMetaSerializer__Internal thiz);

                                        /// <summary>
                                        /// Deserialize and Serialize both take the serializer as
                                        /// thiz. Deserialize reads an ArrowMeta handle out of a
                                        /// decoder handle, while Serialize writes a given ArrowMeta
                                        /// handle into an encoder handle and returns nothing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_Deserialize(Av2foundationAnnotationsArrowMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                        /// <summary>
                                        /// The descriptor comes back as a SerialDescriptor handle,
                                        /// not as a managed object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsArrowMetaSerializer__Internal thiz);

                                        /// <summary>
                                        /// Needs no handle, so it can be called before any
                                        /// serializer handle exists. Its result has the type the
                                        /// other serializer delegates take as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsArrowMetaSerializer__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsArrowMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsArrowMeta__Internal value);

                                        /// <summary>
                                        /// Type returns a bare IntPtr and the delegate does no
                                        /// conversion, so making sense of the pointer is left to
                                        /// the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                    }
                                    /// <summary>
                                    /// Has no StructLayout attribute, but C# gives structs
                                    /// sequential layout by default, so its four slots still sit in
                                    /// declaration order.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Instance returns the companion handle type that
                                        /// GetMarkerSizeForStrokeWidth and Serializer take as thiz.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        private IntPtr getMarkerSizeForStrokeWidthPtr;
                                        private IntPtr serializerPtr;
                                        public ArrowMetaVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.CompanionVTable.Func_Type>(typePtr);
                                        public ArrowMetaVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.CompanionVTable.Func_Instance>(instancePtr);
                                        /// <summary>
                                        /// The converted delegate maps one float to another through
                                        /// the companion; see Func_GetMarkerSizeForStrokeWidth.
                                        /// </summary>
                                        public ArrowMetaVTable.CompanionVTable.Func_GetMarkerSizeForStrokeWidth GetMarkerSizeForStrokeWidth => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.CompanionVTable.Func_GetMarkerSizeForStrokeWidth>(getMarkerSizeForStrokeWidthPtr);
                                        public ArrowMetaVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<ArrowMetaVTable.CompanionVTable.Func_Serializer>(serializerPtr);


                                        /// <summary>
                                        /// The stroke width and the result both cross by value as
                                        /// 32-bit floats, so NaN or infinite widths reach native
                                        /// code unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_GetMarkerSizeForStrokeWidth(Av2foundationAnnotationsArrowMetaCompanion__Internal thiz, float strokeWidth);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsArrowMetaCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// Returns a general KSerializer handle rather than the
                                        /// ArrowMeta serializer handle used in SerializerVTable, so
                                        /// the result is not typed to fit the thiz parameter of
                                        /// those delegates.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsArrowMetaCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                    }


                                    /// <summary>
                                    /// Takes every argument of Func_ArrowMeta_ plus a leading int
                                    /// seen1 and a trailing serializationConstructorMarker handle.
                                    /// Each string is marshaled as a NUL-terminated UTF-8 buffer
                                    /// that lives only for the call, and a null string goes across
                                    /// as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_ArrowMeta(int seen1, float markerSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string markerType, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                    /// <summary>
                                    /// Arguments go in this order: markerSize, four strings, miter
                                    /// limit, dash array, width, stroke color, points. Delegates
                                    /// bind by position, so swapping two same-typed arguments such
                                    /// as strokeLineCap and strokeLineJoin still compiles but sends
                                    /// the wrong values.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_ArrowMeta_(float markerSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string markerType, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);

                                    /// <summary>
                                    /// Same argument order as Func_ArrowMeta_ with an existing
                                    /// ArrowMeta handle placed first as thiz. Every field is passed
                                    /// explicitly, and an ArrowMeta handle is returned.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_Copy(Av2foundationAnnotationsArrowMeta__Internal thiz, float markerSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string markerType, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);

                                    /// <summary>
                                    /// The result is marshaled as a one-byte boolean; without the
                                    /// U1 attribute the runtime would read a four-byte Win32 BOOL.
                                    /// other is typed as KotlinAny, so any object handle may be
                                    /// passed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate Boolean Func_Equals(Av2foundationAnnotationsArrowMeta__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Takes a Vector handle for the point and returns an ArrowMeta
                                    /// handle, in the same form as the Update delegates below.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_ExtendPoint(Av2foundationAnnotationsArrowMeta__Internal thiz, Av2foundationGeometryVector__Internal point);

                                    /// <summary>
                                    /// Getters for string fields return IntPtr rather than string,
                                    /// so the marshaler neither converts nor frees the native
                                    /// buffer; the caller decodes it, for example with
                                    /// Marshal.PtrToStringUTF8 to match the UTF-8 used for string
                                    /// inputs.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Description(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MarkerSize(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_MarkerType(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    /// <summary>
                                    /// Points come back as a list handle, so this call copies no
                                    /// elements into managed memory.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    /// <summary>
                                    /// The stroke color is returned as an AnnotationColorJson
                                    /// handle, the same type the constructors and Func_Copy take.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineCap(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineJoin(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    /// <summary>
                                    /// The miter limit comes back as a KotlinFloat handle, while
                                    /// Func_Get_StrokeWidth returns a plain float; this matches how
                                    /// the constructors take these two values.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    /// <summary>
                                    /// ToJson and ToString hand back raw string pointers, under the
                                    /// same rules as Func_Get_Description.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToJson(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationAnnotationsArrowMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Each of these Update delegates passes thiz with one new
                                    /// value and returns a handle typed ArrowMeta, except
                                    /// Func_UpdateEnd and Func_UpdateStart, which return the Meta
                                    /// type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsArrowMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// color is a helpers Color handle, a different type from the
                                    /// AnnotationColorJson handle that Func_Get_Stroke returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsArrowMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// dashArray is a list handle, the same type as the
                                    /// strokeDashArray constructor argument and the
                                    /// Func_Get_StrokeDashArray result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsArrowMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsArrowMeta__Internal thiz, float width);

                                    /// <summary>
                                    /// span is a Vector handle, and the result is typed as the
                                    /// general Meta handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdateEnd(Av2foundationAnnotationsArrowMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsArrowMeta__Internal Func_UpdatePoints(Av2foundationAnnotationsArrowMeta__Internal thiz, KotlinCollectionsList__Internal points);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdateStart(Av2foundationAnnotationsArrowMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                }
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct BoxArrowTextMetaVTable
                                {
                                    /// <summary>
                                    /// Sequential layout fixes these slots in declaration order,
                                    /// one pointer apart: typePtr sits at offset 0, and on a 64-bit
                                    /// process get_BoxWidthPtr, the seventh field, sits at 6 × 8 =
                                    /// 48 bytes.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Two separate constructor slots, read through the
                                    /// BoxArrowTextMeta and BoxArrowTextMeta_ properties.
                                    /// </summary>
                                    private IntPtr boxArrowTextMetaPtr;
                                    private IntPtr boxArrowTextMeta_Ptr;
                                    /// <summary>
                                    /// Twenty-three getter slots, in alphabetical order from
                                    /// get_ArrowEndPtr to get_WrapPtr.
                                    /// </summary>
                                    private IntPtr get_ArrowEndPtr;
                                    private IntPtr get_BoxHeightPtr;
                                    private IntPtr get_BoxOriginPtr;
                                    private IntPtr get_BoxWidthPtr;
                                    private IntPtr get_ConnectorLengthPtr;
                                    private IntPtr get_ConnectorPositionPtr;
                                    private IntPtr get_ContentPtr;
                                    private IntPtr get_DescriptionPtr;
                                    private IntPtr get_FillPtr;
                                    private IntPtr get_FontSizePtr;
                                    private IntPtr get_HorizontalAlignPtr;
                                    private IntPtr get_LineSpacingPtr;
                                    private IntPtr get_MarkerSizePtr;
                                    private IntPtr get_StrokePtr;
                                    private IntPtr get_StrokeDashArrayPtr;
                                    private IntPtr get_StrokeLineCapPtr;
                                    private IntPtr get_StrokeLineJoinPtr;
                                    private IntPtr get_StrokeMiterLimitPtr;
                                    private IntPtr get_StrokeWidthPtr;
                                    private IntPtr get_TextFillPtr;
                                    private IntPtr get_TextPaddingPtr;
                                    private IntPtr get_VerticalAlignPtr;
                                    private IntPtr get_WrapPtr;
                                    /// <summary>
                                    /// The component slots are ordered by their names as text, so
                                    /// component10 to component19 come between component1 and
                                    /// component2, and component20 to component23 come before
                                    /// component3. Each slot lines up only if the native table uses
                                    /// the same order. component1 is the 27th field, so on 64-bit
                                    /// it sits at 26 × 8 = 208 bytes.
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
                                    /// <summary>
                                    /// component2 follows component19 as the 38th field, at 37 × 8
                                    /// = 296 bytes on 64-bit.
                                    /// </summary>
                                    private IntPtr component2;
                                    private IntPtr component20;
                                    private IntPtr component21;
                                    private IntPtr component22;
                                    private IntPtr component23;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    private IntPtr component7;
                                    private IntPtr component8;
                                    private IntPtr component9;
                                    /// <summary>
                                    /// copy, equals, hashCode, toJson and toString come after the
                                    /// last component slot; copyPtr is the 50th field, at 49 × 8 =
                                    /// 392 bytes on 64-bit.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toJsonPtr;
                                    private IntPtr toStringPtr;
                                    /// <summary>
                                    /// Thirteen update slots, in alphabetical order from
                                    /// updateArrowEndPtr to updateTextSizePtr, which makes 67
                                    /// pointer fields in all.
                                    /// </summary>
                                    private IntPtr updateArrowEndPtr;
                                    private IntPtr updateBorderAlphaPtr;
                                    private IntPtr updateBorderColorPtr;
                                    private IntPtr updateBorderDashArrayPtr;
                                    private IntPtr updateBorderWidthPtr;
                                    private IntPtr updateBoxPtr;
                                    private IntPtr updateBoxOriginPtr;
                                    private IntPtr updateConnectorConfigurationPtr;
                                    private IntPtr updateFillAlphaPtr;
                                    private IntPtr updateFillColorPtr;
                                    private IntPtr updateTextPtr;
                                    private IntPtr updateTextColorPtr;
                                    private IntPtr updateTextSizePtr;
                                    /// <summary>
                                    /// serializer and companion are nested tables held by value,
                                    /// not pointers to tables. Their slots continue inline after
                                    /// updateTextSizePtr, starting at 67 × 8 = 536 bytes on 64-bit,
                                    /// and companion begins after all of serializer's slots.
                                    /// </summary>
                                    public BoxArrowTextMetaVTable.SerializerVTable serializer;
                                    public BoxArrowTextMetaVTable.CompanionVTable companion;
                                    /// <summary>
                                    /// As in ArrowMetaVTable, each property converts its slot on
                                    /// every read and throws ArgumentNullException if the slot is
                                    /// zero.
                                    /// </summary>
                                    public BoxArrowTextMetaVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<BoxArrowTextMetaVTable.Func_Type>(typePtr);
                                    /// <summary>
                                    /// BoxArrowTextMeta and BoxArrowTextMeta_ read different slots
                                    /// and bind to different delegate types, so the two constructor
                                    /// entry points cannot stand in for each other.
                                    /// </summary>
                                    public BoxArrowTextMetaVTable.Func_BoxArrowTextMeta BoxArrowTextMeta => Marshal.GetDelegateForFunctionPointer<BoxArrowTextMetaVTable.Func_BoxArrowTextMeta>(boxArrowTextMetaPtr);
                                    public BoxArrowTextMetaVTable.Func_BoxArrowTextMeta_ BoxArrowTextMeta_ => Marshal.GetDelegateForFunctionPointer<BoxArrowTextMetaVTable.Func_BoxArrowTextMeta_>(boxArrowTextMeta_Ptr);
                                    /// <summary>
                                    /// The getter properties read their slots by name, so they stay
                                    /// correct only while each field keeps its position in the
                                    /// declaration order above.
                                    /// </summary>
                                    public BoxArrowTextMetaVTable.Func_Get_ArrowEnd Get_ArrowEnd => Marshal.GetDelegateForFunctionPointer<BoxArrowTextMetaVTable.Func_Get_ArrowEnd>(get_ArrowEndPtr);
                                    public BoxArrowTextMetaVTable.Func_Get_BoxHeight Get_BoxHeight => Marshal.GetDelegateForFunctionPointer<BoxArrowTextMetaVTable.Func_Get_BoxHeight>(get_BoxHeightPtr);
                                    public BoxArrowTextMetaVTable.Func_Get_BoxOrigin Get_BoxOrigin => Marshal.GetDelegateForFunctionPointer<BoxArrowTextMetaVTable.Func_Get_BoxOrigin>(get_BoxOriginPtr);
                                    public BoxArrowTextMetaVTable.Func_Get_BoxWidth Get_BoxWidth => Marshal.GetDelegateForFunctionPointer<BoxArrowTextMetaVTable.Func_Get_BoxWidth>(get_BoxWidthPtr);
                                }

                            }
                        }
                    }
                }
            }
        }
    }
}
