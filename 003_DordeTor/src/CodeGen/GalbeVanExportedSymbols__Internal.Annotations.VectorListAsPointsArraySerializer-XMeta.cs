/*
 * Lets managed code call native functions for annotation metadata types and their serializers as
 * Cdecl delegates. Each table struct stores raw IntPtr slots in declaration order, and that order
 * must match the native table the struct is read from. Public properties turn a slot into a typed
 * delegate on every access through Marshal.GetDelegateForFunctionPointer. In the serializer and
 * companion tables, Instance takes no arguments and returns the handle type that the other
 * functions in that table expect as thiz, so callers get that handle first and pass it back in.
 * XMetaVTable holds its serializer and companion tables by value at its end.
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
                                internal partial struct VectorListAsPointsArraySerializerVTable
                                {
                                    /// <summary>
                                    /// Reads from the decoder handle and returns a list handle;
                                    /// thiz is the serializer handle itself, not the value being
                                    /// decoded.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinCollectionsList__Internal Func_Deserialize(Av2foundationAnnotationsVectorListAsPointsArraySerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                    /// <summary>
                                    /// Returns the serializer's descriptor as an opaque handle;
                                    /// only the serializer handle is needed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsVectorListAsPointsArraySerializer__Internal thiz);

                                    /// <summary>
                                    /// Takes no arguments and returns the serializer handle that
                                    /// the Deserialize, Get_Descriptor and Serialize delegates here
                                    /// take as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsVectorListAsPointsArraySerializer__Internal Func_Instance();

                                    /// <summary>
                                    /// Returns nothing, so any output goes through the encoder
                                    /// handle; value is the list handle to write.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_Serialize(Av2foundationAnnotationsVectorListAsPointsArraySerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, KotlinCollectionsList__Internal value);

                                    /// <summary>
                                    /// Takes no arguments and returns a raw pointer rather than a
                                    /// typed handle, so it is not bound to any instance.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();
                                }

                                /// <summary>
                                /// C# structs default to sequential layout, so these three fields
                                /// sit in memory in the order written: type, height getter, width
                                /// getter.
                                /// </summary>
                                internal struct WidthHeightVTable
                                {
                                    private IntPtr typePtr;
                                    private IntPtr get_HeightPtr;
                                    private IntPtr get_WidthPtr;

                                    /// <summary>
                                    /// The stored pointer is converted on each property access, and
                                    /// the value is not cached; a zero slot makes
                                    /// GetDelegateForFunctionPointer throw ArgumentNullException
                                    /// instead of yielding null.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                    public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(this.get_HeightPtr);
                                    public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(this.get_WidthPtr);

                                    /// <summary>
                                    /// Both getters take the width-height handle and return a plain
                                    /// float, with no wrapper type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_Get_Height(Av2foundationAnnotationsWidthHeight__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_Get_Width(Av2foundationAnnotationsWidthHeight__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Two slots only, type then the update function, in that memory
                                /// order.
                                /// </summary>
                                internal struct WidthHeightUpdateableVTable
                                {
                                    private IntPtr typePtr;
                                    private IntPtr updateWidthHeightPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                    public Func_UpdateWidthHeight UpdateWidthHeight => Marshal.GetDelegateForFunctionPointer<Func_UpdateWidthHeight>(this.updateWidthHeightPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Takes the updatable handle and a vector handle named span,
                                    /// and returns a handle of the Meta type, so callers receive
                                    /// the result from the return value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsWidthHeightUpdateable__Internal thiz, Av2foundationGeometryVector__Internal span);
                                }

                                internal partial struct XMetaVTable
                                {
                                    /// <summary>
                                    /// Slot order here is the native table's order; inserting,
                                    /// removing or reordering any field moves every later delegate
                                    /// onto a different native function.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr xMetaPtr;
                                    private IntPtr xMeta_Ptr;
                                    private IntPtr get_DescriptionPtr;
                                    private IntPtr get_HeightPtr;
                                    private IntPtr get_StrokePtr;
                                    private IntPtr get_StrokeDashArrayPtr;
                                    private IntPtr get_StrokeLineCapPtr;
                                    private IntPtr get_StrokeLineJoinPtr;
                                    private IntPtr get_StrokeMiterLimitPtr;
                                    private IntPtr get_StrokeWidthPtr;
                                    private IntPtr get_WidthPtr;
                                    /// <summary>
                                    /// The nine component slots have no accessor properties, but
                                    /// each still occupies pointer-sized space so that copyPtr and
                                    /// the slots after it keep their offsets.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    private IntPtr component7;
                                    private IntPtr component8;
                                    private IntPtr component9;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toJsonPtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr updateBorderAlphaPtr;
                                    private IntPtr updateBorderColorPtr;
                                    private IntPtr updateBorderDashArrayPtr;
                                    private IntPtr updateBorderWidthPtr;
                                    private IntPtr updateWidthHeightPtr;

                                    /// <summary>
                                    /// Embedded by value, so the serializer's six slots follow
                                    /// updateWidthHeightPtr directly in the same block, and the
                                    /// companion's three slots follow those.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    public CompanionVTable companion;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                    /// <summary>
                                    /// XMeta and XMeta_ read two separate slots, xMetaPtr and
                                    /// xMeta_Ptr; the trailing underscore is the only thing that
                                    /// tells them apart.
                                    /// </summary>
                                    public Func_XMeta XMeta => Marshal.GetDelegateForFunctionPointer<Func_XMeta>(this.xMetaPtr);
                                    public Func_XMeta_ XMeta_ => Marshal.GetDelegateForFunctionPointer<Func_XMeta_>(this.xMeta_Ptr);
                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(this.get_DescriptionPtr);
                                    public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(this.get_HeightPtr);
                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(this.get_StrokePtr);
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(this.get_StrokeDashArrayPtr);
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(this.get_StrokeLineCapPtr);
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(this.get_StrokeLineJoinPtr);
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(this.get_StrokeMiterLimitPtr);
                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(this.get_StrokeWidthPtr);
                                    public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(this.get_WidthPtr);
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                    /// <summary>
                                    /// The Kotlin prefix keeps these from colliding with the
                                    /// Equals, GetHashCode and ToString members that every struct
                                    /// inherits from object.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                    public Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(this.toJsonPtr);
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(this.updateBorderAlphaPtr);
                                    public Func_UpdateBorderColor UpdateBorderColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(this.updateBorderColorPtr);
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(this.updateBorderDashArrayPtr);
                                    public Func_UpdateBorderWidth UpdateBorderWidth => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(this.updateBorderWidthPtr);
                                    public Func_UpdateWidthHeight UpdateWidthHeight => Marshal.GetDelegateForFunctionPointer<Func_UpdateWidthHeight>(this.updateWidthHeightPtr);

                                    /// <summary>
                                    /// Arguments are marshaled by position, so this order must
                                    /// match the native signature exactly. Each string becomes a
                                    /// null-terminated UTF-8 buffer for the length of the call, and
                                    /// a null string is passed as a null pointer. strokeMiterLimit
                                    /// is passed as a KotlinFloat handle, while strokeWidth, width
                                    /// and height are plain floats.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsXMeta__Internal Func_Copy(Av2foundationAnnotationsXMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height);

                                    /// <summary>
                                    /// The return is read as a single byte because of U1; without
                                    /// it, the default bool return marshaling reads a four-byte
                                    /// value, so stray upper bytes could turn a false result into
                                    /// true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(Av2foundationAnnotationsXMeta__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// The layout is stated explicitly here, which matches the
                                    /// struct default; the six slots run type, instance,
                                    /// descriptor, child serializers, deserialize, serialize.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SerializerVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr get_DescriptorPtr;
                                        private IntPtr childSerializersPtr;
                                        private IntPtr deserializePtr;
                                        private IntPtr serializePtr;

                                        /// <summary>
                                        /// These properties bind to the delegate types nested in
                                        /// this struct, which shadow same-named ones outside it;
                                        /// Func_Deserialize here returns an XMeta handle, not the
                                        /// list handle used by the vector-list serializer table.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);
                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);

                                        /// <summary>
                                        /// Returns an array handle; its elements are not typed on
                                        /// this side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsXMetaSerializer__Internal thiz);

                                        /// <summary>
                                        /// Decodes through the decoder handle and returns a new
                                        /// XMeta handle; thiz must come from this table's Instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsXMeta__Internal Func_Deserialize(Av2foundationAnnotationsXMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsXMetaSerializer__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsXMetaSerializer__Internal Func_Instance();

                                        /// <summary>
                                        /// Writes value through the encoder handle and returns
                                        /// nothing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_Serialize(Av2foundationAnnotationsXMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsXMeta__Internal value);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Three slots in order: type, instance, serializer.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CompanionVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr serializerPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                        /// <summary>
                                        /// The companion handle must come from Instance before
                                        /// calling this, because the serializer function takes it
                                        /// as thiz.
                                        /// </summary>
                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(this.serializerPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsXMetaCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// Returns a generic KSerializer handle, not the
                                        /// XMeta-specific serializer handle used by
                                        /// SerializerVTable.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsXMetaCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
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
