/*
 * Describes, as nested C# structs, tables of native function pointers through which managed code
 * calls an exported Kotlin library for free-form line measure annotations and for guide snap
 * drags. Each table holds raw pointers in a fixed sequential order. Each public property turns one
 * pointer into a typed delegate with Marshal.GetDelegateForFunctionPointer, so a call goes from
 * the property to the delegate to native code under the Cdecl convention. Objects cross the
 * boundary as opaque __Internal handles, passed as the first thiz argument; strings go in as UTF-8
 * and come back as raw nint pointers. Companion and serializer tables supply the entry points that
 * take no arguments, such as Instance and Type.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reactive.Subjects;
    using global::System.Runtime.InteropServices;
    using global::System.Reactive.Disposables;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            internal unsafe partial struct AnnotationsNamespace
                            {
                                internal unsafe partial struct FreeFormLineMeasureMetaVTable
                                {
                                    /// <summary>
                                    /// Each read of these properties calls
                                    /// Marshal.GetDelegateForFunctionPointer on the stored pointer
                                    /// again, so a caller that invokes one method many times can
                                    /// keep the returned delegate instead of reading the property
                                    /// each time; a zero pointer makes that call throw
                                    /// ArgumentNullException rather than return a delegate.
                                    /// </summary>
                                    public FreeFormLineMeasureMetaVTable.Func_UpdateBorderDashArray UpdateBorderDashArray { get => Marshal.GetDelegateForFunctionPointer<FreeFormLineMeasureMetaVTable.Func_UpdateBorderDashArray>(updateBorderDashArrayPtr); }
                                    /// <summary>
                                    /// The update delegates reached through these properties each
                                    /// return a meta handle instead of void, so the outcome of an
                                    /// update is the returned handle, and callers carry that value
                                    /// forward.
                                    /// </summary>
                                    public FreeFormLineMeasureMetaVTable.Func_UpdateBorderWidth UpdateBorderWidth { get => Marshal.GetDelegateForFunctionPointer<FreeFormLineMeasureMetaVTable.Func_UpdateBorderWidth>(updateBorderWidthPtr); }
                                    /// <summary>
                                    /// UpdatePoints hands over the whole point list as one Kotlin
                                    /// list handle; it is not marshalled element by element from a
                                    /// managed collection.
                                    /// </summary>
                                    public FreeFormLineMeasureMetaVTable.Func_UpdatePoints UpdatePoints { get => Marshal.GetDelegateForFunctionPointer<FreeFormLineMeasureMetaVTable.Func_UpdatePoints>(updatePointsPtr); }
                                    /// <summary>
                                    /// UpdateWidthHeight takes both dimensions packed into one
                                    /// geometry vector handle named span, so width and height are
                                    /// passed together in a single call.
                                    /// </summary>
                                    public FreeFormLineMeasureMetaVTable.Func_UpdateWidthHeight UpdateWidthHeight { get => Marshal.GetDelegateForFunctionPointer<FreeFormLineMeasureMetaVTable.Func_UpdateWidthHeight>(updateWidthHeightPtr); }

                                    /// <summary>
                                    /// Copy repeats the plain constructor's ten parameters after
                                    /// thiz, so a caller changing one value still passes the
                                    /// others, which can be read with the Get_ delegates. The three
                                    /// strings are copied into null-terminated UTF-8 buffers for
                                    /// the call, and a null string arrives as a null pointer.
                                    /// strokeMiterLimit, width and height travel as boxed Kotlin
                                    /// float handles, while strokeWidth is a plain float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_Copy(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string description, [MarshalAs(UnmanagedType.LPUTF8Str)]string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)]string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinFloat__Internal width, KotlinFloat__Internal height);
                                    /// <summary>
                                    /// Equals takes the other object as a general Kotlin Any
                                    /// handle. The U1 return marshalling reads a one-byte boolean;
                                    /// the default four-byte BOOL marshalling would also read three
                                    /// bytes the callee never set.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_ExtendPoint(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, Av2foundationGeometryVector__Internal point);
                                    /// <summary>
                                    /// This overload differs from ExtendPoint only by the trailing
                                    /// simplificationTolerance float, and the trailing underscore
                                    /// keeps the two delegate type names distinct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_ExtendPoint_(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, Av2foundationGeometryVector__Internal point, float simplificationTolerance);
                                    /// <summary>
                                    /// This constructor form wraps the ordinary fields with an int
                                    /// seen1 first and a serialization constructor marker last.
                                    /// That is the shape kotlinx.serialization gives the
                                    /// constructor its generated deserializer calls, where seen1 is
                                    /// a bitmask of which properties were present in the input;
                                    /// ordinary construction uses the plain form below.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_FreeFormLineMeasureMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)]string description, [MarshalAs(UnmanagedType.LPUTF8Str)]string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)]string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinFloat__Internal width, KotlinFloat__Internal height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// The plain constructor takes the same ten values as Copy, in
                                    /// the same order, without thiz. Arguments are marshalled by
                                    /// position, so this order must match the native signature
                                    /// exactly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_FreeFormLineMeasureMeta_([MarshalAs(UnmanagedType.LPUTF8Str)]string description, [MarshalAs(UnmanagedType.LPUTF8Str)]string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)]string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinFloat__Internal width, KotlinFloat__Internal height);
                                    /// <summary>
                                    /// Text getters return nint rather than string, so the
                                    /// marshaller neither converts nor frees anything. The caller
                                    /// reads the UTF-8 bytes from the pointer itself, for example
                                    /// with Marshal.PtrToStringUTF8, and the same holds for
                                    /// StrokeLineCap, StrokeLineJoin, ToJson, ToString and Type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Description(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// Height, Width and StrokeMiterLimit come back as boxed Kotlin
                                    /// float handles, whereas MeasurementInUnits and StrokeWidth
                                    /// return plain floats that the marshaller copies directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Height(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// MeasurementInUnits has no matching parameter in the
                                    /// constructors or in Copy, so it can only be read back, not
                                    /// set directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// Points and TransformedPoints both return Kotlin list
                                    /// handles; no delegate here takes transformed points as input,
                                    /// so the transformed list and its bounding box are only read.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// Stroke comes back as an AnnotationColorJson handle, while
                                    /// UpdateBorderColor takes a Helpers Color handle, so reading
                                    /// and writing the stroke colour go through two different
                                    /// types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// Like Get_Description, the line cap and line join getters
                                    /// return raw string pointers that the caller decodes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineCap(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineJoin(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_TransformedPoints(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// The bounding box comes back as one RectangularArea handle
                                    /// rather than as separate coordinates.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_Get_TransformedPointsBoundingBox(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Width(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// HashCode returns a 32-bit int, the same width as a managed
                                    /// hash code.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// ToJson and ToString both hand back raw UTF-8 pointers
                                    /// instead of managed strings.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToJson(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// Type takes no arguments, so it can be called before any
                                    /// instance exists; its result is again a raw string pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    /// <summary>
                                    /// UpdateBorderAlpha, UpdateBorderColor, UpdateBorderDashArray
                                    /// and UpdateBorderWidth each take thiz plus a single value and
                                    /// return a meta handle: alpha and width go as plain floats,
                                    /// the colour as a Color handle, and the dash array as a Kotlin
                                    /// list handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, float alpha);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, float width);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_UpdatePoints(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, KotlinCollectionsList__Internal points);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    /// <summary>
                                    /// Sequential layout pins the six pointer fields in declaration
                                    /// order, so this struct can be read straight from the native
                                    /// table's memory. Inserting, removing or reordering a field
                                    /// would shift every later pointer and make the properties call
                                    /// the wrong function.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// The slots are private, so managed code reaches them only
                                        /// through the typed properties below.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint get_DescriptorPtr;
                                        private nint childSerializersPtr;
                                        private nint deserializePtr;
                                        private nint serializePtr;
                                        /// <summary>
                                        /// As in the outer table, each property read builds a fresh
                                        /// delegate from its slot. The usual sequence is Instance
                                        /// to obtain the serializer handle, then that handle as
                                        /// thiz for Get_Descriptor, ChildSerializers, Deserialize
                                        /// or Serialize.
                                        /// </summary>
                                        public SerializerVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Type>(typePtr); }
                                        public SerializerVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Instance>(instancePtr); }
                                        public SerializerVTable.Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr); }
                                        public SerializerVTable.Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_ChildSerializers>(childSerializersPtr); }
                                        public SerializerVTable.Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Deserialize>(deserializePtr); }
                                        public SerializerVTable.Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Serialize>(serializePtr); }

                                        /// <summary>
                                        /// ChildSerializers returns a Kotlin array handle, not a
                                        /// managed array.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsFreeFormLineMeasureMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Deserialize reads from a kotlinx decoder handle and
                                        /// returns a meta handle; Serialize writes the given value
                                        /// into an encoder handle and returns nothing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal Func_Deserialize(Av2foundationAnnotationsFreeFormLineMeasureMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsFreeFormLineMeasureMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Instance takes no arguments, which makes it the entry
                                        /// point that produces the thiz handle the other serializer
                                        /// delegates need.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsFreeFormLineMeasureMetaSerializer__Internal Func_Instance();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsFreeFormLineMeasureMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal value);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// The same sequential-layout rule applies here: three pointer
                                    /// slots, in the order type, instance, serializer.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct CompanionVTable
                                    {
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint serializerPtr;
                                        public CompanionVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Type>(typePtr); }
                                        public CompanionVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Instance>(instancePtr); }
                                        public CompanionVTable.Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Serializer>(serializerPtr); }

                                        /// <summary>
                                        /// Passing the result of Instance to Serializer yields a
                                        /// general KSerializer handle, whereas
                                        /// SerializerVTable.Instance yields the specific serializer
                                        /// type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsFreeFormLineMeasureMetaCompanion__Internal Func_Instance();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsFreeFormLineMeasureMetaCompanion__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                }

                                #region GuideSnapDrag
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct GuideSnapDragVTable
                                {
                                    /// <summary>
                                    /// The ten pointer slots keep this order because the struct is
                                    /// laid out sequentially over the native table; a slot's
                                    /// position, not its name, decides which native function a
                                    /// property calls.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint guideSnapDragPtr;
                                    private nint get_ElementsPtr;
                                    private nint get_SnapLinesPtr;
                                    private nint childrenPtr;
                                    private nint component1;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    /// <summary>
                                    /// Each property converts its slot to a typed delegate on every
                                    /// read, exactly as in the tables above.
                                    /// </summary>
                                    public GuideSnapDragVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GuideSnapDragVTable.Func_Type>(typePtr); }
                                    public GuideSnapDragVTable.Func_GuideSnapDrag GuideSnapDrag { get => Marshal.GetDelegateForFunctionPointer<GuideSnapDragVTable.Func_GuideSnapDrag>(guideSnapDragPtr); }
                                    public GuideSnapDragVTable.Func_Get_Elements Get_Elements { get => Marshal.GetDelegateForFunctionPointer<GuideSnapDragVTable.Func_Get_Elements>(get_ElementsPtr); }
                                    public GuideSnapDragVTable.Func_Get_SnapLines Get_SnapLines { get => Marshal.GetDelegateForFunctionPointer<GuideSnapDragVTable.Func_Get_SnapLines>(get_SnapLinesPtr); }
                                    public GuideSnapDragVTable.Func_Children Children { get => Marshal.GetDelegateForFunctionPointer<GuideSnapDragVTable.Func_Children>(childrenPtr); }
                                    public GuideSnapDragVTable.Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<GuideSnapDragVTable.Func_Copy>(copyPtr); }
                                    /// <summary>
                                    /// KotlinEquals, KotlinHashCode and KotlinToString avoid the
                                    /// names Equals, GetHashCode and ToString that every struct
                                    /// inherits from ValueType, so calling them reaches the Kotlin
                                    /// implementations through the table rather than the managed
                                    /// defaults.
                                    /// </summary>
                                    public GuideSnapDragVTable.Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<GuideSnapDragVTable.Func_Equals>(equalsPtr); }
                                    public GuideSnapDragVTable.Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<GuideSnapDragVTable.Func_HashCode>(hashCodePtr); }
                                    public GuideSnapDragVTable.Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<GuideSnapDragVTable.Func_ToString>(toStringPtr); }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// The nested companion table has only two slots, type and
                                        /// instance, in that order.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        public CompanionVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Type>(typePtr); }
                                        public CompanionVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Instance>(instancePtr); }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsGuideSnapDragCompanion__Internal Func_Instance();
                                    }

                                    /// <summary>
                                    /// The companion is embedded by value, not as a pointer. Under
                                    /// sequential layout its typePtr and instancePtr therefore sit
                                    /// directly after toStringPtr in memory, and the native table
                                    /// has to hold the companion's slots inline at that position.
                                    /// </summary>
                                    public GuideSnapDragVTable.CompanionVTable companion;
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
        }
    }
}
