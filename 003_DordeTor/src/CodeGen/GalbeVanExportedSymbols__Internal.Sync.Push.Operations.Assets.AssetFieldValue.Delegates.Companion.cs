/*
 * Describes, as structs of raw function pointers, the native entry points that a Kotlin library
 * exports for an asset field value's companion and for its CustomAttributes and ExpectedLifeYears
 * types, each with its own serializer and companion tables. Every struct is laid out sequentially
 * with no padding, so it can be read directly over a native table whose slots come in the same
 * order as its private nint fields. Each public property wraps one slot in a Cdecl delegate
 * through Marshal.GetDelegateForFunctionPointer, and a new delegate is built on every access.
 * Entries that need a receiver take it as thiz. The caller gets that receiver first from the
 * matching parameterless Instance entry, then passes serializer handles, together with an encoder
 * or decoder, to Serialize and Deserialize.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable CA1711, CA1707, CA1715
namespace CodeGen
{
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
                        internal unsafe partial struct GalbevanNamespace
                        {
                            [StructLayout(LayoutKind.Sequential, Pack = 1)]
                            internal unsafe partial struct SyncNamespace
                            {
                                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                internal unsafe partial struct PushNamespace
                                {
                                    [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                    internal unsafe partial struct OperationsNamespace
                                    {
                                        [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                        internal unsafe partial struct AssetsNamespace
                                        {
                                            internal unsafe partial struct AssetFieldValueVTable
                                            {
                                                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                                internal unsafe partial struct CompanionVTable
                                                {

                                                    #region Type
                                                    /// <summary>
                                                    /// Takes no receiver and returns a bare pointer-sized
                                                    /// value, so nothing is marshalled on the way back.
                                                    /// The caller must interpret the handle itself.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                    #endregion

                                                    #region Instance
                                                    /// <summary>
                                                    /// Parameterless, so it can be called before any
                                                    /// other entry of this companion. Its result is the
                                                    /// receiver that the Serializer entries below expect
                                                    /// as thiz.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueCompanion__Internal Func_Instance();

                                                    /// <summary>
                                                    /// Builds a fresh delegate from instancePtr each time
                                                    /// it is read, so callers that call often should keep
                                                    /// the delegate. A zero pointer makes
                                                    /// GetDelegateForFunctionPointer throw
                                                    /// ArgumentNullException instead of returning a
                                                    /// delegate.
                                                    /// </summary>
                                                    public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                    #endregion

                                                    #region Serializer
                                                    /// <summary>
                                                    /// Returns the serializer handle for the non-generic
                                                    /// case. thiz must be the companion returned by
                                                    /// Instance, not a value of the field type.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueCompanion__Internal thiz);

                                                    /// <summary>
                                                    /// Wraps serializerPtr. Cdecl must match the native
                                                    /// export, because a mismatched convention unbalances
                                                    /// the stack on x86.
                                                    /// </summary>
                                                    public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                    #endregion

                                                    #region Serializer
                                                    /// <summary>
                                                    /// Overload for generic use in kotlinx.serialization:
                                                    /// typeParamsSerializers is a Kotlin array holding
                                                    /// one serializer per type parameter. The trailing
                                                    /// underscore keeps this delegate's name apart from
                                                    /// Func_Serializer.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer_(SyncPushOperationsAssetsAssetFieldValueCompanion__Internal thiz, KotlinArray__Internal typeParamsSerializers);

                                                    /// <summary>
                                                    /// Reads a different slot from Serializer
                                                    /// (serializer_Ptr), so the two overloads never share
                                                    /// a pointer even though they share a region name.
                                                    /// </summary>
                                                    public Func_Serializer_ Serializer_ => Marshal.GetDelegateForFunctionPointer<Func_Serializer_>(serializer_Ptr);
                                                    #endregion
                                                }

                                                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                                internal unsafe partial struct CustomAttributesVTable
                                                {
                                                    /// <summary>
                                                    /// First slot of the table. With Pack = 1 and
                                                    /// sequential layout, each following nint starts
                                                    /// right where the previous one ends. On a 64-bit
                                                    /// process that puts customAttributesPtr at byte 8,
                                                    /// customAttributes_Ptr at 16 and get_ValuePtr at 24;
                                                    /// on 32-bit they fall at 4, 8 and 12.
                                                    /// </summary>
                                                    private nint typePtr;
                                                    /// <summary>
                                                    /// Slot for the constructor that
                                                    /// kotlinx.serialization uses while deserializing.
                                                    /// Swapping this field with the next one would make
                                                    /// each property call the other native function.
                                                    /// </summary>
                                                    private nint customAttributesPtr;
                                                    /// <summary>
                                                    /// Slot for the plain one-argument constructor
                                                    /// exposed as CustomAttributes_.
                                                    /// </summary>
                                                    private nint customAttributes_Ptr;
                                                    /// <summary>
                                                    /// Slot for the property getter that reads the stored
                                                    /// value back.
                                                    /// </summary>
                                                    private nint get_ValuePtr;

                                                    #region Type
                                                    /// <summary>
                                                    /// No receiver parameter, matching the other Type
                                                    /// entries in this file.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();

                                                    /// <summary>
                                                    /// Wraps typePtr, the first slot, at offset 0 of this
                                                    /// struct.
                                                    /// </summary>
                                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    #endregion

                                                    /// <summary>
                                                    /// Embedded by value rather than by pointer, so its
                                                    /// six slots sit inline in the order written here,
                                                    /// directly after the four pointer fields. On a
                                                    /// 64-bit process it spans bytes 32 to 79.
                                                    /// </summary>
                                                    public SerializerVTable serializer;
                                                    [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                                    internal unsafe partial struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// Six slots in a fixed order: type, instance,
                                                        /// descriptor, child serializers, deserialize and
                                                        /// serialize. Each property below reads exactly one
                                                        /// of them.
                                                        /// </summary>
                                                        private nint typePtr;
                                                        private nint instancePtr;
                                                        private nint get_DescriptorPtr;
                                                        private nint childSerializersPtr;
                                                        private nint deserializePtr;
                                                        private nint serializePtr;

                                                        #region Type
                                                        /// <summary>
                                                        /// Same shape as the outer Type delegate, but
                                                        /// declared inside this nested struct so it resolves
                                                        /// here without qualification.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate nint Func_Type();

                                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                        #endregion

                                                        #region Instance
                                                        /// <summary>
                                                        /// Returns the serializer object itself, which every
                                                        /// other entry in this table takes as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueCustomAttributesSerializer__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Wraps instancePtr, the second slot. It should be
                                                        /// called before Get_Descriptor, ChildSerializers,
                                                        /// Deserialize or Serialize, since each of those
                                                        /// needs its result.
                                                        /// </summary>
                                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                        #endregion

                                                        #region Get_Descriptor
                                                        /// <summary>
                                                        /// Returns the serial descriptor of the serializer
                                                        /// passed as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueCustomAttributesSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Wraps get_DescriptorPtr, the third slot. Like
                                                        /// every property here, it returns a new delegate
                                                        /// instance on each read.
                                                        /// </summary>
                                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                        #endregion

                                                        #region ChildSerializers
                                                        /// <summary>
                                                        /// Returns a Kotlin array of the serializers for the
                                                        /// type's properties.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueCustomAttributesSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Wraps childSerializersPtr, the fourth slot.
                                                        /// </summary>
                                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                        #endregion

                                                        #region Deserialize
                                                        /// <summary>
                                                        /// Reads one CustomAttributes value from the decoder
                                                        /// and returns it as a native handle. It is the
                                                        /// inverse of Serialize below.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueCustomAttributes__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueCustomAttributesSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                        /// <summary>
                                                        /// Wraps deserializePtr, the fifth slot.
                                                        /// </summary>
                                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                        #endregion

                                                        #region Serialize
                                                        /// <summary>
                                                        /// Writes value through encoder and returns nothing,
                                                        /// so any outcome shows only in the encoder's state.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueCustomAttributesSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueCustomAttributes__Internal value);

                                                        /// <summary>
                                                        /// Wraps serializePtr, the last slot of this table.
                                                        /// </summary>
                                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                        #endregion
                                                    }

                                                    /// <summary>
                                                    /// Inline after serializer, so on a 64-bit process it
                                                    /// starts at byte 80 and adds three 8-byte slots. The
                                                    /// whole CustomAttributesVTable, as written here,
                                                    /// then ends at byte 104.
                                                    /// </summary>
                                                    public CompanionVTable companion;
                                                    [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                                    internal unsafe partial struct CompanionVTable
                                                    {
                                                        /// <summary>
                                                        /// Three slots: type, instance and serializer. This
                                                        /// companion has no generic Serializer overload,
                                                        /// unlike the field value companion above.
                                                        /// </summary>
                                                        private nint typePtr;
                                                        private nint instancePtr;
                                                        private nint serializerPtr;

                                                        #region Type
                                                        /// <summary>
                                                        /// No receiver parameter, like the other Type
                                                        /// entries.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate nint Func_Type();

                                                        /// <summary>
                                                        /// Wraps typePtr, the first of the three companion
                                                        /// slots.
                                                        /// </summary>
                                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                        #endregion

                                                        #region Instance
                                                        /// <summary>
                                                        /// Returns the companion object that Serializer takes
                                                        /// as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueCustomAttributesCompanion__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Wraps instancePtr. Its result is required before
                                                        /// Serializer can be called.
                                                        /// </summary>
                                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                        #endregion

                                                        #region Serializer
                                                        /// <summary>
                                                        /// Takes the companion from Instance and returns its
                                                        /// serializer handle.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueCustomAttributesCompanion__Internal thiz);

                                                        /// <summary>
                                                        /// Wraps serializerPtr, the last companion slot.
                                                        /// </summary>
                                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                        #endregion
                                                    }

                                                    #region CustomAttributes
                                                    /// <summary>
                                                    /// In kotlinx.serialization's generated deserializing
                                                    /// constructor, seen1 is a bit mask of the properties
                                                    /// that were present in the input, and the marker
                                                    /// argument only tells this overload apart. value is
                                                    /// marshalled as a null-terminated UTF-8 string, and
                                                    /// a null string is passed as a null pointer.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueCustomAttributes__Internal Func_CustomAttributes(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                    /// <summary>
                                                    /// Wraps customAttributesPtr, the second slot of this
                                                    /// table.
                                                    /// </summary>
                                                    public Func_CustomAttributes CustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_CustomAttributes>(customAttributesPtr);
                                                    #endregion

                                                    #region CustomAttributes
                                                    /// <summary>
                                                    /// Takes only the UTF-8 value, so it is the entry for
                                                    /// building a value directly from managed code.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueCustomAttributes__Internal Func_CustomAttributes_([MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                                    /// <summary>
                                                    /// Wraps customAttributes_Ptr, the third slot.
                                                    /// </summary>
                                                    public Func_CustomAttributes_ CustomAttributes_ => Marshal.GetDelegateForFunctionPointer<Func_CustomAttributes_>(customAttributes_Ptr);
                                                    #endregion

                                                    #region Get_Value
                                                    /// <summary>
                                                    /// Returns the value as a raw pointer rather than a
                                                    /// managed string, so no return marshalling happens
                                                    /// and the caller must read the text from that
                                                    /// pointer itself.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueCustomAttributes__Internal thiz);

                                                    /// <summary>
                                                    /// Wraps get_ValuePtr, the fourth slot. Its receiver
                                                    /// is an instance built by one of the two
                                                    /// constructors or returned by Deserialize.
                                                    /// </summary>
                                                    public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                                    #endregion
                                                }

                                                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                                internal unsafe partial struct ExpectedLifeYearsVTable
                                                {
                                                    /// <summary>
                                                    /// Same four-slot order as CustomAttributesVTable:
                                                    /// type, constructor used by the deserializer, plain
                                                    /// constructor and value getter. Keeping that order
                                                    /// keeps offset 0 through 3 times the pointer size
                                                    /// aligned with the native table.
                                                    /// </summary>
                                                    private nint typePtr;
                                                    private nint expectedLifeYearsPtr;
                                                    private nint expectedLifeYears_Ptr;
                                                    private nint get_ValuePtr;

                                                    #region Type

                                                    /// <summary>
                                                    /// Reads typePtr, the first slot, at offset 0.
                                                    /// </summary>
                                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    #endregion

                                                    /// <summary>
                                                    /// Embedded inline after the four pointer fields,
                                                    /// matching the layout of the CustomAttributes table.
                                                    /// </summary>
                                                    public SerializerVTable serializer;
                                                    [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                                    internal unsafe partial struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// Six slots in the same order as the
                                                        /// CustomAttributes serializer table, so both can be
                                                        /// read with identical offsets.
                                                        /// </summary>
                                                        private nint typePtr;
                                                        private nint instancePtr;
                                                        private nint get_DescriptorPtr;
                                                        private nint childSerializersPtr;
                                                        private nint deserializePtr;
                                                        private nint serializePtr;

                                                        #region Type
                                                        /// <summary>
                                                        /// Declared in this nested struct so Type below binds
                                                        /// to this delegate.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate nint Func_Type();

                                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                        #endregion

                                                        #region Instance
                                                        /// <summary>
                                                        /// Returns the serializer object that the remaining
                                                        /// entries take as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueExpectedLifeYearsSerializer__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Wraps instancePtr. It must be called first to get
                                                        /// a receiver for the entries below.
                                                        /// </summary>
                                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                        #endregion

                                                        #region Get_Descriptor
                                                        /// <summary>
                                                        /// Returns the serial descriptor of the serializer
                                                        /// passed as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueExpectedLifeYearsSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Wraps get_DescriptorPtr, the third slot.
                                                        /// </summary>
                                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                        #endregion

                                                        #region ChildSerializers
                                                        /// <summary>
                                                        /// Returns a Kotlin array of the serializers for the
                                                        /// type's properties.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueExpectedLifeYearsSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Wraps childSerializersPtr, the fourth slot.
                                                        /// </summary>
                                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                        #endregion

                                                        #region Deserialize
                                                        /// <summary>
                                                        /// Reads one ExpectedLifeYears value from the
                                                        /// decoder. It is the inverse of Serialize below.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueExpectedLifeYears__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueExpectedLifeYearsSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                        /// <summary>
                                                        /// Wraps deserializePtr, the fifth slot.
                                                        /// </summary>
                                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                        #endregion

                                                        #region Serialize
                                                        /// <summary>
                                                        /// Writes value through encoder and returns nothing.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueExpectedLifeYearsSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueExpectedLifeYears__Internal value);

                                                        /// <summary>
                                                        /// Wraps serializePtr, the last slot.
                                                        /// </summary>
                                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                        #endregion
                                                    }

                                                    /// <summary>
                                                    /// Inline after serializer and three pointers wide,
                                                    /// in the order written here.
                                                    /// </summary>
                                                    public CompanionVTable companion;
                                                    [StructLayout(LayoutKind.Sequential, Pack = 1)]
                                                    internal unsafe partial struct CompanionVTable
                                                    {
                                                        /// <summary>
                                                        /// Only the three slots are declared, in the order
                                                        /// type, instance, serializer. The struct still
                                                        /// occupies three pointer widths, so the layout stays
                                                        /// in step with the native table.
                                                        /// </summary>
                                                        private nint typePtr;
                                                        private nint instancePtr;
                                                        private nint serializerPtr;
                                                    }

                                                    #region ExpectedLifeYears
                                                    /// <summary>
                                                    /// Reads expectedLifeYearsPtr, the second slot of
                                                    /// this table.
                                                    /// </summary>
                                                    public Func_ExpectedLifeYears ExpectedLifeYears => Marshal.GetDelegateForFunctionPointer<Func_ExpectedLifeYears>(expectedLifeYearsPtr);
                                                    #endregion

                                                    #region ExpectedLifeYears
                                                    /// <summary>
                                                    /// Reads expectedLifeYears_Ptr, the third slot. The
                                                    /// underscore separates this overload's property from
                                                    /// ExpectedLifeYears.
                                                    /// </summary>
                                                    public Func_ExpectedLifeYears_ ExpectedLifeYears_ => Marshal.GetDelegateForFunctionPointer<Func_ExpectedLifeYears_>(expectedLifeYears_Ptr);
                                                    #endregion

                                                    #region Get_Value
                                                    /// <summary>
                                                    /// Reads get_ValuePtr, the fourth and last pointer
                                                    /// field before the embedded serializer table.
                                                    /// </summary>
                                                    public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                                    #endregion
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
        }
    }
}
#pragma warning restore CA1711, CA1707, CA1715
