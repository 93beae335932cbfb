/*
 * Turns tables of native function pointers for a box-arrow-text annotation type into managed
 * delegates that can be called. Each vtable struct keeps raw addresses as nint fields. Each public
 * property converts one address into a typed delegate with Marshal.GetDelegateForFunctionPointer,
 * so a caller reads a property and then invokes the result. The serializer table covers type
 * lookup, an instance, the descriptor, child serializers, decoding and encoding. The outer table
 * covers getters, copy, equality, hashing, JSON and string output, and updates, and the companion
 * table adds an embedded connector-position table. C# structs default to sequential layout, so
 * field order fixes each pointer's offset and must not change.
 */
namespace CodeGen
{
    using System.Runtime.InteropServices;

#pragma warning disable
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
                                internal partial struct BoxArrowTextMetaVTable
                                {
                                    /// <summary>
                                    /// Each property here builds its delegate from one of the six
                                    /// fields below. A zero pointer makes that property throw
                                    /// ArgumentNullException when it is read, because
                                    /// GetDelegateForFunctionPointer rejects a null address.
                                    /// </summary>
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// The fields run in declaration order from typePtr to
                                        /// serializePtr. In a 64-bit process typePtr sits at offset
                                        /// 0, instancePtr at 8 and serializePtr at 40. Reordering,
                                        /// removing or inserting a field moves every later offset.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint get_DescriptorPtr;
                                        private nint childSerializersPtr;
                                        private nint deserializePtr;
                                        private nint serializePtr;

                                        /// <summary>
                                        /// Cdecl tells the marshaler that the caller cleans up the
                                        /// stack. If the native function used another convention,
                                        /// calls from a 32-bit x86 process would corrupt the stack;
                                        /// on x64 the setting has no effect.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// The result is a raw nint, not a wrapper, so the caller
                                        /// has to interpret it. The getter converts the pointer on
                                        /// every read, so a caller that invokes it repeatedly can
                                        /// read the property once and keep the delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsBoxArrowTextMetaSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Unlike the four delegates after it, this one takes no
                                        /// receiver argument. It returns the same serializer handle
                                        /// type that those delegates expect as thiz.
                                        /// </summary>
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsBoxArrowTextMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// thiz is the serializer handle, passed by value as the
                                        /// first argument. A handle obtained through Instance is
                                        /// what callers pass here and to ChildSerializers,
                                        /// Deserialize and Serialize.
                                        /// </summary>
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsBoxArrowTextMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// The result comes back as a KotlinArray handle, not as a
                                        /// managed array, so its elements have to be read through
                                        /// that handle.
                                        /// </summary>
                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_Deserialize(Av2foundationAnnotationsBoxArrowTextMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        /// <summary>
                                        /// This delegate takes a decoder handle and returns an
                                        /// annotation handle. Serialize takes an encoder and an
                                        /// annotation and returns void, so any encoded output can
                                        /// come back only through the encoder that was passed in.
                                        /// </summary>
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsBoxArrowTextMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsBoxArrowTextMeta__Internal value);
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                    }

