/*
 * Exposes native function tables for a line annotation type, its serializer and companion, a
 * manipulation pair and a measurable interface as typed delegates that managed code can call. Each
 * table struct holds raw function pointers in IntPtr fields. A read-only property turns one of
 * those pointers into a delegate with Marshal.GetDelegateForFunctionPointer each time it is read.
 * The nested delegate types fix each native signature: Cdecl calling, UTF-8 string arguments,
 * one-byte bool results and raw pointers for returned text. Objects cross the boundary as
 * *__Internal handle structs, with the receiver passed first as thiz.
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
                                internal partial struct LineMetaVTable
                                {
                                    /// <summary>
                                    /// Each getter converts the pointer again on every read, so a
                                    /// caller making repeated calls can keep the delegate in a
                                    /// local. If the pointer is IntPtr.Zero, the conversion throws
                                    /// ArgumentNullException instead of producing a callable
                                    /// delegate.
                                    /// </summary>
                                    public Func_UpdateBorderColor UpdateBorderColor { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr); }
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr); }
                                    public Func_UpdateBorderWidth UpdateBorderWidth { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr); }
                                    /// <summary>
                                    /// UpdateEnd and UpdateStart return the general Meta handle,
                                    /// unlike the other Update properties here, which return a
                                    /// LineMeta handle; see Func_UpdateEnd below.
                                    /// </summary>
                                    public Func_UpdateEnd UpdateEnd { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateEnd>(updateEndPtr); }
                                    public Func_UpdatePoints UpdatePoints { get => Marshal.GetDelegateForFunctionPointer<Func_UpdatePoints>(updatePointsPtr); }
                                    public Func_UpdateStart UpdateStart { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateStart>(updateStartPtr); }

                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// C# structs default to sequential layout, so the
                                        /// declaration order of these six pointers sets their
                                        /// offsets. A table copied into this struct must list its
                                        /// functions in the same order, or each property would wrap
                                        /// a different function.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr get_DescriptorPtr;
                                        private IntPtr childSerializersPtr;
                                        private IntPtr deserializePtr;
                                        private IntPtr serializePtr;
                                        /// <summary>
                                        /// Func_Type here resolves to SerializerVTable.Func_Type.
                                        /// Same-named delegate types in sibling tables are distinct
                                        /// types, so a delegate taken from one table cannot be
                                        /// assigned where another table's type is expected.
                                        /// </summary>
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                        public Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }
                                        public Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }
                                        public Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }
                                        public Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }

                                        /// <summary>
                                        /// ChildSerializers returns a single Kotlin array handle,
                                        /// not a managed array, so its elements are not copied into
                                        /// managed memory by this call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsLineMetaSerializer__Internal thiz);

                                        /// <summary>
                                        /// Deserialize reads through the decoder handle and returns
                                        /// a line annotation handle. Func_Serialize below is its
                                        /// counterpart: it takes the value to write plus an encoder
                                        /// and returns nothing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsLineMeta__Internal Func_Deserialize(Av2foundationAnnotationsLineMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsLineMetaSerializer__Internal thiz);

                                        /// <summary>
                                        /// Instance takes no receiver, so it can be called before
                                        /// any serializer handle exists. Its result is the thiz
                                        /// that ChildSerializers, Get_Descriptor, Deserialize and
                                        /// Serialize all require.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsLineMetaSerializer__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsLineMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsLineMeta__Internal value);

                                        /// <summary>
                                        /// Type takes no arguments and returns a bare pointer;
                                        /// nothing here turns it into a managed System.Type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// As in the serializer table, field order sets the offsets
                                        /// of these three pointers, and each property reads only
                                        /// its own field.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr serializerPtr;
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                        public Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }

                                        /// <summary>
                                        /// Calling Instance first yields the companion handle that
                                        /// Serializer needs as its receiver. Serializer returns a
                                        /// general KSerializer handle, not the line-specific handle
                                        /// from SerializerVTable.Instance, so the two are not
                                        /// interchangeable as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsLineMetaCompanion__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsLineMetaCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Copy takes every property in constructor order. A caller
                                    /// changing one field must still pass the current values of the
                                    /// other seven, read through the Get_ delegates. Strings go as
                                    /// null-terminated UTF-8, and strokeMiterLimit travels as a
                                    /// KotlinFloat__Internal handle while strokeWidth is a plain
                                    /// float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeta__Internal Func_Copy(Av2foundationAnnotationsLineMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);

                                    /// <summary>
                                    /// U1 makes the marshaller read the result as a one-byte bool;
                                    /// without it, the default four-byte BOOL would be read. The
                                    /// other argument is typed as KotlinAny__Internal, so any
                                    /// Kotlin object handle can be compared, not only another line
                                    /// annotation.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsLineMeta__Internal thiz, KotlinAny__Internal other);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeta__Internal Func_ExtendPoint(Av2foundationAnnotationsLineMeta__Internal thiz, Av2foundationGeometryVector__Internal point);

                                    /// <summary>
                                    /// Text getters return IntPtr rather than string, so the
                                    /// marshaller neither converts nor frees the returned buffer,
                                    /// and the caller must decode the UTF-8 itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Description(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    /// <summary>
                                    /// The measurement comes back as a plain float.
                                    /// MeasurableVTable keeps a pointer slot for a getter of the
                                    /// same name.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    /// <summary>
                                    /// Points come back as one Kotlin list handle, the same type
                                    /// accepted by Func_UpdatePoints and by the constructors.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineCap(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineJoin(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    /// <summary>
                                    /// Unlike Func_Get_StrokeWidth, which returns a float, the
                                    /// miter limit comes back as a KotlinFloat__Internal handle
                                    /// rather than a number the managed side can use directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    /// <summary>
                                    /// The hash is computed natively and returned as int. It is
                                    /// paired with Func_Equals, so both come from the same native
                                    /// object rather than from the managed struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    /// <summary>
                                    /// Func_LineMeta takes the same eight properties as
                                    /// Func_LineMeta_, plus a leading int seen1 and a trailing
                                    /// serialization constructor marker. The trailing underscore on
                                    /// the other delegate keeps the two names distinct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeta__Internal Func_LineMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeta__Internal Func_LineMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);

                                    /// <summary>
                                    /// ToJson returns its text as a raw pointer, handled the same
                                    /// way as the other text getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToJson(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationAnnotationsLineMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Alpha is passed as a single float next to the receiver, and
                                    /// the result is a LineMeta handle like the other border
                                    /// updates.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsLineMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// UpdateBorderColor takes a Helpers Color handle, while the
                                    /// stroke reads back through Func_Get_Stroke as an
                                    /// AnnotationColorJson handle, so the set and get types differ.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsLineMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// The dash array is passed as a Kotlin list handle, the same
                                    /// type that Func_Get_StrokeDashArray returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsLineMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    /// <summary>
                                    /// Width is a plain float here, matching Func_Get_StrokeWidth.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsLineMeta__Internal thiz, float width);

                                    /// <summary>
                                    /// UpdateEnd and UpdateStart take a geometry Vector named span
                                    /// and return the general Meta handle. That result cannot be
                                    /// passed straight back as thiz to the delegates in this table,
                                    /// whose receiver is typed LineMeta__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdateEnd(Av2foundationAnnotationsLineMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    /// <summary>
                                    /// UpdatePoints takes a whole Kotlin list, whereas
                                    /// Func_ExtendPoint takes a single Vector handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeta__Internal Func_UpdatePoints(Av2foundationAnnotationsLineMeta__Internal thiz, KotlinCollectionsList__Internal points);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdateStart(Av2foundationAnnotationsLineMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                                }

                                internal partial struct ManipulationPairVTable
                                {
                                    /// <summary>
                                    /// Twelve pointer slots fix this layout. component1 to
                                    /// component3 have no delegate property but still sit between
                                    /// get_TransformPtr and copyPtr, so copyPtr, equalsPtr,
                                    /// hashCodePtr and toStringPtr keep their offsets only while
                                    /// those three stay in place.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr manipulationPairPtr;
                                    private IntPtr get_MetaPtr;
                                    private IntPtr get_ResolutionPtr;
                                    private IntPtr get_TransformPtr;
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toStringPtr;
                                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                    public Func_ManipulationPair ManipulationPair { get => Marshal.GetDelegateForFunctionPointer<Func_ManipulationPair>(manipulationPairPtr); }
                                    public Func_Get_Meta Get_Meta { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Meta>(get_MetaPtr); }
                                    public Func_Get_Resolution Get_Resolution { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Resolution>(get_ResolutionPtr); }
                                    public Func_Get_Transform Get_Transform { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr); }
                                    public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                    /// <summary>
                                    /// The Kotlin prefix keeps the Equals and ToString properties
                                    /// from colliding with the members every struct inherits from
                                    /// object; HashCode follows the same naming.
                                    /// </summary>
                                    public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                    public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                    public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }

                                    /// <summary>
                                    /// Copy and the constructor take meta, transform, resolution in
                                    /// that order, which differs from the order of the Get_
                                    /// properties (meta, resolution, transform). Arguments must
                                    /// follow the delegate's parameter order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsManipulationPair__Internal Func_Copy(Av2foundationAnnotationsManipulationPair__Internal thiz, Av2foundationAnnotationsMeta__Internal meta, Av2foundationGeometryMatrix__Internal transform, Av2foundationAnnotationsDragResolution__Internal resolution);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsManipulationPair__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// The meta comes back as the general Meta handle, the same
                                    /// type that Func_UpdateEnd and Func_UpdateStart produce.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_Get_Meta(Av2foundationAnnotationsManipulationPair__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragResolution__Internal Func_Get_Resolution(Av2foundationAnnotationsManipulationPair__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationAnnotationsManipulationPair__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsManipulationPair__Internal thiz);

                                    /// <summary>
                                    /// The constructor takes no receiver, so a pair can be created
                                    /// from a meta, a matrix and a drag resolution alone.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsManipulationPair__Internal Func_ManipulationPair(Av2foundationAnnotationsMeta__Internal meta, Av2foundationGeometryMatrix__Internal transform, Av2foundationAnnotationsDragResolution__Internal resolution);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationAnnotationsManipulationPair__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                internal partial struct MeasurableVTable
                                {
                                    /// <summary>
                                    /// The type pointer comes first and the measurement getter
                                    /// second. Only Type is exposed as a delegate here, and the
                                    /// field order fixes get_MeasurementInUnitsPtr at the second
                                    /// pointer offset.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr get_MeasurementInUnitsPtr;
                                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
