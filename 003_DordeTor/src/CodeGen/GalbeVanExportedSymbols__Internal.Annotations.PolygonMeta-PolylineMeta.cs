/*
 * Declares tables of native function pointers for the PolygonMeta and PolylineMeta annotation
 * types, along with the Cdecl delegate types used to call those pointers from managed code. Each
 * table is a struct of private nint slots. A C# struct is laid out sequentially by default, so the
 * declared field order fixes each slot's offset. Public properties turn a slot into a callable
 * delegate with Marshal.GetDelegateForFunctionPointer. Instance values cross the boundary as
 * CodeGen __Internal handle structs passed first as thiz; text goes in as UTF-8 strings and comes
 * back as raw nint pointers.
 */
#pragma warning disable 0105
using System;
using System.Runtime.InteropServices;
using CodeGen;
namespace CodeGen {
#nullable enable

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                internal partial struct DordetorNamespace {
                internal partial struct Av2foundationNamespace {
                internal partial struct AnnotationsNamespace {
                    internal partial struct PolygonMetaVTable {
                        /// <summary>
                        /// Every read of this property calls Marshal.GetDelegateForFunctionPointer
                        /// again, so keep the delegate in a local when calling it in a loop. If
                        /// updatePointsPtr is zero, the conversion throws instead of returning a
                        /// delegate.
                        /// </summary>
                        public Func_UpdatePoints UpdatePoints => Marshal.GetDelegateForFunctionPointer<Func_UpdatePoints>(updatePointsPtr);
                        /// <summary>
                        /// MarshalAs U1 reads the native result as a single byte, where zero means
                        /// false. Without it, the default bool marshaling would read a four-byte
                        /// value. The other parameter is typed as KotlinAny, so any Kotlin object
                        /// handle can be compared, not only another PolygonMeta.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        [return: MarshalAs(UnmanagedType.U1)]
                        internal delegate bool Func_Equals(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, CodeGen.KotlinAny__Internal other);
                        /// <summary>
                        /// Takes the current value and a Vector point, and hands the result back as
                        /// a new PolygonMeta handle in the return value rather than through thiz.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_ExtendPoint(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, CodeGen.Av2foundationGeometryVector__Internal point);
                        /// <summary>
                        /// Returns the description as a raw native pointer, not a marshaled string,
                        /// so the caller has to decode it. The strokeLineCap, strokeLineJoin,
                        /// ToJson, ToString and Type delegates below return text the same way.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate nint Func_Get_Description(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        /// <summary>
                        /// Returns the fill as an AnnotationColorJson handle, the same type the
                        /// constructors take for fill and stroke.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        /// <summary>
                        /// The only value here that the constructors do not take; it is read from
                        /// thiz alone and comes back as a plain float.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate float Func_Get_MeasurementInUnits(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        /// <summary>
                        /// Points come back as a Kotlin List handle, not a managed array, so
                        /// reading the elements takes further native calls.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.KotlinCollectionsList__Internal Func_Get_Points(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        /// <summary>
                        /// Like points, the dash array is returned as a Kotlin List handle, the
                        /// same type the constructors and UpdateBorderDashArray accept.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.KotlinCollectionsList__Internal Func_Get_StrokeDashArray(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate nint Func_Get_StrokeLineCap(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate nint Func_Get_StrokeLineJoin(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        /// <summary>
                        /// Miter limit travels as a KotlinFloat handle, while stroke width in the
                        /// next delegate is a raw float. The constructors and Copy use the same
                        /// split, so the two must not be swapped.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.KotlinFloat__Internal Func_Get_StrokeMiterLimit(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate float Func_Get_StrokeWidth(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        /// <summary>
                        /// Returns the hash as a 32-bit int computed on the native side.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate int Func_HashCode(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        /// <summary>
                        /// Carries the same nine property arguments as Func_PolygonMeta_, framed by
                        /// a leading int seen1 and a trailing serialization constructor marker.
                        /// Arguments must stay in the native order: description, fill,
                        /// strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray,
                        /// strokeWidth, stroke, points. Each LPUTF8Str string is copied into a
                        /// temporary null-terminated UTF-8 buffer that lasts only for the call.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_PolygonMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, CodeGen.KotlinFloat__Internal strokeMiterLimit, CodeGen.KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal stroke, CodeGen.KotlinCollectionsList__Internal points, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                        /// <summary>
                        /// Plain constructor with the nine property values in the order listed
                        /// above and no thiz, returning the new PolygonMeta handle.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_PolygonMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, CodeGen.KotlinFloat__Internal strokeMiterLimit, CodeGen.KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal stroke, CodeGen.KotlinCollectionsList__Internal points);
                        /// <summary>
                        /// Removes the point at the given int index and returns the resulting
                        /// PolygonMeta handle. Only the index is passed, with no point value.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_RemovePoint(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, int index);
                        /// <summary>
                        /// Returns the JSON text as a raw pointer, handled like the description
                        /// getter.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate nint Func_ToJson(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate nint Func_ToString(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz);
                        /// <summary>
                        /// Takes no thiz, so it can be called before any PolygonMeta handle exists.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate nint Func_Type();
                        /// <summary>
                        /// The Update delegates share one shape: the current value comes in as thiz
                        /// and a PolygonMeta handle comes out. Alpha and width are raw floats.
                        /// Colors are Helpers Color handles, not the AnnotationColorJson type the
                        /// getters return.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_UpdateBorderAlpha(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, float alpha);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_UpdateBorderColor(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, CodeGen.Av2foundationHelpersColor__Internal color);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_UpdateBorderDashArray(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, CodeGen.KotlinCollectionsList__Internal dashArray);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_UpdateBorderWidth(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, float width);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_UpdateFillAlpha(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, float alpha);
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_UpdateFillColor(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, CodeGen.Av2foundationHelpersColor__Internal color);
                        /// <summary>
                        /// Takes the point before the index, the reverse of how an index-first
                        /// caller might pass them. Swapping them would not compile, because the
                        /// types differ.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_UpdatePoint(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, CodeGen.Av2foundationGeometryVector__Internal point, int index);
                        /// <summary>
                        /// Replaces the whole point list with one Kotlin List handle, rather than
                        /// editing one index as UpdatePoint does.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_UpdatePoints(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, CodeGen.KotlinCollectionsList__Internal points);
                        /// <summary>
                        /// Holds six slots in this order: type, instance, descriptor, child
                        /// serializers, deserialize, serialize. Inserting or moving a field shifts
                        /// the offset of every later slot.
                        /// </summary>
                        internal struct SerializerVTable {
                            private nint typePtr;
                            private nint instancePtr;
                            private nint get_DescriptorPtr;
                            private nint childSerializersPtr;
                            private nint deserializePtr;
                            private nint serializePtr;
                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            /// <summary>
                            /// Returns the serializer handle that ChildSerializers, Get_Descriptor,
                            /// Deserialize and Serialize all need as thiz, so it has to be called
                            /// before them.
                            /// </summary>
                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                            /// <summary>
                            /// Deserialize turns a decoder into a PolygonMeta handle. Serialize
                            /// does the reverse, writing a value through an encoder and returning
                            /// nothing.
                            /// </summary>
                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                            /// <summary>
                            /// Child serializers come back as one Kotlin Array handle, not as
                            /// separate values.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate CodeGen.KotlinArray__Internal Func_ChildSerializers(CodeGen.Av2foundationAnnotationsPolygonMetaSerializer__Internal thiz);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_Deserialize(CodeGen.Av2foundationAnnotationsPolygonMetaSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(CodeGen.Av2foundationAnnotationsPolygonMetaSerializer__Internal thiz);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate CodeGen.Av2foundationAnnotationsPolygonMetaSerializer__Internal Func_Instance();
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate void Func_Serialize(CodeGen.Av2foundationAnnotationsPolygonMetaSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, CodeGen.Av2foundationAnnotationsPolygonMeta__Internal value);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_Type();
                        }
                        /// <summary>
                        /// Holds three slots in order: type, instance, serializer.
                        /// </summary>
                        internal struct CompanionVTable {
                            private nint typePtr;
                            private nint instancePtr;
                            private nint serializerPtr;
                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                            /// <summary>
                            /// Expects the companion handle from Instance as thiz and returns a
                            /// generic KSerializer handle. That handle has a different type from
                            /// the PolygonMetaSerializer handle given by SerializerVTable.Instance.
                            /// </summary>
                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate CodeGen.Av2foundationAnnotationsPolygonMetaCompanion__Internal Func_Instance();
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(CodeGen.Av2foundationAnnotationsPolygonMetaCompanion__Internal thiz);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_Type();
                        }
                        /// <summary>
                        /// Takes thiz first, then the same nine values in the same order as
                        /// Func_PolygonMeta_. Every argument is required, so changing one property
                        /// through Copy still means reading the other eight through the getters and
                        /// passing them back.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate CodeGen.Av2foundationAnnotationsPolygonMeta__Internal Func_Copy(CodeGen.Av2foundationAnnotationsPolygonMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, CodeGen.KotlinFloat__Internal strokeMiterLimit, CodeGen.KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal stroke, CodeGen.KotlinCollectionsList__Internal points);
                    }
                    internal partial struct PolylineMetaVTable {
                        /// <summary>
                        /// Each nint is one pointer-sized slot, so on a 64-bit process the 33 slots
                        /// from typePtr to updatePointsPtr take 33 × 8 = 264 bytes. The serializer
                        /// and companion tables follow them inline.
                        /// </summary>
                        private nint typePtr;
                        private nint polylineMetaPtr;
                        private nint polylineMeta_Ptr;
                        private nint get_DescriptionPtr;
                        private nint get_MeasurementInUnitsPtr;
                        private nint get_PointsPtr;
                        private nint get_StrokePtr;
                        private nint get_StrokeDashArrayPtr;
                        private nint get_StrokeLineCapPtr;
                        private nint get_StrokeLineJoinPtr;
                        private nint get_StrokeMiterLimitPtr;
                        private nint get_StrokeWidthPtr;
                        private nint component1;
                        private nint component2;
                        private nint component3;
                        private nint component4;
                        private nint component5;
                        private nint component6;
                        private nint component7;
                        private nint component8;
                        private nint copyPtr;
                        private nint equalsPtr;
                        private nint extendPointPtr;
                        private nint hashCodePtr;
                        private nint removePointPtr;
                        private nint toJsonPtr;
                        private nint toStringPtr;
                        private nint updateBorderAlphaPtr;
                        private nint updateBorderColorPtr;
                        private nint updateBorderDashArrayPtr;
                        private nint updateBorderWidthPtr;
                        private nint updatePointPtr;
                        private nint updatePointsPtr;
                        /// <summary>
                        /// Embedded by value, not through a pointer, so its six slots follow
                        /// updatePointsPtr directly. With companion's three slots added, the table
                        /// spans 42 slots, which is 336 bytes on a 64-bit process.
                        /// </summary>
                        public SerializerVTable serializer;
                        public CompanionVTable companion;
                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                        /// <summary>
                        /// The two constructor slots, polylineMetaPtr and polylineMeta_Ptr, are
                        /// wrapped separately, each with its own delegate type.
                        /// </summary>
                        public Func_PolylineMeta PolylineMeta => Marshal.GetDelegateForFunctionPointer<Func_PolylineMeta>(polylineMetaPtr);
                        public Func_PolylineMeta_ PolylineMeta_ => Marshal.GetDelegateForFunctionPointer<Func_PolylineMeta_>(polylineMeta_Ptr);
                        public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                        public Func_Get_MeasurementInUnits Get_MeasurementInUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr);
                        public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);
                        public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                        public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                        public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                        public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                        /// <summary>
                        /// As in the PolygonMeta table, the miter-limit and width getters are
                        /// separate slots with separate delegate types.
                        /// </summary>
                        public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                        public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                        /// <summary>
                        /// Named KotlinEquals because a member called Equals would hide the Equals
                        /// method every struct inherits.
                        /// </summary>
                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                        /// <summary>
                        /// Wraps extendPointPtr with Func_ExtendPoint.
                        /// </summary>
                        public Func_ExtendPoint ExtendPoint => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr);
                    }
                }
                }
                }
                }
            }
        }
    }
}
#pragma warning restore 0105
