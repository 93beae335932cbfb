/*
 * Describes the calls on two native Kotlin types as tables of function pointers: a line (two
 * endpoints, stroke, transform, key) and a link (uid, destination id, type), plus the link's
 * serializer and companion. Each table stores raw pointers, and its public properties wrap them as
 * typed Cdecl delegates through Marshal.GetDelegateForFunctionPointer. Objects cross the boundary
 * as __Internal handle structs. A constructor, Copy, Round or Instance call produces a handle, and
 * later calls take it back as thiz. Strings go in as UTF-8 and come back as raw pointers.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace { internal partial struct RootNamespace { internal partial struct ComNamespace { internal partial struct DordetorNamespace { internal partial struct Av2foundationNamespace {
        internal partial struct IxnorenLineVTable
        {
            /// <summary>
            /// Takes no receiver, so it can be called before any line handle exists.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate IntPtr Func_Type();
            /// <summary>
            /// Builds a line handle from both endpoints, stroke, transform and key. The key is
            /// marshaled as a temporary null-terminated UTF-8 buffer that lasts only for the call.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLine__Internal Func_IxnorenLine(float x1, float y1, float x2, float y2, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
            /// <summary>
            /// The four coordinate getters read back the values passed to the constructor or to
            /// Copy, one float per endpoint axis.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate float Func_Get_X1(Av2foundationIxnorenLine__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate float Func_Get_Y1(Av2foundationIxnorenLine__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate float Func_Get_X2(Av2foundationIxnorenLine__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate float Func_Get_Y2(Av2foundationIxnorenLine__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationIxnorenLine__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationIxnorenLine__Internal thiz);
            /// <summary>
            /// The key comes back as a raw pointer, not a string, so the caller must convert it
            /// itself.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate IntPtr Func_Get_Key(Av2foundationIxnorenLine__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate float Func_Get_Width(Av2foundationIxnorenLine__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate float Func_Get_Height(Av2foundationIxnorenLine__Internal thiz);
            /// <summary>
            /// Every field must be supplied, in constructor order. The result is a separate handle,
            /// and thiz is only the source instance.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLine__Internal Func_Copy(Av2foundationIxnorenLine__Internal thiz, float x1, float y1, float x2, float y2, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
            /// <summary>
            /// Takes the number of decimals as a plain int and returns a new line handle rather
            /// than a bool or float.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLine__Internal Func_Round(Av2foundationIxnorenLine__Internal thiz, int decimals);
            /// <summary>
            /// The U1 attribute reads the result as one byte. Without it the default bool
            /// marshaling expects a 4-byte value, and the upper bytes would be garbage.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal delegate bool Func_CheckHit(Av2foundationIxnorenLine__Internal thiz, Av2foundationGeometryVector__Internal pointInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, float tolerance);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal delegate bool Func_CheckIntersects(Av2foundationIxnorenLine__Internal thiz, Av2foundationGeometryRectangularArea__Internal rectInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal delegate bool Func_Equals(Av2foundationIxnorenLine__Internal thiz, KotlinAny__Internal other);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int Func_HashCode(Av2foundationIxnorenLine__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate IntPtr Func_ToString(Av2foundationIxnorenLine__Internal thiz);
            /// <summary>
            /// Each property converts its pointer again on every access. A caller that makes
            /// repeated calls can keep the returned delegate.
            /// </summary>
            public Func_Get_Y1 Get_Y1 => Marshal.GetDelegateForFunctionPointer<Func_Get_Y1>(get_Y1Ptr);
            public Func_Get_Y2 Get_Y2 => Marshal.GetDelegateForFunctionPointer<Func_Get_Y2>(get_Y2Ptr);
            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
            public Func_Round Round => Marshal.GetDelegateForFunctionPointer<Func_Round>(roundPtr);
            public Func_CheckHit CheckHit => Marshal.GetDelegateForFunctionPointer<Func_CheckHit>(checkHitPtr);
            public Func_CheckIntersects CheckIntersects => Marshal.GetDelegateForFunctionPointer<Func_CheckIntersects>(checkIntersectsPtr);
            /// <summary>
            /// The Kotlin prefix keeps these properties from hiding the struct's own Equals,
            /// GetHashCode and ToString.
            /// </summary>
            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
        }
        /// <summary>
        /// The same delegate-plus-pointer pattern, for the link type. Its pointer fields sit after
        /// the delegate declarations.
        /// </summary>
        internal struct IxnorenLinkVTable
        {
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate IntPtr Func_Type();
            /// <summary>
            /// This is the kotlinx.serialization synthetic constructor. In it, seen1 is a bitmask
            /// of the fields the decoder actually found, and the marker only distinguishes the
            /// overload. Normal construction goes through IxnorenLink_.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLink__Internal Func_IxnorenLink(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationId, Av2foundationIxnorenLinkType__Internal type, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
            /// <summary>
            /// The ordinary constructor takes uid, destination id and type. The synthetic overload
            /// above adds only a bitmask and a marker.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLink__Internal Func_IxnorenLink_([MarshalAs(UnmanagedType.LPUTF8Str)] string uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationId, Av2foundationIxnorenLinkType__Internal type);
            /// <summary>
            /// Like the line's key getter, string getters here return raw pointers for the caller
            /// to decode.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate IntPtr Func_Get_DestinationId(Av2foundationIxnorenLink__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLinkType__Internal Func_Get_Type(Av2foundationIxnorenLink__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate IntPtr Func_Get_Uid(Av2foundationIxnorenLink__Internal thiz);
            /// <summary>
            /// Takes all three values again and returns a new handle. Passing the current values
            /// back unchanged produces an equal copy.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLink__Internal Func_Copy(Av2foundationIxnorenLink__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationId, Av2foundationIxnorenLinkType__Internal type);
            /// <summary>
            /// U1 has the same one-byte reason as on the line's CheckHit.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal delegate bool Func_Equals(Av2foundationIxnorenLink__Internal thiz, KotlinAny__Internal other);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int Func_HashCode(Av2foundationIxnorenLink__Internal thiz);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate IntPtr Func_ToString(Av2foundationIxnorenLink__Internal thiz);
            /// <summary>
            /// Default sequential struct layout makes the declaration order the memory order.
            /// Inserting, removing or reordering any of these thirteen pointers shifts every later
            /// field, including the nested serializer and companion tables.
            /// </summary>
            private IntPtr typePtr;
            private IntPtr ixnorenLinkPtr;
            private IntPtr ixnorenLink_Ptr;
            private IntPtr get_DestinationIdPtr;
            private IntPtr get_TypePtr;
            private IntPtr get_UidPtr;
            /// <summary>
            /// These three slots have no property, but they still occupy positions and push copyPtr
            /// and everything after it further down.
            /// </summary>
            private IntPtr component1;
            private IntPtr component2;
            private IntPtr component3;
            private IntPtr copyPtr;
            private IntPtr equalsPtr;
            private IntPtr hashCodePtr;
            private IntPtr toStringPtr;
        /// <summary>
        /// Declaring a nested type here does not affect layout. Only the fields declared at the end
        /// of the enclosing struct place this table in memory.
        /// </summary>
        internal struct SerializerVTable
        {
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate IntPtr Func_Type();
            /// <summary>
            /// Returns the serializer handle without a receiver. Callers obtain it first and then
            /// pass it as thiz to the other serializer calls.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLinkSerializer__Internal Func_Instance();
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationIxnorenLinkSerializer__Internal thiz);
            /// <summary>
            /// Returns a Kotlin array handle, not a managed array, so its elements are reached
            /// through further native calls.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationIxnorenLinkSerializer__Internal thiz);
            /// <summary>
            /// Reads a link from the decoder and returns a new handle. Serialize is the reverse
            /// direction: it writes the given value to the encoder and returns nothing.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLink__Internal Func_Deserialize(Av2foundationIxnorenLinkSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate void Func_Serialize(Av2foundationIxnorenLinkSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationIxnorenLink__Internal value);
            /// <summary>
            /// The six pointers are in the same order as the properties below, starting with the
            /// type slot.
            /// </summary>
            private IntPtr typePtr;
            private IntPtr instancePtr;
            private IntPtr get_DescriptorPtr;
            private IntPtr childSerializersPtr;
            private IntPtr deserializePtr;
            private IntPtr serializePtr;
            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
        }
        /// <summary>
        /// The companion's only instance call returns the link's serializer as a generic
        /// KSerializer handle.
        /// </summary>
        internal struct CompanionVTable
        {
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate IntPtr Func_Type();
            /// <summary>
            /// Like the serializer's Instance, this takes no receiver, and its result is the thiz
            /// for Serializer.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate Av2foundationIxnorenLinkCompanion__Internal Func_Instance();
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationIxnorenLinkCompanion__Internal thiz);
            private IntPtr typePtr;
            private IntPtr instancePtr;
            private IntPtr serializerPtr;
            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
        }
            /// <summary>
            /// Embedded by value, so its six pointers follow toStringPtr directly. With thirteen
            /// link pointers at 8 bytes each on a 64-bit process, this table starts at offset 104.
            /// </summary>
            public SerializerVTable serializer;
            /// <summary>
            /// Embedded after the serializer, at 104 + 6 × 8 = 152 bytes on 64-bit. The whole link
            /// table is 22 pointers, or 176 bytes.
            /// </summary>
            public CompanionVTable companion;
            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
            /// <summary>
            /// This is the synthetic serialization overload documented above. Ordinary code should
            /// use IxnorenLink_ instead.
            /// </summary>
            public Func_IxnorenLink IxnorenLink => Marshal.GetDelegateForFunctionPointer<Func_IxnorenLink>(ixnorenLinkPtr);
            public Func_IxnorenLink_ IxnorenLink_ => Marshal.GetDelegateForFunctionPointer<Func_IxnorenLink_>(ixnorenLink_Ptr);
            public Func_Get_DestinationId Get_DestinationId => Marshal.GetDelegateForFunctionPointer<Func_Get_DestinationId>(get_DestinationIdPtr);
            public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
        }
        }}}}}
    }
}
