/*
 * Describes three native function-pointer tables, for a Location model, a PermittedAttributes
 * model and a CustomAttribute model, as C# structs, and turns their slots into callable delegates.
 * The Location and PermittedAttributes tables use sequential layout, so the order of their nint
 * fields fixes the offset each slot is read from. Their nested SerializerVTable and
 * CompanionVTable structs are embedded by value after the top-level slots, so one contiguous block
 * holds every pointer. A caller reads a property, which wraps the stored address with
 * Marshal.GetDelegateForFunctionPointer into a Cdecl delegate of the matching declared type.
 * Strings go into native code as UTF-8, while text results come back as raw nint pointers that the
 * caller must read itself.
 */
using System;
using System.Runtime.InteropServices;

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
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct RfiNamespace
                                {
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct LocationVTable
                                    {
                                        /// <summary>
                                        /// Field order is the memory layout. With 8-byte nint in a
                                        /// 64-bit process, typePtr sits at offset 0, locationPtr at
                                        /// 8, location_Ptr at 16, get_DescriptionPtr at 24.
                                        /// Inserting, removing or reordering a field shifts every
                                        /// later read onto the wrong slot.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Backs Location, the three-argument constructor: an int,
                                        /// a UTF-8 description and a
                                        /// serialization-constructor-marker handle.
                                        /// </summary>
                                        private nint locationPtr;
                                        /// <summary>
                                        /// Backs Location_, the constructor that takes only the
                                        /// description string.
                                        /// </summary>
                                        private nint location_Ptr;
                                        /// <summary>
                                        /// Backs Get_Description, whose delegate returns a pointer
                                        /// rather than a string.
                                        /// </summary>
                                        private nint get_DescriptionPtr;
                                        /// <summary>
                                        /// No property reads this slot, but it must stay. It keeps
                                        /// copyPtr at offset 40 on 64-bit; without it, Copy would
                                        /// be built from the address now stored here.
                                        /// </summary>
                                        nint component1;
                                        /// <summary>
                                        /// Backs Copy, which takes an existing handle plus a new
                                        /// description and returns a handle.
                                        /// </summary>
                                        nint copyPtr;
                                        /// <summary>
                                        /// Read through the property KotlinEquals, not Equals, so
                                        /// the name does not clash with the object.Equals that
                                        /// every C# struct inherits. The same holds for the two
                                        /// fields that follow.
                                        /// </summary>
                                        nint equalsPtr;
                                        nint hashCodePtr;
                                        nint toStringPtr;
                                        /// <summary>
                                        /// Starts right after the nine pointer slots above: offset
                                        /// 72 on 64-bit, spanning its own six slots (48 bytes).
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        /// <summary>
                                        /// Follows the serializer table at offset 120 on 64-bit.
                                        /// Its three slots end the Location table at 144 bytes.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_Location Location => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Location>(locationPtr);

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_Location_ Location_ => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Location_>(location_Ptr);

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_Get_Description Get_Description => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Holds six slots for the Location serializer. Instance
                                        /// takes no arguments and returns the serializer handle,
                                        /// which is then passed as thiz to Get_Descriptor,
                                        /// ChildSerializers, Deserialize and Serialize. So Instance
                                        /// is called first.
                                        /// </summary>
                                        internal unsafe struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Offsets inside this struct start at zero relative to
                                            /// the serializer field: type 0, instance 8, descriptor
                                            /// 16, child serializers 24, deserialize 32, serialize
                                            /// 40 (64-bit).
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            /// <summary>
                                            /// Deserialize reads from a decoder handle and returns
                                            /// a new Location handle.
                                            /// </summary>
                                            private nint deserializePtr;
                                            /// <summary>
                                            /// Serialize writes a Location handle through an
                                            /// encoder handle and returns nothing.
                                            /// </summary>
                                            private nint serializePtr;

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Returns the child serializers as a single
                                            /// KotlinArray handle, not as a managed array, so any
                                            /// element access goes through further native calls.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiLocationSerializer__Internal thiz);

                                            /// <summary>
                                            /// Deserialize turns decoder input into a Location
                                            /// handle. The serializer handle obtained from Instance
                                            /// is passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiLocation__Internal Func_Deserialize(ModelsRfiLocationSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Returns the serial-descriptor handle for the
                                            /// serializer passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiLocationSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes no receiver, so callers use it to get the thiz
                                            /// value that the other serializer delegates need.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiLocationSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns void, so a caller gets no result from this
                                            /// delegate to check whether the write succeeded.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate void Func_Serialize(ModelsRfiLocationSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiLocation__Internal value);

                                            /// <summary>
                                            /// Each nested struct declares its own Func_Type.
                                            /// Inside a struct, the name Func_Type resolves to the
                                            /// innermost declaration. All of them share the same
                                            /// signature: no arguments, nint result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                        }

                                        /// <summary>
                                        /// Holds three slots for the Location companion. Instance
                                        /// yields the companion handle, and Serializer takes that
                                        /// handle and returns a generic KSerializer handle. So
                                        /// Instance must be called before Serializer.
                                        /// </summary>
                                        internal unsafe struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Relative offsets on 64-bit: type 0, instance 8,
                                            /// serializer 16.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            /// <summary>
                                            /// Backs Serializer, which returns the general
                                            /// KSerializer handle rather than the Location
                                            /// serializer type used in SerializerVTable.
                                            /// </summary>
                                            private nint serializerPtr;

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Serializer Serializer => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            /// <summary>
                                            /// Takes no arguments and returns the companion handle
                                            /// that Func_Serializer expects as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiLocationCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Maps a companion handle to a KSerializer handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiLocationCompanion__Internal thiz);

                                            /// <summary>
                                            /// Same no-argument, nint-returning shape as the other
                                            /// Func_Type delegates, but scoped to this companion
                                            /// struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                        }

                                        /// <summary>
                                        /// The description is converted to a temporary UTF-8 buffer
                                        /// for the duration of the call. A null string is passed as
                                        /// a null pointer. The returned handle is a separate object
                                        /// from thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiLocation__Internal Func_Copy(ModelsRfiLocation__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description);

                                        /// <summary>
                                        /// U1 makes the marshaller read a one-byte result. Without
                                        /// it, bool defaults to a four-byte Win32 BOOL, so a
                                        /// one-byte native return would be read with three
                                        /// undefined high bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsRfiLocation__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Declared as nint, not string, so the marshaller neither
                                        /// copies nor frees the returned memory. The caller decodes
                                        /// it, for example with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Description(ModelsRfiLocation__Internal thiz);

                                        /// <summary>
                                        /// Returns a 32-bit int hash of the handle passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsRfiLocation__Internal thiz);

                                        /// <summary>
                                        /// The extra int and marker arguments are what set this
                                        /// apart from Func_Location_. Both return a Location
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiLocation__Internal Func_Location(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Builds a Location from one UTF-8 description. The string
                                        /// buffer exists only for the duration of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiLocation__Internal Func_Location_([MarshalAs(UnmanagedType.LPUTF8Str)] string description);

                                        /// <summary>
                                        /// Returns text as a raw pointer, like
                                        /// Func_Get_Description, so decoding is up to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_ToString(ModelsRfiLocation__Internal thiz);

                                        /// <summary>
                                        /// The top-level Func_Type for the Location table, used by
                                        /// the Type property that reads typePtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct PermittedAttributesVTable
                                    {
                                        /// <summary>
                                        /// On 64-bit: type at 0, permittedAttributes at 8,
                                        /// permittedAttributes_ at 16, component1 at 24, component2
                                        /// at 32.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Backs PermittedAttributes. Its delegate type is not
                                        /// declared in this struct's body shown here.
                                        /// </summary>
                                        private nint permittedAttributesPtr;
                                        /// <summary>
                                        /// Backs PermittedAttributes_, a second constructor-style
                                        /// entry next to the one above.
                                        /// </summary>
                                        private nint permittedAttributes_Ptr;
                                        /// <summary>
                                        /// No property reads this slot or the next, but both hold
                                        /// their places. Without them, serializer would start 16
                                        /// bytes early.
                                        /// </summary>
                                        nint component1;
                                        nint component2;
                                        /// <summary>
                                        /// Starts at offset 40 on 64-bit, right after the five
                                        /// pointer slots above. The struct types here resolve to
                                        /// this struct's own nested SerializerVTable and
                                        /// CompanionVTable.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        /// <summary>
                                        /// Placed after serializer, so its position depends on that
                                        /// struct's size.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_PermittedAttributes PermittedAttributes => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PermittedAttributes>(permittedAttributesPtr);

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_PermittedAttributes_ PermittedAttributes_ => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PermittedAttributes_>(permittedAttributes_Ptr);

                                        /// <summary>Underlying function pointer</summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }

                                    internal partial struct CustomAttributeVTable
                                    {









                                        internal unsafe partial struct SerializerVTable
                                        {
                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Returns the child serializers of the CustomAttribute
                                            /// serializer as one KotlinArray handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiCustomAttributeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads a CustomAttribute from a decoder handle. The
                                            /// serializer handle comes from this table's Instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiCustomAttribute__Internal Func_Deserialize(ModelsRfiCustomAttributeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Returns the serial-descriptor handle for the
                                            /// CustomAttribute serializer passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiCustomAttributeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes no arguments, so it is the way to obtain the
                                            /// thiz handle for the other CustomAttribute serializer
                                            /// delegates.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiCustomAttributeSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Writes a CustomAttribute handle through an encoder
                                            /// handle and returns nothing.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate void Func_Serialize(ModelsRfiCustomAttributeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiCustomAttribute__Internal value);

                                            /// <summary>
                                            /// Local Func_Type for this serializer struct, used by
                                            /// its Type property.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                        }

                                        /// <summary>
                                        /// Mirrors the Location companion: Instance returns the
                                        /// companion handle, which Serializer then takes as thiz.
                                        /// </summary>
                                        internal unsafe struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Relative offsets on 64-bit: type 0, instance 8,
                                            /// serializer 16.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>Underlying function pointer</summary>
                                            public Func_Serializer Serializer => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            /// <summary>
                                            /// Returns the CustomAttribute companion handle, with
                                            /// no arguments.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiCustomAttributeCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Maps that companion handle to a generic KSerializer
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiCustomAttributeCompanion__Internal thiz);

                                            /// <summary>
                                            /// Same shape as every other Func_Type: no arguments,
                                            /// nint result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                        }

                                        /// <summary>
                                        /// The id goes in as a temporary UTF-8 buffer, and values
                                        /// is passed as an existing list handle, not a managed
                                        /// collection. The result is a CustomAttribute handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiCustomAttribute__Internal Func_Copy(ModelsRfiCustomAttribute__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, KotlinCollectionsList__Internal values);

                                        /// <summary>
                                        /// Like Func_Location, it takes a leading int and a
                                        /// trailing serialization-constructor-marker handle around
                                        /// the id and values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiCustomAttribute__Internal Func_CustomAttribute(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, KotlinCollectionsList__Internal values, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Builds a CustomAttribute from an id string and a list
                                        /// handle alone.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRfiCustomAttribute__Internal Func_CustomAttribute_([MarshalAs(UnmanagedType.LPUTF8Str)] string id, KotlinCollectionsList__Internal values);

                                        /// <summary>
                                        /// U1 again matches a one-byte native boolean. other is
                                        /// typed as KotlinAny, so any object handle can be
                                        /// compared.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsRfiCustomAttribute__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the id as a raw pointer, which the caller must
                                        /// decode; no string marshalling or freeing happens here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Id(ModelsRfiCustomAttribute__Internal thiz);

                                        /// <summary>
                                        /// Returns the values as a list handle. Reading the
                                        /// elements needs further native calls.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_Values(ModelsRfiCustomAttribute__Internal thiz);

                                        /// <summary>
                                        /// Returns a 32-bit hash for the CustomAttribute handle
                                        /// passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsRfiCustomAttribute__Internal thiz);

                                        /// <summary>
                                        /// Text comes back as nint, in the same pattern as the
                                        /// other ToString and getter delegates in this file.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_ToString(ModelsRfiCustomAttribute__Internal thiz);

                                        /// <summary>
                                        /// Top-level Func_Type for the CustomAttribute table. The
                                        /// nested structs each declare their own.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();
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
