#pragma warning disable 1591

#nullable enable

using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    /// <summary>
    /// <para>Describes the memory layout of exported Kotlin symbols.</para>
    /// </summary>
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        /// <summary>
        /// <para>Memory layout of exported Kotlin symbols</para>
        /// </summary>
        internal partial struct KotlinNamespace
        {
            /// <summary>
            /// <para>Memory layout of exported symbols</para>
            /// </summary>
            internal partial struct RootNamespace
            {
                /// <summary>
                /// <para>Memory layout of exported symbols</para>
                /// </summary>
                internal partial struct ComNamespace
                {
                    /// <summary>
                    /// <para>Memory layout of exported symbols</para>
                    /// </summary>
                    internal partial struct DordetorNamespace
                    {
                        /// <summary>
                        /// <para>Memory layout of exported symbols</para>
                        /// </summary>
                        internal partial struct Av2foundationNamespace
                        {
                            /// <summary>
                            /// <para>Memory layout of exported symbols</para>
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct AnnotationsNamespace
                            {
                                /// <summary>
                                /// <para>C# source equivalent of Kotlin class '&lt;root&gt;.com.dordetor.av2.foundation.annotations.LineMeasureMeta'</para>
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct LineMeasureMetaVTable
                                {
                                    /// <summary>
                                    /// <para>C# source equivalent of Kotlin type '&lt;root&gt;.com.dordetor.av2.foundation.annotations.LineMeasureMeta.Companion'</para>
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Because the struct is sequential, these slots map to the
                                        /// native table in declaration order: type, then singleton
                                        /// accessor, then serializer getter. Swapping two fields
                                        /// would make each property call the wrong native function.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr serializerPtr;
                    
                                        /// <summary>
                                        /// Cdecl tells the marshaler that the native side uses the
                                        /// C calling convention, where the caller cleans the stack.
                                        /// Every delegate in these tables carries the same
                                        /// attribute.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Each read of this property builds a new delegate from
                                        /// the stored pointer, so a caller that invokes it in a
                                        /// loop may cache the result. A zero pointer makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsLineMeasureMetaCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Call this first: the companion handle it returns is the
                                        /// thiz argument that Serializer below requires.
                                        /// </summary>
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsLineMeasureMetaCompanion__Internal thiz);
                                        /// <summary>
                                        /// Returns a kotlinx.serialization KSerializer handle for
                                        /// LineMeasureMeta, obtained through the companion object
                                        /// rather than the serializer table's own Instance.
                                        /// </summary>
                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                    }                    

                                    /// <summary>
                                    /// <para>C# source equivalent of Kotlin type '&lt;root&gt;.com.dordetor.av2.foundation.annotations.LineMeasureMeta.$serializer'</para>
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Returns the type descriptor as a bare IntPtr rather than
                                        /// as one of the handle structs used elsewhere.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsLineMeasureMetaSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Yields the serializer singleton, which every other
                                        /// delegate in this table takes as its thiz argument.
                                        /// </summary>
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsLineMeasureMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Returns the SerialDescriptor that kotlinx.serialization
                                        /// uses to describe the class's serialized shape.
                                        /// </summary>
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsLineMeasureMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Returns a Kotlin array handle holding the serializers
                                        /// that kotlinx.serialization uses for the class's
                                        /// properties.
                                        /// </summary>
                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                        /// <summary>
                                        /// Reads a LineMeasureMeta from the given decoder handle
                                        /// and returns it as a new handle; both the serializer and
                                        /// decoder handles must be live for the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_Deserialize(Av2foundationAnnotationsLineMeasureMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                        /// <summary>
                                        /// Writes value through the encoder and returns nothing, so
                                        /// the only output is whatever the encoder accumulates on
                                        /// the Kotlin side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsLineMeasureMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsLineMeasureMeta__Internal value);
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                    }                    
                    
                                    /// <summary>
                                    /// The outer table's own type-pointer signature, separate from
                                    /// the nested tables' delegates of the same name.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Primary constructor taking the eight properties in this
                                    /// order. The marshaler passes each C# string as a UTF-8 buffer
                                    /// for the duration of the call. The miter limit travels as a
                                    /// KotlinFloat handle, while the stroke width is a plain float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_LineMeasureMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);

                                    /// <summary>
                                    /// Returns a pointer-sized value rather than a string, so
                                    /// unlike the UTF-8 string parameters the result is not
                                    /// converted by the marshaler.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Description(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// Has no matching constructor or Copy parameter, so this value
                                    /// cannot be supplied by the caller through those delegates.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns the points as a Kotlin list handle, the same type
                                    /// accepted by the constructors, Copy and UpdatePoints.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns the dash pattern as a Kotlin list handle, matching
                                    /// the strokeDashArray constructor parameter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// Like Get_Description, this returns a raw pointer-sized value
                                    /// instead of a marshaled string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineCap(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// Same shape as Get_StrokeLineCap, returning a pointer-sized
                                    /// value for the join style.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineJoin(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a KotlinFloat handle rather than a float, mirroring
                                    /// the constructor's strokeMiterLimit parameter type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// Takes the receiver followed by all eight properties in
                                    /// constructor order and returns the result as a new handle.
                                    /// Delegates have no default arguments, so every value must be
                                    /// supplied, including those left unchanged.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_Copy(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);

                                    /// <summary>
                                    /// U1 marshals the result as a single byte, not the four-byte
                                    /// Win32 BOOL the marshaler assumes for bool by default. A
                                    /// mismatch would read garbage in the upper bytes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Takes a geometry Vector handle and returns a LineMeasureMeta
                                    /// handle; the result arrives through the return value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_ExtendPoint(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, Av2foundationGeometryVector__Internal point);

                                    /// <summary>
                                    /// Exposes Kotlin's hashCode as a 32-bit int, so it can sit
                                    /// beside KotlinEquals when handles are compared by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// kotlinx.serialization's synthetic constructor: seen1 is the
                                    /// bit mask of properties that were present when decoding, and
                                    /// the trailing marker parameter keeps this overload distinct
                                    /// from the primary constructor.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_LineMeasureMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                    /// <summary>
                                    /// Returns the JSON form as a pointer-sized value, not a
                                    /// marshaled string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToJson(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// Kotlin's toString result, also returned as a pointer-sized
                                    /// value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);

                                    /// <summary>
                                    /// Takes the alpha as a plain float and returns a
                                    /// LineMeasureMeta handle, which the caller uses as the updated
                                    /// value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// Takes a helpers Color handle rather than the
                                    /// AnnotationColorJson type used by the stroke property.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Takes the new dash pattern as a Kotlin list handle, the same
                                    /// type that Get_StrokeDashArray returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    /// <summary>
                                    /// Takes the width as a plain float, matching the type of the
                                    /// strokeWidth constructor parameter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, float width);

                                    /// <summary>
                                    /// Returns the general annotation Meta handle rather than
                                    /// LineMeasureMeta, unlike the border update delegates.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdateEnd(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    /// <summary>
                                    /// Replaces the points with the given list handle and returns a
                                    /// LineMeasureMeta handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineMeasureMeta__Internal Func_UpdatePoints(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, KotlinCollectionsList__Internal points);

                                    /// <summary>
                                    /// Like UpdateEnd, this takes a Vector span and returns the
                                    /// general Meta handle type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdateStart(Av2foundationAnnotationsLineMeasureMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                                }

                                /// <summary>
                                /// <para>C# source equivalent of Kotlin class '&lt;root&gt;.com.dordetor.av2.foundation.annotations.LineMeta'</para>
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct LineMetaVTable
                                {
                                    /// <summary>
                                    /// The order here defines the native table's layout: a type
                                    /// pointer, the two constructors, the getters, eight component
                                    /// slots, and then the remaining member functions in a fixed
                                    /// sequence.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr lineMetaPtr;
                                    private IntPtr lineMeta_Ptr;
                                    private IntPtr get_DescriptionPtr;
                                    private IntPtr get_MeasurementInUnitsPtr;
                                    private IntPtr get_PointsPtr;
                                    private IntPtr get_StrokePtr;
                                    private IntPtr get_StrokeDashArrayPtr;
                                    private IntPtr get_StrokeLineCapPtr;
                                    private IntPtr get_StrokeLineJoinPtr;
                                    private IntPtr get_StrokeMiterLimitPtr;
                                    private IntPtr get_StrokeWidthPtr;
                                    /// <summary>
                                    /// One component slot per constructor property, as Kotlin data
                                    /// classes generate. Removing any of them would shift copyPtr
                                    /// and every later slot.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    private IntPtr component7;
                                    private IntPtr component8;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr extendPointPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toJsonPtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr updateBorderAlphaPtr;
                                    private IntPtr updateBorderColorPtr;
                                    private IntPtr updateBorderDashArrayPtr;
                                    private IntPtr updateBorderWidthPtr;
                                    private IntPtr updateEndPtr;
                                    private IntPtr updatePointsPtr;
                                    private IntPtr updateStartPtr;

                                    /// <summary>
                                    /// Embedded by value after the pointer slots, so the serializer
                                    /// and companion tables continue the same contiguous native
                                    /// block instead of being reached through separate pointers.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    public CompanionVTable companion;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Maps lineMetaPtr to the serialization constructor signature,
                                    /// which takes the seen1 mask and the marker.
                                    /// </summary>
                                    public Func_LineMeta LineMeta => Marshal.GetDelegateForFunctionPointer<Func_LineMeta>(lineMetaPtr);

                                    /// <summary>
                                    /// Maps lineMeta_Ptr to the primary eight-argument constructor
                                    /// signature.
                                    /// </summary>
                                    public Func_LineMeta_ LineMeta_ => Marshal.GetDelegateForFunctionPointer<Func_LineMeta_>(lineMeta_Ptr);

                                    /// <summary>
                                    /// Each getter property pairs one slot with its delegate type
                                    /// from above; all of them take the object handle as thiz.
                                    /// </summary>
                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);

                                    public Func_Get_MeasurementInUnits Get_MeasurementInUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr);

                                    public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);

                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);

                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);

                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);

                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);

                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);

                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);

                                    /// <summary>
                                    /// Returns a copy built from the receiver and the eight
                                    /// supplied values.
                                    /// </summary>
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    /// <summary>
                                    /// The Kotlin prefix on this and the hash and string properties
                                    /// keeps them apart from the Equals, GetHashCode and ToString
                                    /// members that the struct inherits from System.Object.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    /// <summary>
                                    /// Wraps extendPointPtr; the result comes back as a new handle
                                    /// from the Kotlin side.
                                    /// </summary>
                                    public Func_ExtendPoint ExtendPoint => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr);

                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    /// <summary>
                                    /// Wraps toJsonPtr. The returned value is pointer-sized, so the
                                    /// caller must convert it to text.
                                    /// </summary>
                                    public Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);

                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// Wraps updateBorderAlphaPtr with the float-alpha signature,
                                    /// returning a LineMeasureMeta handle.
                                    /// </summary>
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