                                    /// <summary>
                                    /// These properties wrap the outer table's pointer fields the
                                    /// same way. Each returns a delegate of the matching Func_
                                    /// type, built from its pointer on every read. A zero pointer
                                    /// throws when the property is read, not later when the
                                    /// delegate is invoked.
                                    /// </summary>
                                    public Func_Get_ConnectorLength Get_ConnectorLength => Marshal.GetDelegateForFunctionPointer<Func_Get_ConnectorLength>(get_ConnectorLengthPtr);
                                    public Func_Get_ConnectorPosition Get_ConnectorPosition => Marshal.GetDelegateForFunctionPointer<Func_Get_ConnectorPosition>(get_ConnectorPositionPtr);
                                    public Func_Get_Content Get_Content => Marshal.GetDelegateForFunctionPointer<Func_Get_Content>(get_ContentPtr);
                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                    public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                    public Func_Get_FontSize Get_FontSize => Marshal.GetDelegateForFunctionPointer<Func_Get_FontSize>(get_FontSizePtr);
                                    public Func_Get_HorizontalAlign Get_HorizontalAlign => Marshal.GetDelegateForFunctionPointer<Func_Get_HorizontalAlign>(get_HorizontalAlignPtr);
                                    public Func_Get_LineSpacing Get_LineSpacing => Marshal.GetDelegateForFunctionPointer<Func_Get_LineSpacing>(get_LineSpacingPtr);
                                    public Func_Get_MarkerSize Get_MarkerSize => Marshal.GetDelegateForFunctionPointer<Func_Get_MarkerSize>(get_MarkerSizePtr);
                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                    public Func_Get_TextFill Get_TextFill => Marshal.GetDelegateForFunctionPointer<Func_Get_TextFill>(get_TextFillPtr);
                                    public Func_Get_TextPadding Get_TextPadding => Marshal.GetDelegateForFunctionPointer<Func_Get_TextPadding>(get_TextPaddingPtr);
                                    public Func_Get_VerticalAlign Get_VerticalAlign => Marshal.GetDelegateForFunctionPointer<Func_Get_VerticalAlign>(get_VerticalAlignPtr);
                                    public Func_Get_Wrap Get_Wrap => Marshal.GetDelegateForFunctionPointer<Func_Get_Wrap>(get_WrapPtr);
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// The names KotlinEquals and KotlinToString keep these
                                    /// properties from hiding the Equals and ToString methods that
                                    /// every struct inherits from object. Ordinary C# equality and
                                    /// formatting of the vtable struct therefore stay separate from
                                    /// these native calls.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    public Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    /// <summary>
                                    /// The Update properties follow the same pattern. Their
                                    /// parameters are set only by the Func_ delegate types they
                                    /// return, so if a native function's parameters change, that
                                    /// delegate type must change to match. Otherwise the arguments
                                    /// are marshaled wrongly.
                                    /// </summary>
                                    public Func_UpdateArrowEnd UpdateArrowEnd => Marshal.GetDelegateForFunctionPointer<Func_UpdateArrowEnd>(updateArrowEndPtr);
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);
                                    public Func_UpdateBorderColor UpdateBorderColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);
                                    public Func_UpdateBorderWidth UpdateBorderWidth => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr);
                                    public Func_UpdateBox UpdateBox => Marshal.GetDelegateForFunctionPointer<Func_UpdateBox>(updateBoxPtr);
                                    public Func_UpdateBoxOrigin UpdateBoxOrigin => Marshal.GetDelegateForFunctionPointer<Func_UpdateBoxOrigin>(updateBoxOriginPtr);
                                    public Func_UpdateConnectorConfiguration UpdateConnectorConfiguration => Marshal.GetDelegateForFunctionPointer<Func_UpdateConnectorConfiguration>(updateConnectorConfigurationPtr);
                                    public Func_UpdateFillAlpha UpdateFillAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillAlpha>(updateFillAlphaPtr);
                                    public Func_UpdateFillColor UpdateFillColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillColor>(updateFillColorPtr);
                                    public Func_UpdateText UpdateText => Marshal.GetDelegateForFunctionPointer<Func_UpdateText>(updateTextPtr);
                                    public Func_UpdateTextColor UpdateTextColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextColor>(updateTextColorPtr);
                                    public Func_UpdateTextSize UpdateTextSize => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextSize>(updateTextSizePtr);

                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// The five pointer fields come first. In a 64-bit process
                                        /// they take offsets 0 through 39, so the embedded
                                        /// connectorPosition table starts at offset 40.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint get_Min_Initial_SizePtr;
                                        private nint get_Relative_Box_SizePtr;
                                        private nint serializerPtr;
                                        /// <summary>
                                        /// connectorPosition is a struct stored inline, not a
                                        /// pointer, so its fields extend this table's layout
                                        /// directly. Assigning it to a local variable makes a copy,
                                        /// and changes made through that copy do not reach this
                                        /// table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.BoxArrowTextMetaVTable.CompanionVTable.ConnectorPositionVTable connectorPosition;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
#pragma warning restore
}
