/*
 * Declares managed views of native function tables for a text annotation type, its serializer, its
 * companion, and a serializer for vector lists. Each table keeps raw function pointers in private
 * IntPtr fields. Each public property turns its pointer into a typed Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer every time it is read. The nested delegate types fix each
 * native signature: a first argument named thiz is the object the call acts on, managed strings
 * going in are marshaled as null-terminated UTF-8, and strings coming back arrive as raw pointers.
 * A caller reads a property, invokes the delegate, and passes the returned handles into later
 * entries.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
#pragma warning disable CS1591
#pragma warning disable CS0108
#pragma warning disable CS8981

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct AnnotationsNamespace {
                                internal partial struct TextMetaVTable {
                                    /// <summary>
                                    /// The delegate is rebuilt from the stored pointer on every
                                    /// read, so hold on to the result when calling it in a loop. A
                                    /// zero pointer makes GetDelegateForFunctionPointer throw
                                    /// ArgumentNullException, so the table must be filled before
                                    /// any property is read. This holds for every pointer-backed
                                    /// property in this file.
                                    /// </summary>
                                    public TextMetaVTable.Func_UpdateBorderWidth UpdateBorderWidth => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.Func_UpdateBorderWidth>(this.updateBorderWidthPtr);

                                    /// <summary>
                                    /// Wraps the fill-alpha entry, which takes the receiver and a
                                    /// plain float alpha and returns a TextMeta handle.
                                    /// </summary>
                                    public TextMetaVTable.Func_UpdateFillAlpha UpdateFillAlpha => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.Func_UpdateFillAlpha>(this.updateFillAlphaPtr);

                                    /// <summary>
                                    /// Wraps the fill-color entry, whose colour argument is a
                                    /// Helpers Color handle rather than the AnnotationColorJson
                                    /// type the getters return.
                                    /// </summary>
                                    public TextMetaVTable.Func_UpdateFillColor UpdateFillColor => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.Func_UpdateFillColor>(this.updateFillColorPtr);

                                    /// <summary>
                                    /// Wraps the text entry, which marshals its managed string
                                    /// argument to UTF-8 for the duration of the call.
                                    /// </summary>
                                    public TextMetaVTable.Func_UpdateText UpdateText => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.Func_UpdateText>(this.updateTextPtr);

                                    /// <summary>
                                    /// Wraps the text-color entry, which takes a Helpers Color
                                    /// handle like the fill-color entry.
                                    /// </summary>
                                    public TextMetaVTable.Func_UpdateTextColor UpdateTextColor => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.Func_UpdateTextColor>(this.updateTextColorPtr);

                                    /// <summary>
                                    /// Wraps the text-size entry, which takes a raw float even
                                    /// though the font-size getter returns a KotlinFloat handle.
                                    /// </summary>
                                    public TextMetaVTable.Func_UpdateTextSize UpdateTextSize => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.Func_UpdateTextSize>(this.updateTextSizePtr);

                                    /// <summary>
                                    /// Wraps the width-and-height entry, which takes both values
                                    /// packed in a single Vector handle.
                                    /// </summary>
                                    public TextMetaVTable.Func_UpdateWidthHeight UpdateWidthHeight => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.Func_UpdateWidthHeight>(this.updateWidthHeightPtr);

                                    /// <summary>
                                    /// Table of six entries for the TextMeta serializer. C# structs
                                    /// use sequential layout by default, so if this struct is
                                    /// filled from a native block, reordering its fields changes
                                    /// which slot each property reads.
                                    /// </summary>
                                    internal struct SerializerVTable {
                                        /// <summary>
                                        /// Raw pointer behind Type.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Takes no arguments and returns an IntPtr that this code
                                        /// leaves uninterpreted.
                                        /// </summary>
                                        public TextMetaVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.SerializerVTable.Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Raw pointer behind Instance.
                                        /// </summary>
                                        private IntPtr instancePtr;

                                        /// <summary>
                                        /// Takes no receiver and returns the serializer handle that
                                        /// the remaining entries of this table expect as thiz.
                                        /// </summary>
                                        public TextMetaVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.SerializerVTable.Func_Instance>(this.instancePtr);

                                        /// <summary>
                                        /// Raw pointer behind Get_Descriptor.
                                        /// </summary>
                                        private IntPtr get_DescriptorPtr;

                                        /// <summary>
                                        /// Returns the serial descriptor handle for the serializer
                                        /// passed as thiz.
                                        /// </summary>
                                        public TextMetaVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);

                                        /// <summary>
                                        /// Raw pointer behind ChildSerializers.
                                        /// </summary>
                                        private IntPtr childSerializersPtr;

                                        /// <summary>
                                        /// Returns a KotlinArray handle that holds the serializers
                                        /// for the contained values.
                                        /// </summary>
                                        public TextMetaVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);

                                        /// <summary>
                                        /// Raw pointer behind Deserialize.
                                        /// </summary>
                                        private IntPtr deserializePtr;

                                        /// <summary>
                                        /// Reads a TextMeta from a decoder handle and returns it.
                                        /// </summary>
                                        public TextMetaVTable.SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);

                                        /// <summary>
                                        /// Raw pointer behind Serialize.
                                        /// </summary>
                                        private IntPtr serializePtr;

                                        /// <summary>
                                        /// Writes a TextMeta value through an encoder handle and
                                        /// returns nothing.
                                        /// </summary>
                                        public TextMetaVTable.SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.SerializerVTable.Func_Serialize>(this.serializePtr);

                                        /// <summary>
                                        /// Cdecl makes the caller clean up the stack. Every
                                        /// delegate in this file declares it, and it must agree
                                        /// with the native side or the stack is corrupted after the
                                        /// call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Returns the serializer object itself. Pass it as thiz to
                                        /// the other entries.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsTextMetaSerializer__Internal Func_Instance();

                                        /// <summary>
                                        /// The serializer handle is the only argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsTextMetaSerializer__Internal thiz);

                                        /// <summary>
                                        /// The serializer handle is the only argument. The
                                        /// KotlinArray result is returned as an opaque handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsTextMetaSerializer__Internal thiz);

                                        /// <summary>
                                        /// Arguments are the serializer and then the decoder, in
                                        /// that order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsTextMeta__Internal Func_Deserialize(Av2foundationAnnotationsTextMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                        /// <summary>
                                        /// Arguments are the serializer, the encoder and the value.
                                        /// The order matters because the delegate binds native
                                        /// arguments by position.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsTextMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsTextMeta__Internal value);
                                    }

                                    /// <summary>
                                    /// Table of three entries for the TextMeta companion. Its
                                    /// Serializer entry returns the general KSerializer handle,
                                    /// while SerializerVTable.Instance returns the concrete
                                    /// serializer type.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        /// <summary>
                                        /// Raw pointer behind Type.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Like the serializer table's Type, this takes nothing and
                                        /// returns an IntPtr.
                                        /// </summary>
                                        public TextMetaVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.CompanionVTable.Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Raw pointer behind Instance.
                                        /// </summary>
                                        private IntPtr instancePtr;

                                        /// <summary>
                                        /// Returns the companion handle that Serializer expects as
                                        /// thiz.
                                        /// </summary>
                                        public TextMetaVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.CompanionVTable.Func_Instance>(this.instancePtr);

                                        /// <summary>
                                        /// Raw pointer behind Serializer.
                                        /// </summary>
                                        private IntPtr serializerPtr;

                                        /// <summary>
                                        /// Turns the companion's serializer entry into a delegate.
                                        /// </summary>
                                        public TextMetaVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<TextMetaVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);

                                        /// <summary>
                                        /// Takes no arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Takes no receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsTextMetaCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// The companion handle obtained from Instance is its only
                                        /// argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsTextMetaCompanion__Internal thiz);
                                    }


                                    /// <summary>
                                    /// Takes the receiver plus all 18 TextMeta properties and
                                    /// returns a TextMeta handle. Arguments bind by position, so
                                    /// this order must match the native entry exactly. Each string
                                    /// is converted to a temporary UTF-8 buffer that exists only
                                    /// for the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_Copy(Av2foundationAnnotationsTextMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal fill, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height);

                                    /// <summary>
                                    /// Has the same 18 parameters as Func_Copy but no receiver, so
                                    /// it builds a TextMeta from values alone.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_TextMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal fill, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height);

                                    /// <summary>
                                    /// Differs from Func_TextMeta_ only by the leading int seen1
                                    /// and the trailing serialization constructor-marker handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_TextMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal fill, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                    /// <summary>
                                    /// Returns a raw pointer rather than a string, so the caller
                                    /// decodes the text itself, for example with
                                    /// Marshal.PtrToStringUTF8.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Description(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns the content as a raw pointer, decoded the same way
                                    /// as the description.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Content(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns the fill as an AnnotationColorJson handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns the text fill as an AnnotationColorJson handle, the
                                    /// same type as Fill.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_TextFill(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a KotlinFloat handle, not a float, so the value must
                                    /// be read through that wrapper.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_FontSize(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a string pointer, like the other text getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_VerticalAlign(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a string pointer, like VerticalAlign.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_HorizontalAlign(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a KotlinBoolean handle rather than a marshaled bool.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinBoolean__Internal Func_Get_Wrap(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a KotlinFloat handle, like FontSize.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_LineSpacing(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a KotlinCollectionsList handle. Its elements are
                                    /// reached through that handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_TextPadding(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a string pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineCap(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a string pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineJoin(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a KotlinFloat handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a list handle, the same type that
                                    /// UpdateBorderDashArray accepts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a plain float, so no wrapper needs unpacking, unlike
                                    /// FontSize or LineSpacing.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns the stroke colour as an AnnotationColorJson handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a plain float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Width(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a plain float, paired with Width.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Height(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Every Update delegate returns a TextMeta handle instead of
                                    /// void. Updates can be chained by passing each result as the
                                    /// next call's thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateText(Av2foundationAnnotationsTextMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);

                                    /// <summary>
                                    /// Size is passed as a raw float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateTextSize(Av2foundationAnnotationsTextMeta__Internal thiz, float size);

                                    /// <summary>
                                    /// Takes a Helpers Color handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateTextColor(Av2foundationAnnotationsTextMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Takes a Helpers Color handle, like UpdateTextColor.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateFillColor(Av2foundationAnnotationsTextMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Width is a raw float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsTextMeta__Internal thiz, float width);

                                    /// <summary>
                                    /// Alpha is a raw float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsTextMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// Alpha is a raw float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsTextMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// Takes a Helpers Color handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsTextMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Takes a list handle of the same type that
                                    /// Get_StrokeDashArray returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsTextMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    /// <summary>
                                    /// Width and height arrive together in one Vector handle named
                                    /// span.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsTextMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsTextMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    /// <summary>
                                    /// The nint result is a native pointer to the text, not a
                                    /// managed string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a 32-bit int directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsTextMeta__Internal thiz);

                                    /// <summary>
                                    /// The U1 return marshaling reads a one-byte boolean. Without
                                    /// it, bool defaults to a four-byte Win32 BOOL and the extra
                                    /// bytes would be misread. The other argument is a KotlinAny
                                    /// handle, so any object can be compared.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsTextMeta__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Returns a raw pointer to the JSON text, which the caller
                                    /// decodes the same way as ToString.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToJson(Av2foundationAnnotationsTextMeta__Internal thiz);
                                }

                                internal partial struct VectorListAsPointsArraySerializerVTable {
                                    /// <summary>
                                    /// The vector-list serializer table holds five entries and,
                                    /// unlike SerializerVTable, has no ChildSerializers slot.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Takes nothing and returns an IntPtr, like the Type entries
                                    /// of the other tables.
                                    /// </summary>
                                    public VectorListAsPointsArraySerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<VectorListAsPointsArraySerializerVTable.Func_Type>(this.typePtr);

                                    /// <summary>
                                    /// Raw pointer behind Instance.
                                    /// </summary>
                                    private IntPtr instancePtr;

                                    /// <summary>
                                    /// Supplies the serializer handle that the other entries of
                                    /// this table act on.
                                    /// </summary>
                                    public VectorListAsPointsArraySerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<VectorListAsPointsArraySerializerVTable.Func_Instance>(this.instancePtr);

                                    /// <summary>
                                    /// Raw pointer behind Get_Descriptor.
                                    /// </summary>
                                    private IntPtr get_DescriptorPtr;

                                    /// <summary>
                                    /// Returns this serializer's descriptor.
                                    /// </summary>
                                    public VectorListAsPointsArraySerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<VectorListAsPointsArraySerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);

                                    /// <summary>
                                    /// Raw pointer behind Deserialize.
                                    /// </summary>
                                    private IntPtr deserializePtr;

                                    /// <summary>
                                    /// Reads a value through a decoder.
                                    /// </summary>
                                    public VectorListAsPointsArraySerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<VectorListAsPointsArraySerializerVTable.Func_Deserialize>(this.deserializePtr);

                                    /// <summary>
                                    /// Raw pointer behind Serialize.
                                    /// </summary>
                                    private IntPtr serializePtr;

                                    /// <summary>
                                    /// Writes a value through an encoder. Like the other properties
                                    /// here, it throws on a zero pointer.
                                    /// </summary>
                                    public VectorListAsPointsArraySerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<VectorListAsPointsArraySerializerVTable.Func_Serialize>(this.serializePtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
