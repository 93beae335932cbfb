/*
 * Turns raw native function pointers for a stamp annotation's methods into managed delegates that
 * can be called. StampMetaVTable and its nested CompanionVTable and SerializerVTable hold nint
 * pointer fields. Each property getter passes one of those pointers to
 * Marshal.GetDelegateForFunctionPointer and returns a delegate typed by the matching Func_
 * declaration. All of these declarations use the cdecl calling convention. String arguments are
 * marshaled as UTF-8, while string-valued getters hand back a raw nint. The stamp itself travels
 * as an Av2foundationAnnotationsStampMeta__Internal thiz argument, so a caller first reads a
 * delegate and then invokes it with that handle.
 */
#pragma warning disable 0105
using System;
using System.Runtime.InteropServices;
#pragma warning restore 0105

namespace CodeGen
{
    #pragma warning disable 1591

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
                                internal unsafe partial struct StampMetaVTable
                                {
                                    /// <summary>
                                    /// Every read of this getter calls
                                    /// GetDelegateForFunctionPointer again, so a caller invoking
                                    /// the same entry many times can keep the returned delegate. If
                                    /// get_TextPaddingPtr is zero, the call throws
                                    /// ArgumentNullException rather than returning null. The same
                                    /// holds for every getter below.
                                    /// </summary>
                                    public Func_Get_TextPadding Get_TextPadding
                                    {
                                        get
                                        {
                                            // The generic overload fixes the delegate type at
                                            // compile time, but nothing checks that the native
                                            // function really has the Func_Get_TextPadding
                                            // signature. A mismatch is not caught here and only
                                            // shows when the delegate is invoked.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_TextPadding>(get_TextPaddingPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Through Func_Get_VerticalAlign, vertical alignment comes
                                    /// back as nint rather than string, so this getter does no text
                                    /// decoding at all.
                                    /// </summary>
                                    public Func_Get_VerticalAlign Get_VerticalAlign
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_VerticalAlign>(get_VerticalAlignPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Width is a plain float through Func_Get_Width, unlike rx,
                                    /// ry, fontSize and similar values, which travel as
                                    /// KotlinFloat__Internal handles.
                                    /// </summary>
                                    public Func_Get_Width Get_Width
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wrap comes back as a KotlinBoolean__Internal handle, not as
                                    /// a marshaled bool, so the caller must unwrap it.
                                    /// </summary>
                                    public Func_Get_Wrap Get_Wrap
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Wrap>(get_WrapPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Copy returns a stamp handle from thiz plus explicit field
                                    /// values. The delegate has no optional parameters, so a caller
                                    /// must pass all 21 field arguments, including the ones it does
                                    /// not change.
                                    /// </summary>
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// A property named Equals would hide the Equals method every
                                    /// struct inherits from ValueType. Using KotlinEquals avoids
                                    /// that, and KotlinHashCode and KotlinToString follow the same
                                    /// rule.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The result is the int from the native hashCode entry, not
                                    /// the managed GetHashCode of this struct.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    public Func_ToJson ToJson
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);
                                        }
                                    }
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The Update getters follow the same pattern as the reads
                                    /// above; only the pointer field and delegate type differ. Each
                                    /// new entry therefore needs one pointer field and one property
                                    /// that pairs it with its delegate type.
                                    /// </summary>
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);
                                        }
                                    }
                                    public Func_UpdateBorderColor UpdateBorderColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);
                                        }
                                    }
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);
                                        }
                                    }
                                    public Func_UpdateBorderWidth UpdateBorderWidth
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Fill alpha has its own entry, separate from UpdateFillColor,
                                    /// just as border alpha is separate from UpdateBorderColor.
                                    /// </summary>
                                    public Func_UpdateFillAlpha UpdateFillAlpha
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateFillAlpha>(updateFillAlphaPtr);
                                        }
                                    }
                                    public Func_UpdateFillColor UpdateFillColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateFillColor>(updateFillColorPtr);
                                        }
                                    }
                                    public Func_UpdateText UpdateText
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateText>(updateTextPtr);
                                        }
                                    }
                                    public Func_UpdateTextColor UpdateTextColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateTextColor>(updateTextColorPtr);
                                        }
                                    }
                                    public Func_UpdateTextSize UpdateTextSize
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateTextSize>(updateTextSizePtr);
                                        }
                                    }
                                    public Func_UpdateWidthHeight UpdateWidthHeight
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateWidthHeight>(updateWidthHeightPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Arguments must follow the native copy entry's order exactly,
                                    /// because cdecl passes them by position. Swapping rx and ry
                                    /// would still compile but would send each value to the other
                                    /// field. strokeWidth, width and height are plain float, while
                                    /// rx, ry, strokeMiterLimit, fontSize and lineSpacing are
                                    /// KotlinFloat__Internal handles, so the two kinds are not
                                    /// interchangeable. Each string argument is converted to a
                                    /// UTF-8 buffer only for the duration of the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_Copy(Av2foundationAnnotationsStampMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string shape, KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding);
                                    /// <summary>
                                    /// U1 return marshaling reads the native result as a single
                                    /// byte: zero becomes false and any other value becomes true.
                                    /// Without it, the default four-byte bool return marshaling
                                    /// would apply.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsStampMeta__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// String-valued getters like this one return nint instead of
                                    /// string, so the marshaler neither converts nor frees the
                                    /// native memory behind the result. Any decoding is left to the
                                    /// caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Content(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Description(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Colors come back as
                                    /// Av2foundationAnnotationsAnnotationColorJson__Internal
                                    /// handles, the same type used for fill, stroke and textFill.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_FontSize(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Height, StrokeWidth and Width are the only getters here that
                                    /// return plain float. Rx, Ry, FontSize, LineSpacing and
                                    /// StrokeMiterLimit return KotlinFloat__Internal instead.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Height(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_HorizontalAlign(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_LineSpacing(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Rx(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Ry(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Shape(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    /// <summary>
                                    /// List-valued fields, such as this dash array and the text
                                    /// padding further down, come back as
                                    /// KotlinCollectionsList__Internal handles. This declaration
                                    /// does not describe their element layout.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineCap(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineJoin(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_TextFill(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Padding arrives as a single list handle, not as separate
                                    /// edge values.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_TextPadding(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Alignment, like the other text fields, comes back as a raw
                                    /// nint.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_VerticalAlign(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Width(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    /// <summary>
                                    /// As with Copy's wrap argument, the flag uses the
                                    /// KotlinBoolean__Internal handle type rather than bool.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinBoolean__Internal Func_Get_Wrap(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    /// <summary>
                                    /// The hash is returned as a bare 32-bit int, with no wrapper
                                    /// type and no special marshaling.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Takes the same field parameters as Func_Copy, in the same
                                    /// order, but adds an int seen1 at the front and a
                                    /// KotlinxSerializationInternalSerializationConstructorMarker__Internal
                                    /// at the end. It has no thiz, so it returns a stamp handle
                                    /// without acting on an existing one.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_StampMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string shape, KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// Holds the pointer table for the stamp's companion object.
                                    /// The three nint fields are never written in this code, so
                                    /// their values come from whatever memory the struct is read
                                    /// from. Their declaration order is the struct's layout, and
                                    /// reordering them would make each property read a neighbour's
                                    /// pointer.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Backs Func_Type, which takes no arguments and returns a
                                        /// raw nint.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Yields the companion handle that Serializer needs as its
                                        /// thiz argument, so Instance must be called before
                                        /// Serializer.
                                        /// </summary>
                                        private nint instancePtr;
                                        private nint serializerPtr;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a KotlinxSerializationKSerializer__Internal
                                        /// handle for the stamp type, reached through the companion
                                        /// handle from Instance.
                                        /// </summary>
                                        public Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsStampMetaCompanion__Internal Func_Instance();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsStampMetaCompanion__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// Holds the pointer table for the stamp's serializer object.
                                    /// Its six nint fields map one-to-one onto the properties
                                    /// below, and the same layout rule as CompanionVTable applies:
                                    /// declaration order must not change.
                                    /// </summary>
                                    internal struct SerializerVTable
                                    {
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint get_DescriptorPtr;
                                        private nint childSerializersPtr;
                                        private nint deserializePtr;
                                        private nint serializePtr;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Takes no arguments and returns the serializer handle
                                        /// that Get_Descriptor, ChildSerializers, Deserialize and
                                        /// Serialize all need as thiz.
                                        /// </summary>
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        public Func_Get_Descriptor Get_Descriptor
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a KotlinArray__Internal handle rather than a
                                        /// managed array, so no element marshaling happens here.
                                        /// </summary>
                                        public Func_ChildSerializers ChildSerializers
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads from a decoder handle and returns a stamp handle,
                                        /// the reverse direction of Serialize.
                                        /// </summary>
                                        public Func_Deserialize Deserialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            }
                                        }
                                        public Func_Serialize Serialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsStampMetaSerializer__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsStampMeta__Internal Func_Deserialize(Av2foundationAnnotationsStampMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        /// <summary>
                                        /// Returns a
                                        /// KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                        /// handle for the serialized form of the stamp.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsStampMetaSerializer__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsStampMetaSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns nothing and writes value through the encoder
                                        /// handle. The argument order is serializer, encoder, then
                                        /// the stamp to write.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsStampMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsStampMeta__Internal value);
                                        /// <summary>
                                        /// Like the companion's Func_Type, this takes no arguments
                                        /// and returns a raw nint, so it can be called before any
                                        /// serializer handle exists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    #pragma warning restore 1591
}
