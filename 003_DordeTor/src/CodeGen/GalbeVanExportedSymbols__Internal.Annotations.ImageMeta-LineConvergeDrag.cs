/*
 * Exposes native function tables for an image annotation type, its serializer and companion, and
 * two related types, as typed .NET delegates. Each table struct keeps raw function addresses in
 * private nint fields. Each public property turns one of those addresses into a callable delegate
 * through Marshal.GetDelegateForFunctionPointer. The delegate types fix the Cdecl calling
 * convention and how values cross the boundary: input text goes out as UTF-8, returned text comes
 * back as a raw pointer, and objects travel as the __Internal handle structs. A caller reads a
 * table, picks a property, then invokes the delegate, passing the object handle first wherever the
 * signature takes one.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    #pragma warning disable CS1591
    
    internal partial struct GalbeVanExportedSymbols__Internal {
        
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct AnnotationsNamespace {
                                internal partial struct ImageMetaVTable {
                                    /// <summary>
                                    /// Every read of one of these properties builds a fresh
                                    /// delegate from its pointer field, so cache the result when
                                    /// calling in a loop. GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException when the field is zero, so a table
                                    /// slot that holds no address fails on this read rather than at
                                    /// the call.
                                    /// </summary>
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray
                                        => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                    /// <summary>
                                    /// The line cap and line join getters return nint, not string,
                                    /// so the marshaler does not turn the result into text. The
                                    /// caller has to read the pointer as a string explicitly.
                                    /// </summary>
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap
                                        => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin
                                        => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                    /// <summary>
                                    /// The miter limit comes back as the KotlinFloat__Internal
                                    /// wrapper handle rather than a plain float, unlike the stroke
                                    /// width and width getters next to it.
                                    /// </summary>
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit
                                        => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                    public Func_Get_StrokeWidth Get_StrokeWidth
                                        => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                    public Func_Get_Width Get_Width
                                        => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                    /// <summary>
                                    /// Copy takes every field of the image meta in one call, in the
                                    /// positional order fixed by Func_Copy. To change a single
                                    /// value, pass the current values read through the getters for
                                    /// all the others.
                                    /// </summary>
                                    public Func_Copy Copy
                                        => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// These three run the native equality, hash and text routines
                                    /// of the object behind the handle. They are not the Equals,
                                    /// GetHashCode and ToString that this struct inherits from
                                    /// System.ValueType, which compare and describe the table
                                    /// struct itself.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                        => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    public Func_HashCode KotlinHashCode
                                        => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    /// <summary>
                                    /// ToJson, like KotlinToString, returns a raw nint pointer
                                    /// rather than a managed string.
                                    /// </summary>
                                    public Func_ToJson ToJson
                                        => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);
                                    public Func_ToString KotlinToString
                                        => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    /// <summary>
                                    /// Each Update member takes the image meta handle and returns
                                    /// an image meta handle. Callers should continue with the
                                    /// returned handle.
                                    /// </summary>
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha
                                        => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);
                                    /// <summary>
                                    /// The border color is passed as
                                    /// Av2foundationHelpersColor__Internal, a different type from
                                    /// the AnnotationColorJson stroke value that Copy accepts and
                                    /// Get_Stroke returns.
                                    /// </summary>
                                    public Func_UpdateBorderColor UpdateBorderColor
                                        => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray
                                        => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);
                                    public Func_UpdateBorderWidth UpdateBorderWidth
                                        => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr);
                                    /// <summary>
                                    /// UpdateWidthHeight takes both dimensions together as one
                                    /// Av2foundationGeometryVector__Internal span rather than as
                                    /// two floats.
                                    /// </summary>
                                    public Func_UpdateWidthHeight UpdateWidthHeight
                                        => Marshal.GetDelegateForFunctionPointer<Func_UpdateWidthHeight>(updateWidthHeightPtr);
                                    
                                    /// <summary>
                                    /// Function table for the image meta serializer object.
                                    /// Deserialize turns a decoder handle into an image meta
                                    /// handle, and Serialize writes an image meta handle to an
                                    /// encoder handle.
                                    /// </summary>
                                    internal struct SerializerVTable {
                                        /// <summary>
                                        /// These fields are private and are read only by the
                                        /// properties below. C# structs are laid out sequentially
                                        /// by default, so the field order sets the offset each
                                        /// pointer is read from. Reordering the fields would make
                                        /// each property call a different function.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint get_DescriptorPtr;
                                        private nint childSerializersPtr;
                                        private nint deserializePtr;
                                        private nint serializePtr;

                                        /// <summary>
                                        /// Type and Instance take no arguments. The other four
                                        /// members take a handle of the serializer type that
                                        /// Instance returns.
                                        /// </summary>
                                        public Func_Type Type
                                            => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance
                                            => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        public Func_Get_Descriptor Get_Descriptor
                                            => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        /// <summary>
                                        /// ChildSerializers returns all child serializers together
                                        /// as one KotlinArray__Internal handle.
                                        /// </summary>
                                        public Func_ChildSerializers ChildSerializers
                                            => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        public Func_Deserialize Deserialize
                                            => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        /// <summary>
                                        /// Serialize returns nothing; its output goes through the
                                        /// encoder handle passed in alongside the value.
                                        /// </summary>
                                        public Func_Serialize Serialize
                                            => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        
                                        /// <summary>
                                        /// Cdecl has to match the convention the native functions
                                        /// use. On x86 a mismatch leaves the stack unbalanced after
                                        /// the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsImageMetaSerializer__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsImageMeta__Internal Func_Deserialize(Av2foundationAnnotationsImageMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsImageMetaSerializer__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsImageMetaSerializer__Internal Func_Instance();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsImageMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsImageMeta__Internal value);
                                        /// <summary>
                                        /// Func_Type takes no arguments and returns a raw nint.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Companion table. Instance yields the companion handle, and
                                    /// Serializer takes that handle and returns a general
                                    /// KSerializer handle rather than the typed serializer handle
                                    /// used by SerializerVTable.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        /// <summary>
                                        /// The same ordering rule as in SerializerVTable applies:
                                        /// the three slots are read at sequential offsets in this
                                        /// order.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint serializerPtr;

                                        public Func_Type Type
                                            => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance
                                            => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        public Func_Serializer Serializer
                                            => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsImageMetaCompanion__Internal Func_Instance();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsImageMetaCompanion__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Arguments cross the boundary by position. naturalHeight
                                    /// comes before naturalWidth, while width comes before height,
                                    /// so swapping two floats still compiles but sends the wrong
                                    /// values. Each string is marshaled as a NUL-terminated UTF-8
                                    /// buffer for the duration of the call, and a null string is
                                    /// passed as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsImageMeta__Internal Func_Copy(Av2foundationAnnotationsImageMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string imageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string contentType, float naturalHeight, float naturalWidth, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke);
                                    /// <summary>
                                    /// The return value is marked U1 so the marshaler reads a
                                    /// one-byte bool. Without that attribute, a bool return is
                                    /// marshaled as a four-byte Win32 BOOL.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsImageMeta__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// The text getters for content type, description and image
                                    /// bytes return nint. Those same values go in as UTF-8 strings
                                    /// in Copy and in both constructor delegates, so reading them
                                    /// back needs a pointer-to-string step.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_ContentType(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Description(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    /// <summary>
                                    /// Height, width and the two natural sizes are plain float
                                    /// values, both in the getters and in the Copy and constructor
                                    /// arguments.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Height(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_ImageBytes(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_NaturalHeight(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_NaturalWidth(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    /// <summary>
                                    /// The stroke getter returns the same AnnotationColorJson
                                    /// handle type that Copy and the constructors accept, so it can
                                    /// be passed straight back into them.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    /// <summary>
                                    /// The dash array is an untyped Kotlin list handle, and the
                                    /// element type is not visible from this signature.
                                    /// UpdateBorderDashArray accepts the same handle type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineCap(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineJoin(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Width(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    /// <summary>
                                    /// Func_ImageMeta matches Func_ImageMeta_ but adds a leading
                                    /// int seen1 and a trailing serialization constructor marker
                                    /// handle. The thirteen arguments in between keep the same
                                    /// order as in Func_ImageMeta_.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsImageMeta__Internal Func_ImageMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string imageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string contentType, float naturalHeight, float naturalWidth, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// Func_ImageMeta_ takes the same thirteen arguments as
                                    /// Func_Copy, in the same order, but no existing object handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsImageMeta__Internal Func_ImageMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string imageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string contentType, float naturalHeight, float naturalWidth, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToJson(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    /// <summary>
                                    /// This Func_Type is separate from the identically named
                                    /// delegates nested in the serializer and companion tables;
                                    /// each table uses its own.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    /// <summary>
                                    /// alpha goes through as a single float. Nothing on this side
                                    /// checks its range, so any value, including NaN, reaches the
                                    /// native function unchanged.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsImageMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsImageMeta__Internal thiz, float alpha);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsImageMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsImageMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    /// <summary>
                                    /// dashArray uses the same list handle type that
                                    /// Get_StrokeDashArray returns, so a list read from one image
                                    /// meta can be passed to another.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsImageMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsImageMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
                                    /// <summary>
                                    /// The border width is a plain float. It is distinct from the
                                    /// width argument of Copy, which sets the image size.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsImageMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsImageMeta__Internal thiz, float width);
                                    /// <summary>
                                    /// span carries the new width and height together as one vector
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsImageMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsImageMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                                }
                                
                                /// <summary>
                                /// Table with a single slot, so Type is the only function reachable
                                /// through it.
                                /// </summary>
                                internal struct LengthMeasurableVTable {
                                    private nint typePtr;

                                    public Func_Type Type
                                        => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                
                                internal partial struct LineConvergeDragVTable {
                                    /// <summary>
                                    /// Four slots are read in sequence. get_ElementsPtr and
                                    /// childrenPtr have no property here, but they still occupy
                                    /// their positions, which keeps lineConvergeDragPtr at the
                                    /// second offset.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint lineConvergeDragPtr;
                                    private nint get_ElementsPtr;
                                    private nint childrenPtr;

                                    /// <summary>
                                    /// Like the other Type properties, this throws on read if the
                                    /// first slot is zero.
                                    /// </summary>
                                    public Func_Type Type
                                        => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// LineConvergeDrag builds its delegate from the second slot
                                    /// and is re-created on every read, the same as the other
                                    /// properties.
                                    /// </summary>
                                    public Func_LineConvergeDrag LineConvergeDrag
                                        => Marshal.GetDelegateForFunctionPointer<Func_LineConvergeDrag>(lineConvergeDragPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
