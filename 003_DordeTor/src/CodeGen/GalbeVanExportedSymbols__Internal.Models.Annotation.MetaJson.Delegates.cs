/*
 * Declares the Cdecl delegate types that managed code uses to call native entry points of a
 * MetaJson annotation model, its serializer and its companion. The nest of partial structs only
 * mirrors a dotted namespace path and adds nothing at run time. Each delegate fixes one native
 * signature: the handle being acted on comes first as thiz, strings cross as UTF-8, and the text
 * getters hand back a raw nint. CompanionVTable and SerializerVTable turn stored function pointers
 * into callable delegates when a property is read. Construction, copying, equality, hashing and 48
 * field getters all act on ModelsAnnotationMetaJson__Internal handles.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {

        internal partial struct KotlinNamespace {

            internal partial struct RootNamespace {

                internal partial struct ComNamespace {

                    internal partial struct DordetorNamespace {

                        internal partial struct GalbevanNamespace {

                            internal partial struct ModelsNamespace {

                                internal partial struct AnnotationNamespace {

                                    internal partial struct MetaJsonVTable {

                                        internal partial struct SerializerVTable {

                                            /// <summary>
                                            /// With Cdecl the caller removes the arguments after
                                            /// the call, so the native function behind each pointer
                                            /// must use the same convention. On 32-bit x86 a
                                            /// mismatch leaves the stack unbalanced; on x64 there
                                            /// is one convention and the attribute changes nothing.
                                            /// The serializer handle is the only argument here, and
                                            /// the result is an array handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsAnnotationMetaJsonSerializer__Internal thiz);

                                            /// <summary>
                                            /// The serializer handle comes first and the decoder
                                            /// handle second. The result is a new model handle
                                            /// built by the native side from whatever the decoder
                                            /// yields.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationMetaJson__Internal Func_Deserialize(ModelsAnnotationMetaJsonSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Takes only the serializer handle, so the descriptor
                                            /// it returns depends on the serializer alone and not
                                            /// on any model value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsAnnotationMetaJsonSerializer__Internal thiz);

                                            /// <summary>
                                            /// Unlike the other serializer delegates, this takes no
                                            /// handle at all. It can therefore be called before any
                                            /// serializer handle exists, and its result can fill
                                            /// the thiz slot of the delegates around it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationMetaJsonSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns nothing, because output flows through the
                                            /// encoder handle. Arguments are matched purely by
                                            /// position: serializer, then encoder, then the model
                                            /// to write. Swapping encoder and value would still
                                            /// compile only if their types matched, so the order
                                            /// must be kept by hand.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsAnnotationMetaJsonSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsAnnotationMetaJson__Internal value);

                                            /// <summary>
                                            /// Returns a bare nint rather than a wrapped handle,
                                            /// with the same shape as CompanionVTable.Func_Type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// The stored serializePtr is converted again on every
                                            /// read. If that pointer is zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException, so the table has to be filled
                                            /// before Serialize is touched. A caller that invokes
                                            /// the delegate many times can keep the returned
                                            /// delegate instead of reading the property each time.
                                            /// </summary>
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        }

                                        /// <summary>
                                        /// This struct is not partial, so its three pointer fields
                                        /// and three wrapping properties are complete here. Its
                                        /// memory is read as a table of native function pointers.
                                        /// </summary>
                                        internal struct CompanionVTable {

                                            /// <summary>
                                            /// Parameterless, so it supplies the companion handle
                                            /// that Func_Serializer then needs as thiz. Call
                                            /// Instance first and pass its result to Serializer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationMetaJsonCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// The result is typed as a general
                                            /// KotlinxSerializationKSerializer__Internal, not as
                                            /// ModelsAnnotationMetaJsonSerializer__Internal. It
                                            /// therefore does not fit the thiz slots of
                                            /// SerializerVTable's delegates without a conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsAnnotationMetaJsonCompanion__Internal thiz);
                                            /// <summary>
                                            /// C# structs default to sequential layout, so
                                            /// declaration order sets the offsets. With an 8-byte
                                            /// nint, typePtr sits at 0, instancePtr at 8 and
                                            /// serializerPtr at 16, for 24 bytes in total; on
                                            /// 32-bit the offsets are 0, 4 and 8. Reordering these
                                            /// fields changes which native slot each property
                                            /// reads.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// Backs Instance. It must stay in the second slot,
                                            /// offset 8 on 64-bit.
                                            /// </summary>
                                            private nint instancePtr;
                                            /// <summary>
                                            /// Backs Serializer. It must stay in the third slot,
                                            /// offset 16 on 64-bit.
                                            /// </summary>
                                            private nint serializerPtr;

                                            /// <summary>
                                            /// A nested delegate type declared between members is a
                                            /// type, not a field, so it adds nothing to the
                                            /// struct's size or offsets.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// Converts typePtr on each read. A zero typePtr makes
                                            /// GetDelegateForFunctionPointer throw
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// The delegate is typed Func_Instance, so that type's
                                            /// Cdecl attribute governs the call. Invoking it yields
                                            /// the companion handle that Serializer's delegate
                                            /// expects.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// Converts serializerPtr. The resulting delegate takes
                                            /// the companion handle obtained through Instance as
                                            /// its only argument.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        }

                                        /// <summary>
                                        /// Takes the existing model as thiz, then the same 48 field
                                        /// values in the same order as Func_MetaJson_. A copy that
                                        /// changes one field must still pass all 48, usually read
                                        /// back through the getters below. Strings are marshalled
                                        /// as null-terminated UTF-8 in buffers that last for the
                                        /// call, and a null string arrives as a null pointer.
                                        /// Height, width and strokeWidth travel as plain float,
                                        /// while every other number uses KotlinFloat__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationMetaJson__Internal Func_Copy(ModelsAnnotationMetaJson__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string? description, KotlinFloat__Internal arcSize, KotlinCollectionsList__Internal? points, KotlinFloat__Internal markerSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string? markerType, float height, float width, KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(UnmanagedType.LPUTF8Str)] string? d, KotlinFloat__Internal fontSize, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal? textPadding, KotlinBoolean__Internal wrap, [MarshalAs(UnmanagedType.LPUTF8Str)] string? content, [MarshalAs(UnmanagedType.LPUTF8Str)] string? verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string? horizontalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string? strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string? strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal? strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal? stroke, Av2foundationAnnotationsAnnotationColorJson__Internal? fill, Av2foundationGeometryVector__Internal? boxOrigin, KotlinFloat__Internal boxHeight, KotlinFloat__Internal boxWidth, Av2foundationGeometryVector__Internal? arrowEnd, KotlinFloat__Internal connectorLength, [MarshalAs(UnmanagedType.LPUTF8Str)] string? connectorPosition, KotlinFloat__Internal naturalHeight, KotlinFloat__Internal naturalWidth, KotlinFloat__Internal scale, [MarshalAs(UnmanagedType.LPUTF8Str)] string? shape, [MarshalAs(UnmanagedType.LPUTF8Str)] string? companyName, [MarshalAs(UnmanagedType.LPUTF8Str)] string? reviewText, Av2foundationAnnotationsAnnotationColorJson__Internal? reviewTextFill, [MarshalAs(UnmanagedType.LPUTF8Str)] string? reviewedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string? reviewedOn, [MarshalAs(UnmanagedType.LPUTF8Str)] string? notes, KotlinFloat__Internal notesHeight, [MarshalAs(UnmanagedType.LPUTF8Str)] string? logoImageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string? logoContentType, KotlinFloat__Internal logoHeight, KotlinFloat__Internal logoWidth, Av2foundationAnnotationsAnnotationColorJson__Internal? textFill, [MarshalAs(UnmanagedType.LPUTF8Str)] string imageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string? contentType);

                                        /// <summary>
                                        /// U1 marshals the result as a single byte. Without it, the
                                        /// default four-byte BOOL marshalling would read bytes the
                                        /// native function never set and could turn false into
                                        /// true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsAnnotationMetaJson__Internal thiz, KotlinAny__Internal? other);

                                        /// <summary>
                                        /// The getters run alphabetically, not in constructor
                                        /// order. arcSize is the 2nd field value in Func_Copy and
                                        /// the constructors, and it is returned as the same
                                        /// KotlinFloat__Internal type those take.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_ArcSize(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a vector handle. arrowEnd is the 28th field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_Get_ArrowEnd(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// boxHeight is the 26th field value, between boxOrigin
                                        /// (25th) and boxWidth (27th).
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_BoxHeight(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a vector handle. boxOrigin is the 25th field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_Get_BoxOrigin(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// boxWidth is the 27th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_BoxWidth(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns the text as a raw pointer. Declaring nint rather
                                        /// than string stops the marshaller from converting the
                                        /// pointer and from freeing it with CoTaskMemFree, as it
                                        /// does for string returns, so reading the text is left to
                                        /// the caller. companyName is the 35th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CompanyName(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// connectorLength is the 29th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_ConnectorLength(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer, like CompanyName. connectorPosition is
                                        /// the 30th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ConnectorPosition(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. content is the 15th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Content(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. contentType is the 48th and last field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ContentType(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. d is the 10th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_D(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. description is the 1st field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Description(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a color handle. fill is the 24th field value,
                                        /// right after stroke.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// fontSize is the 11th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_FontSize(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// One of only three getters that return a plain float,
                                        /// matching the plain float height parameter. height is the
                                        /// 6th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Height(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. horizontalAlign is the 17th field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_HorizontalAlign(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. imageBytes is the 47th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ImageBytes(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// lineSpacing is the 12th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_LineSpacing(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. logoContentType is the 43rd field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_LogoContentType(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// logoHeight is the 44th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_LogoHeight(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. logoImageBytes is the 42nd field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_LogoImageBytes(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// logoWidth is the 45th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_LogoWidth(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// markerSize is the 4th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_MarkerSize(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. markerType is the 5th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_MarkerType(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// naturalHeight is the 31st field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_NaturalHeight(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// naturalWidth is the 32nd field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_NaturalWidth(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. notes is the 40th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Notes(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// notesHeight is the 41st field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_NotesHeight(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a list handle. points is the 3rd field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Points(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. reviewText is the 36th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ReviewText(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a color handle. reviewTextFill is the 37th field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_ReviewTextFill(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. reviewedBy is the 38th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ReviewedBy(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. reviewedOn is the 39th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ReviewedOn(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// rx is the 8th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_Rx(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// ry is the 9th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_Ry(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// scale is the 33rd field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_Scale(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. shape is the 34th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Shape(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a color handle. stroke is the 23rd field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a list handle. strokeDashArray is the 21st field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. strokeLineCap is the 18th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_StrokeLineCap(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. strokeLineJoin is the 19th field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_StrokeLineJoin(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// strokeMiterLimit is the 20th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a plain float, like Height and Width.
                                        /// strokeWidth is the 22nd field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_StrokeWidth(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a color handle. textFill is the 46th field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_TextFill(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a list handle. textPadding is the 13th field
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_TextPadding(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer. verticalAlign is the 16th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_VerticalAlign(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a plain float. width is the 7th field value,
                                        /// directly after height.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Width(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns the KotlinBoolean__Internal wrapper rather than
                                        /// a marshalled bool, so it needs no U1 attribute, unlike
                                        /// Func_Equals. wrap is the 14th field value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_Wrap(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Returns a plain 32-bit int computed on the native side
                                        /// from the model handle passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsAnnotationMetaJson__Internal thiz);

                                        /// <summary>
                                        /// Takes the same 48 field values as Func_MetaJson_. It
                                        /// also takes two leading ints, seen1 and seen2, and a
                                        /// trailing marker handle, for 51 arguments in all, matched
                                        /// by position.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationMetaJson__Internal Func_MetaJson(int seen1, int seen2, [MarshalAs(UnmanagedType.LPUTF8Str)] string? description, KotlinFloat__Internal arcSize, KotlinCollectionsList__Internal? points, KotlinFloat__Internal markerSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string? markerType, float height, float width, KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(UnmanagedType.LPUTF8Str)] string? d, KotlinFloat__Internal fontSize, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal? textPadding, KotlinBoolean__Internal wrap, [MarshalAs(UnmanagedType.LPUTF8Str)] string? content, [MarshalAs(UnmanagedType.LPUTF8Str)] string? verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string? horizontalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string? strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string? strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal? strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal? stroke, Av2foundationAnnotationsAnnotationColorJson__Internal? fill, Av2foundationGeometryVector__Internal? boxOrigin, KotlinFloat__Internal boxHeight, KotlinFloat__Internal boxWidth, Av2foundationGeometryVector__Internal? arrowEnd, KotlinFloat__Internal connectorLength, [MarshalAs(UnmanagedType.LPUTF8Str)] string? connectorPosition, KotlinFloat__Internal naturalHeight, KotlinFloat__Internal naturalWidth, KotlinFloat__Internal scale, [MarshalAs(UnmanagedType.LPUTF8Str)] string? shape, [MarshalAs(UnmanagedType.LPUTF8Str)] string? companyName, [MarshalAs(UnmanagedType.LPUTF8Str)] string? reviewText, Av2foundationAnnotationsAnnotationColorJson__Internal? reviewTextFill, [MarshalAs(UnmanagedType.LPUTF8Str)] string? reviewedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string? reviewedOn, [MarshalAs(UnmanagedType.LPUTF8Str)] string? notes, KotlinFloat__Internal notesHeight, [MarshalAs(UnmanagedType.LPUTF8Str)] string? logoImageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string? logoContentType, KotlinFloat__Internal logoHeight, KotlinFloat__Internal logoWidth, Av2foundationAnnotationsAnnotationColorJson__Internal? textFill, [MarshalAs(UnmanagedType.LPUTF8Str)] string? imageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string? contentType, KotlinxSerializationInternalSerializationConstructorMarker__Internal? serializationConstructorMarker);

                                        /// <summary>
                                        /// The trailing underscore keeps this name distinct from
                                        /// Func_MetaJson. Two nested delegate types in one struct
                                        /// cannot share a name, whatever their parameters. This
                                        /// variant takes only the 48 field values, from description
                                        /// first to contentType last.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationMetaJson__Internal Func_MetaJson_([MarshalAs(UnmanagedType.LPUTF8Str)] string? description, KotlinFloat__Internal arcSize, KotlinCollectionsList__Internal? points, KotlinFloat__Internal markerSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string? markerType, float height, float width, KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(UnmanagedType.LPUTF8Str)] string? d, KotlinFloat__Internal fontSize, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal? textPadding, KotlinBoolean__Internal wrap, [MarshalAs(UnmanagedType.LPUTF8Str)] string? content, [MarshalAs(UnmanagedType.LPUTF8Str)] string? verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string? horizontalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string? strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string? strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal? strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal? stroke, Av2foundationAnnotationsAnnotationColorJson__Internal? fill, Av2foundationGeometryVector__Internal? boxOrigin, KotlinFloat__Internal boxHeight, KotlinFloat__Internal boxWidth, Av2foundationGeometryVector__Internal? arrowEnd, KotlinFloat__Internal connectorLength, [MarshalAs(UnmanagedType.LPUTF8Str)] string? connectorPosition, KotlinFloat__Internal naturalHeight, KotlinFloat__Internal naturalWidth, KotlinFloat__Internal scale, [MarshalAs(UnmanagedType.LPUTF8Str)] string? shape, [MarshalAs(UnmanagedType.LPUTF8Str)] string? companyName, [MarshalAs(UnmanagedType.LPUTF8Str)] string? reviewText, Av2foundationAnnotationsAnnotationColorJson__Internal? reviewTextFill, [MarshalAs(UnmanagedType.LPUTF8Str)] string? reviewedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string? reviewedOn, [MarshalAs(UnmanagedType.LPUTF8Str)] string? notes, KotlinFloat__Internal notesHeight, [MarshalAs(UnmanagedType.LPUTF8Str)] string? logoImageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string? logoContentType, KotlinFloat__Internal logoHeight, KotlinFloat__Internal logoWidth, Av2foundationAnnotationsAnnotationColorJson__Internal? textFill, [MarshalAs(UnmanagedType.LPUTF8Str)] string? imageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string? contentType);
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
