/*
 * Declares C# views of native function tables for several wrapper types that each hold one value,
 * plus their companion and serializer objects, which follow the kotlinx.serialization API.
 * Delegate types give the Cdecl signatures. Private IntPtr fields hold the raw function addresses.
 * Each public property turns its address into a callable delegate on every read, through
 * Marshal.GetDelegateForFunctionPointer. Instance-level functions take the receiver explicitly as
 * a thiz argument, so a caller first gets a handle from a constructor or an Instance function and
 * then passes it back. The nested companion and serializer tables are stored by value, so their
 * pointers sit inline in the enclosing struct.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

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
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct SyncNamespace
                            {
                                internal partial struct PushNamespace
                                {
                                    internal partial struct OperationsNamespace
                                    {
                                        internal partial struct AssetsNamespace
                                        {
                                            internal partial struct AssetFieldValueVTable
                                            {
                                                internal partial struct SerialNumberVTable
                                                {
                                                    /// <summary>
                                                    /// Constructor form used when decoding. Under the
                                                    /// kotlinx.serialization plugin convention, seen1 is
                                                    /// a bitmask of which properties were read. With the
                                                    /// single value property, seen1 = 1 means value was
                                                    /// present and 0 means it was absent. The marker
                                                    /// argument only keeps this overload apart from the
                                                    /// plain constructor.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueSerialNumber__Internal Func_SerialNumber(Int32 seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] String value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                    /// <summary>
                                                    /// Plain constructor that takes just the string. The
                                                    /// marshaller converts value to a null-terminated
                                                    /// UTF-8 buffer for the duration of the call, and a
                                                    /// null String is passed as a null pointer.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueSerialNumber__Internal Func_SerialNumber_([MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                                    /// <summary>
                                                    /// Reads the stored value back as a raw pointer, not
                                                    /// a marshaled String, so the caller has to read the
                                                    /// bytes itself. thiz must be a handle returned by
                                                    /// one of the constructors above.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueSerialNumber__Internal thiz);

                                                    /// <summary>
                                                    /// Takes no receiver, so it is a type-level query;
                                                    /// its pointer result is opaque at this layer.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();

                                                    /// <summary>
                                                    /// Table for the companion object. Call Instance
                                                    /// first to get the companion handle, then pass that
                                                    /// handle as thiz to Serializer to obtain the
                                                    /// KSerializer for the wrapper type.
                                                    /// </summary>
                                                    internal struct CompanionVTable
                                                    {
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();

                                                        /// <summary>
                                                        /// C# structs default to sequential layout, so the
                                                        /// declaration order of these pointer fields fixes
                                                        /// their offsets. If the struct is read from a native
                                                        /// table, reordering or inserting a field shifts
                                                        /// every later property onto a different function.
                                                        /// </summary>
                                                        private IntPtr typePtr;
                                                        /// <summary>
                                                        /// Each read builds a new delegate from the address
                                                        /// instead of reusing one. If the pointer is zero,
                                                        /// GetDelegateForFunctionPointer throws
                                                        /// ArgumentNullException rather than returning null.
                                                        /// </summary>
                                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }

                                                        /// <summary>
                                                        /// Takes no arguments and returns the companion
                                                        /// handle that Serializer expects as its receiver.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueSerialNumberCompanion__Internal Func_Instance();

                                                        private IntPtr instancePtr;
                                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }

                                                        /// <summary>
                                                        /// thiz must be the companion handle from Instance.
                                                        /// The result is a generic KSerializer handle, not
                                                        /// the typed serializer handle used by
                                                        /// SerializerVTable.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueSerialNumberCompanion__Internal thiz);

                                                        private IntPtr serializerPtr;
                                                        public Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                                    }

                                                    internal partial struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// Type-level query for the serializer; takes no
                                                        /// receiver.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();

                                                        /// <summary>
                                                        /// Returns the serializer object handle that the
                                                        /// three functions below take as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueSerialNumberSerializer__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Returns the descriptor for the wrapper's
                                                        /// serialized shape; it needs the serializer handle
                                                        /// from Instance.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueSerialNumberSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Reads from the given Decoder handle and returns a
                                                        /// new wrapper handle; it is the reverse of
                                                        /// Serialize.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueSerialNumber__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueSerialNumberSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                        /// <summary>
                                                        /// Returns nothing; the output goes wherever the
                                                        /// encoder handle writes.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueSerialNumberSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueSerialNumber__Internal value);
                                                    }
                                                }

                                                /// <summary>
                                                /// Mirrors SerialNumberVTable's delegate signatures
                                                /// for another string wrapper and also declares the
                                                /// pointer fields. Their order is typePtr,
                                                /// specSectionPtr, specSection_Ptr and get_ValuePtr,
                                                /// followed inline by the serializer and companion
                                                /// tables.
                                                /// </summary>
                                                internal struct SpecSectionVTable
                                                {
                                                    /// <summary>
                                                    /// Decoding constructor. As value is the only
                                                    /// property, seen1 = 1 marks value as read.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueSpecSection__Internal Func_SpecSection(Int32 seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] String value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                    /// <summary>
                                                    /// The trailing underscore keeps the one-argument
                                                    /// constructor apart from the decoding overload,
                                                    /// since both carry the same base name.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueSpecSection__Internal Func_SpecSection_([MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                                    /// <summary>
                                                    /// Returns a raw pointer rather than a String, which
                                                    /// the caller must read itself.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueSpecSection__Internal thiz);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();

                                                    /// <summary>
                                                    /// Same contract as the companion table above: get
                                                    /// the handle from Instance, then pass it to
                                                    /// Serializer.
                                                    /// </summary>
                                                    internal struct CompanionVTable
                                                    {
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();

                                                        private IntPtr typePtr;
                                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }

                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueSpecSectionCompanion__Internal Func_Instance();

                                                        private IntPtr instancePtr;
                                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }

                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueSpecSectionCompanion__Internal thiz);

                                                        private IntPtr serializerPtr;
                                                        public Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                                    }

                                                    /// <summary>
                                                    /// Exposes six pointers in the order Type, Instance,
                                                    /// Get_Descriptor, ChildSerializers, Deserialize,
                                                    /// Serialize, and turns each into a delegate when
                                                    /// read.
                                                    /// </summary>
                                                    internal struct SerializerVTable
                                                    {
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();

                                                        private IntPtr typePtr;
                                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }

                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueSpecSectionSerializer__Internal Func_Instance();

                                                        private IntPtr instancePtr;
                                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }

                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueSpecSectionSerializer__Internal thiz);

                                                        private IntPtr get_DescriptorPtr;
                                                        public Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }

                                                        /// <summary>
                                                        /// Returns the property serializers as a KotlinArray
                                                        /// handle; it needs the serializer handle from
                                                        /// Instance as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueSpecSectionSerializer__Internal thiz);

                                                        private IntPtr childSerializersPtr;
                                                        public Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }

                                                        /// <summary>
                                                        /// Takes the serializer handle from Instance and a
                                                        /// Decoder handle, and returns a new SpecSection
                                                        /// wrapper handle.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueSpecSection__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueSpecSectionSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                        private IntPtr deserializePtr;
                                                        public Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }

                                                        /// <summary>
                                                        /// Counterpart to Deserialize: encodes the given
                                                        /// wrapper handle through the Encoder handle.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueSpecSectionSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueSpecSection__Internal value);

                                                        private IntPtr serializePtr;
                                                        public Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }
                                                    }

                                                    /// <summary>
                                                    /// First field of the table. With sequential layout
                                                    /// and IntPtr-sized slots, typePtr sits at offset 0
                                                    /// and get_ValuePtr at 3 × IntPtr.Size. That is 24
                                                    /// bytes in a 64-bit process, just before the inline
                                                    /// serializer table begins.
                                                    /// </summary>
                                                    private IntPtr typePtr;
                                                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }

                                                    /// <summary>
                                                    /// Address of the decoding constructor, exposed as
                                                    /// SpecSection.
                                                    /// </summary>
                                                    private IntPtr specSectionPtr;
                                                    public Func_SpecSection SpecSection { get => Marshal.GetDelegateForFunctionPointer<Func_SpecSection>(specSectionPtr); }

                                                    /// <summary>
                                                    /// Address of the one-argument constructor, exposed
                                                    /// as SpecSection_.
                                                    /// </summary>
                                                    private IntPtr specSection_Ptr;
                                                    public Func_SpecSection_ SpecSection_ { get => Marshal.GetDelegateForFunctionPointer<Func_SpecSection_>(specSection_Ptr); }

                                                    /// <summary>
                                                    /// Each read allocates a new delegate, so a caller
                                                    /// that invokes it repeatedly can keep the returned
                                                    /// delegate rather than reading the property every
                                                    /// time.
                                                    /// </summary>
                                                    private IntPtr get_ValuePtr;
                                                    public Func_Get_Value Get_Value { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr); }

                                                    /// <summary>
                                                    /// Stored by value, so its six pointers follow
                                                    /// get_ValuePtr directly. In a 64-bit process it
                                                    /// takes offsets 32 through 79 (4 × 8 = 32, plus 6 ×
                                                    /// 8 = 48 bytes).
                                                    /// </summary>
                                                    public SerializerVTable serializer;
                                                    /// <summary>
                                                    /// Also inline, after the serializer's six pointers,
                                                    /// so its three pointers start at offset 80 in a
                                                    /// 64-bit process and the whole table spans 104
                                                    /// bytes.
                                                    /// </summary>
                                                    public CompanionVTable companion;
                                                }

                                                internal partial struct StatusVTable
                                                {
                                                    internal partial struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// Lists the same six operations, in the same order,
                                                        /// as SpecSectionVTable's serializer table: Type,
                                                        /// Instance, Get_Descriptor, ChildSerializers,
                                                        /// Deserialize, Serialize.
                                                        /// </summary>
                                                        private IntPtr typePtr;
                                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }

                                                        private IntPtr instancePtr;
                                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }

                                                        /// <summary>
                                                        /// As with the other serializer tables, each property
                                                        /// here builds a fresh delegate on read and throws if
                                                        /// its pointer is zero.
                                                        /// </summary>
                                                        private IntPtr get_DescriptorPtr;
                                                        public Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }

                                                        private IntPtr childSerializersPtr;
                                                        public Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }

                                                        private IntPtr deserializePtr;
                                                        public Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }

                                                        private IntPtr serializePtr;
                                                        public Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }
                                                    }

                                                    /// <summary>
                                                    /// Same prefix order as SpecSectionVTable: Type,
                                                    /// Status, Status_ and Get_Value, followed by the
                                                    /// serializer and companion tables stored by value.
                                                    /// </summary>
                                                    private IntPtr typePtr;
                                                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }

                                                    /// <summary>
                                                    /// Status and Status_ are separate pointers, so which
                                                    /// native overload runs depends only on which
                                                    /// property the caller reads.
                                                    /// </summary>
                                                    private IntPtr statusPtr;
                                                    public Func_Status Status { get => Marshal.GetDelegateForFunctionPointer<Func_Status>(statusPtr); }

                                                    private IntPtr status_Ptr;
                                                    public Func_Status_ Status_ { get => Marshal.GetDelegateForFunctionPointer<Func_Status_>(status_Ptr); }

                                                    /// <summary>
                                                    /// Fourth pointer slot, at 3 × IntPtr.Size, matching
                                                    /// where get_ValuePtr sits in SpecSectionVTable.
                                                    /// </summary>
                                                    private IntPtr get_ValuePtr;
                                                    public Func_Get_Value Get_Value { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr); }

                                                    /// <summary>
                                                    /// Both nested tables are embedded by value, as in
                                                    /// SpecSectionVTable. If their contents match in
                                                    /// count, the same offsets apply, with serializer at
                                                    /// 32 and companion at 80 in a 64-bit process.
                                                    /// </summary>
                                                    public SerializerVTable serializer;
                                                    public CompanionVTable companion;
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
