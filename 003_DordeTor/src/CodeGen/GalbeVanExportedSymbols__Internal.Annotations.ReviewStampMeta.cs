/*
 * Turns raw native function pointers held in three table structs into callable managed delegates,
 * for the review stamp meta type plus its serializer and companion. Each expression-bodied
 * property passes one IntPtr field to Marshal.GetDelegateForFunctionPointer, so the lookup runs on
 * every property read. The returned delegate calls into native code with the Cdecl convention
 * declared on its delegate type. The serializer and companion tables use sequential layout, so
 * their private pointer fields must keep the order of the native table they overlay. Most
 * delegates take the native object handle as their first argument, thiz; the Type and Instance
 * delegates take no arguments.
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
                                internal partial struct ReviewStampMetaVTable
                                {
                                    /// <summary>
                                    /// Every getter below uses the same pattern: the delegate is
                                    /// rebuilt from its pointer field on each property read, so a
                                    /// caller invoking one in a loop can keep the result in a
                                    /// local. If the pointer field is IntPtr.Zero,
                                    /// Marshal.GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException instead of returning null.
                                    /// </summary>
                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);

                                    public Func_Get_LogoContentType Get_LogoContentType => Marshal.GetDelegateForFunctionPointer<Func_Get_LogoContentType>(get_LogoContentTypePtr);

                                    public Func_Get_LogoHeight Get_LogoHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_LogoHeight>(get_LogoHeightPtr);

                                    /// <summary>
                                    /// Func_Copy passes logoImageBytes across the boundary as a
                                    /// UTF-8 string, so this value travels as text rather than as a
                                    /// byte array.
                                    /// </summary>
                                    public Func_Get_LogoImageBytes Get_LogoImageBytes => Marshal.GetDelegateForFunctionPointer<Func_Get_LogoImageBytes>(get_LogoImageBytesPtr);

                                    public Func_Get_LogoWidth Get_LogoWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_LogoWidth>(get_LogoWidthPtr);

                                    public Func_Get_NaturalHeight Get_NaturalHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_NaturalHeight>(get_NaturalHeightPtr);

                                    public Func_Get_NaturalWidth Get_NaturalWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_NaturalWidth>(get_NaturalWidthPtr);

                                    public Func_Get_Notes Get_Notes => Marshal.GetDelegateForFunctionPointer<Func_Get_Notes>(get_NotesPtr);

                                    public Func_Get_NotesHeight Get_NotesHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_NotesHeight>(get_NotesHeightPtr);

                                    public Func_Get_ReviewText Get_ReviewText => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewText>(get_ReviewTextPtr);

                                    public Func_Get_ReviewTextFill Get_ReviewTextFill => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewTextFill>(get_ReviewTextFillPtr);

                                    public Func_Get_ReviewedBy Get_ReviewedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewedBy>(get_ReviewedByPtr);

                                    public Func_Get_ReviewedOn Get_ReviewedOn => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewedOn>(get_ReviewedOnPtr);

                                    public Func_Get_Scale Get_Scale => Marshal.GetDelegateForFunctionPointer<Func_Get_Scale>(get_ScalePtr);

                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);

                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);

                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);

                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);

                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);

                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);

                                    public Func_Get_TextFill Get_TextFill => Marshal.GetDelegateForFunctionPointer<Func_Get_TextFill>(get_TextFillPtr);

                                    /// <summary>
                                    /// Copy builds a new meta handle from the receiver and a full
                                    /// set of field values; arguments are matched by position under
                                    /// Cdecl, so the order in Func_Copy must match the native
                                    /// signature exactly.
                                    /// </summary>
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    /// <summary>
                                    /// KotlinEquals, KotlinHashCode and KotlinToString reach the
                                    /// native implementations; calling System.Object's Equals,
                                    /// GetHashCode or ToString on this struct uses managed
                                    /// value-type behaviour and never calls into native code.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    public Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);

                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// The four border updaters resolve their pointers the same
                                    /// way, and each one throws on a zero pointer just as the
                                    /// getters do.
                                    /// </summary>
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);

                                    public Func_UpdateBorderColor UpdateBorderColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);

                                    public Func_UpdateBorderDashArray UpdateBorderDashArray => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);

                                    public Func_UpdateBorderWidth UpdateBorderWidth => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr);
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Sequential layout makes field order the memory order: on
                                        /// a 64-bit process typePtr sits at offset 0, instancePtr
                                        /// at 8, get_DescriptorPtr at 16, up to serializePtr at 40.
                                        /// Inserting, removing or reordering a field would shift
                                        /// every later offset and bind properties to the wrong
                                        /// native functions.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr get_DescriptorPtr;
                                        private IntPtr childSerializersPtr;
                                        private IntPtr deserializePtr;
                                        private IntPtr serializePtr;
                                        /// <summary>
                                        /// Type returns a bare IntPtr rather than a typed handle,
                                        /// and neither Type nor Instance needs a receiver, so both
                                        /// can be called before any serializer handle exists.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        /// <summary>
                                        /// The serializer handle passed as thiz is typically the
                                        /// one returned by Func_Instance; the result is a native
                                        /// array handle, not a managed array.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsReviewStampMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Deserialize reads from the decoder handle and returns a
                                        /// new meta handle. The meta type is the return value, so a
                                        /// failed read can only surface through native behaviour,
                                        /// not through a managed out parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsReviewStampMeta__Internal Func_Deserialize(Av2foundationAnnotationsReviewStampMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsReviewStampMetaSerializer__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsReviewStampMetaSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Serialize returns nothing; its output goes entirely
                                        /// through the encoder handle passed in, so the caller must
                                        /// keep that encoder alive until the call returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsReviewStampMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsReviewStampMeta__Internal value);
                                        /// <summary>
                                        /// Func_Type is declared separately in each nested table,
                                        /// so SerializerVTable.Func_Type and
                                        /// CompanionVTable.Func_Type are distinct delegate types
                                        /// even though their signatures match.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Same layout rule as the serializer table: on a 64-bit
                                        /// process typePtr, instancePtr and serializerPtr sit at
                                        /// offsets 0, 8 and 16.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr serializerPtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        /// <summary>
                                        /// Obtaining a serializer takes two calls in order:
                                        /// Instance yields the companion handle, which is then
                                        /// passed as thiz to Serializer to get the KSerializer
                                        /// handle.
                                        /// </summary>
                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsReviewStampMetaCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// The returned handle is the general KSerializer type, not
                                        /// the specific ReviewStampMetaSerializer handle used by
                                        /// SerializerVTable.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsReviewStampMetaCompanion__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Besides thiz, the delegate takes 22 arguments. Each string
                                    /// argument is marshalled as a null-terminated UTF-8 copy that
                                    /// lives only for the call, and a null string becomes a null
                                    /// pointer. naturalHeight, naturalWidth, scale and strokeWidth
                                    /// are plain floats. notesHeight, logoHeight, logoWidth and
                                    /// strokeMiterLimit are passed as KotlinFloat__Internal
                                    /// handles, so those four need boxed native values, not raw
                                    /// numbers. companyName is accepted here even though none of
                                    /// the getters in this table reads it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsReviewStampMeta__Internal Func_Copy(Av2foundationAnnotationsReviewStampMeta__Internal thiz, float naturalHeight, float naturalWidth, float scale, [MarshalAs(UnmanagedType.LPUTF8Str)] string companyName, [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewText, Av2foundationAnnotationsAnnotationColorJson__Internal reviewTextFill, [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewedOn, [MarshalAs(UnmanagedType.LPUTF8Str)] string notes, KotlinFloat__Internal notesHeight, [MarshalAs(UnmanagedType.LPUTF8Str)] string logoImageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string logoContentType, KotlinFloat__Internal logoHeight, KotlinFloat__Internal logoWidth, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke);
                                    /// <summary>
                                    /// U1 marshals the native return as a single byte, where 0 maps
                                    /// to false and any nonzero value to true. Default bool
                                    /// marshalling would read a four-byte value instead, picking up
                                    /// three bytes the native side never set.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsReviewStampMeta__Internal thiz, KotlinAny__Internal other);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
