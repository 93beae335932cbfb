/*
 * Exposes tables of native function pointers for two Kotlin model types, LicenseType and
 * GGLocationModel, as typed cdecl delegates. Each table struct holds raw nint slots. Each property
 * turns one slot into a delegate through Marshal.GetDelegateForFunctionPointer, and the delegate's
 * signature tells the runtime how to call the native function. Nested serializer and companion
 * tables follow the same pattern, and the location table embeds both by value. A caller reads a
 * table, takes a property and invokes the delegate. Where a signature asks for thiz, the caller
 * passes a serializer or companion handle obtained from that table's Func_Instance.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct LicenseNamespace
                                {
                                    internal partial struct LicenseTypeVTable
                                    {
                                        /// <summary>
                                        /// Cdecl makes the runtime call the native function with
                                        /// the caller cleaning the stack. A native export using
                                        /// another convention would unbalance the stack on 32-bit
                                        /// x86. This delegate takes no arguments, and its
                                        /// pointer-sized result reaches the caller as a raw nint
                                        /// with no conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// thiz is the serializer handle, passed unchanged as
                                            /// the first native argument. In kotlinx.serialization,
                                            /// child serializers are the serializers of a type's
                                            /// elements, listed in descriptor order.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsLicenseLicenseTypeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads a LicenseType back through the decoder, which
                                            /// is the reverse of Func_Serialize. The decoded value
                                            /// is returned by value as a handle struct rather than
                                            /// written into an argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseType__Internal Func_Deserialize(ModelsLicenseLicenseTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Returns the serial descriptor that
                                            /// kotlinx.serialization uses to tell encoders and
                                            /// decoders the shape of a LicenseType.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsLicenseLicenseTypeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes no receiver and returns the serializer handle
                                            /// itself, which the other delegates in this table then
                                            /// take as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseTypeSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns void, so the written data is seen only
                                            /// through the encoder and not through a result value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsLicenseLicenseTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsLicenseLicenseType__Internal value);

                                            /// <summary>
                                            /// Declared again inside this table so the name
                                            /// resolves here. Its signature equals the outer
                                            /// LicenseTypeVTable.Func_Type, but C# treats the two
                                            /// as distinct delegate types, and neither can be
                                            /// assigned to the other.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// Every read calls
                                            /// Marshal.GetDelegateForFunctionPointer on
                                            /// get_DescriptorPtr again. A zero pointer makes that
                                            /// call throw ArgumentNullException, so the slot must
                                            /// be filled before the property is read. A caller that
                                            /// invokes the function many times can keep the
                                            /// returned delegate instead of reading the property
                                            /// each time.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same pattern as Get_Descriptor, reading
                                            /// childSerializersPtr. The delegate's signature is not
                                            /// checked against the native function, so the slot
                                            /// must hold a function of exactly this shape.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads deserializePtr. Invoke it with the handle from
                                            /// this serializer's Func_Instance as thiz and a
                                            /// decoder positioned at the value.
                                            /// </summary>
                                            public Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads serializePtr. The encoder and value are passed
                                            /// through to native code as the handle structs given.
                                            /// </summary>
                                            public Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Table for the LicenseType companion object. It has three
                                        /// pointer fields in the default sequential layout, so it
                                        /// takes 24 bytes on a 64-bit process and 12 on a 32-bit
                                        /// one. The field order below fixes where each slot sits.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Returns the companion handle with no arguments. That
                                            /// handle is the thiz that Func_Serializer takes.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseTypeCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Asks the companion for its serializer, which is the
                                            /// usual way kotlinx.serialization reaches a class's
                                            /// serializer. The result is typed as a general
                                            /// KSerializer handle, not as the LicenseType
                                            /// serializer handle that SerializerVTable's delegates
                                            /// take.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsLicenseLicenseTypeCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// typePtr comes first, instancePtr second and
                                            /// serializerPtr third. Moving a declaration shifts the
                                            /// slots after it, so each property would then read a
                                            /// neighbour's pointer and call it with the wrong
                                            /// signature.
                                            /// </summary>
                                            private nint typePtr;

                                            private nint instancePtr;

                                            private nint serializerPtr;

                                            /// <summary>
                                            /// Type, Instance and Serializer each rebuild their
                                            /// delegate from the matching private field on every
                                            /// read. The raw pointers themselves are never handed
                                            /// out.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            public Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                }
                                            }
                                        }
                                    }
                                }

                                internal partial struct LocationNamespace
                                {
                                    /// <summary>
                                    /// Holds the location table by value. Assigning this field to a
                                    /// local copies all of its pointers and both nested tables,
                                    /// while member access through the field reads them in place.
                                    /// </summary>
                                    public GGLocationModelVTable gGLocationModel;

                                    internal partial struct GGLocationModelVTable
                                    {
                                        /// <summary>
                                        /// This declaration has 29 pointer slots, in this order:
                                        /// the type slot, two GGLocationModel entries, eleven
                                        /// property getters from AreaDefined to Uid, eleven
                                        /// component slots, then copy, equals, hashCode and
                                        /// toString.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// gGLocationModelPtr and gGLocationModel_Ptr are separate
                                        /// slots that differ only by the underscore. Each feeds its
                                        /// own property and delegate type, so swapping them would
                                        /// bind one function under the other's signature.
                                        /// </summary>
                                        private nint gGLocationModelPtr;

                                        private nint gGLocationModel_Ptr;

                                        private nint get_AreaDefinedPtr;

                                        private nint get_BarcodePtr;

                                        private nint get_DescriptionPtr;

                                        private nint get_DocumentCountPtr;

                                        private nint get_HasChildrenPtr;

                                        private nint get_LocationOrderPtr;

                                        private nint get_NamePtr;

                                        private nint get_ParentIdPtr;

                                        private nint get_ParentNamePtr;

                                        /// <summary>
                                        /// get_TypePtr is not typePtr. typePtr, the first slot,
                                        /// feeds the Type property, while get_TypePtr feeds
                                        /// Get_Type, so edits to one must not touch the other.
                                        /// </summary>
                                        private nint get_TypePtr;

                                        private nint get_UidPtr;

                                        /// <summary>
                                        /// The component slots are declared in text order, so
                                        /// component10 and component11 sit between component1 and
                                        /// component2. For example, component2 is the fourth of the
                                        /// eleven slots, not the second. Each slot still takes one
                                        /// pointer-sized position.
                                        /// </summary>
                                        private nint component1;

                                        private nint component10;

                                        private nint component11;

                                        private nint component2;

                                        private nint component3;

                                        private nint component4;

                                        private nint component5;

                                        private nint component6;

                                        private nint component7;

                                        private nint component8;

                                        private nint component9;

                                        /// <summary>
                                        /// copyPtr and the three slots after it follow component9,
                                        /// the last component slot declared. Their position
                                        /// therefore depends on all eleven component slots before
                                        /// them.
                                        /// </summary>
                                        private nint copyPtr;

                                        private nint equalsPtr;

                                        private nint hashCodePtr;

                                        private nint toStringPtr;

                                        /// <summary>
                                        /// Func_Type resolves in GGLocationModelVTable's own scope.
                                        /// The nested SerializerVTable and CompanionVTable declare
                                        /// their own Func_Type, and this property does not use
                                        /// either of them.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Embedded by value, so the serializer table's six
                                        /// pointers are part of this struct's own storage and are
                                        /// not reached through a further pointer.
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        /// <summary>
                                        /// Embedded by value like serializer, adding the
                                        /// companion's three pointers to this struct's storage.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Each getter from here on turns its slot into the
                                        /// delegate type with the same suffix. The delegate carries
                                        /// only a signature, so a slot holding a function of
                                        /// another shape is called with the wrong arguments and
                                        /// raises no managed error.
                                        /// </summary>
                                        public Func_GGLocationModel GGLocationModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GGLocationModel>(gGLocationModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads gGLocationModel_Ptr and binds it to
                                        /// Func_GGLocationModel_, which is a separate delegate type
                                        /// from Func_GGLocationModel above.
                                        /// </summary>
                                        public Func_GGLocationModel_ GGLocationModel_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GGLocationModel_>(gGLocationModel_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// All eleven Get_ properties follow one naming rule: the
                                        /// field name is the property name in lower camel case with
                                        /// Ptr added. For example, Get_AreaDefined reads
                                        /// get_AreaDefinedPtr and Get_Uid reads get_UidPtr.
                                        /// </summary>
                                        public Func_Get_AreaDefined Get_AreaDefined
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_AreaDefined>(get_AreaDefinedPtr);
                                            }
                                        }

                                        public Func_Get_Barcode Get_Barcode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Barcode>(get_BarcodePtr);
                                            }
                                        }

                                        public Func_Get_Description Get_Description
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads get_DocumentCountPtr. A zero pointer throws
                                        /// ArgumentNullException here, as with every getter in this
                                        /// table.
                                        /// </summary>
                                        public Func_Get_DocumentCount Get_DocumentCount
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DocumentCount>(get_DocumentCountPtr);
                                            }
                                        }

                                        public Func_Get_HasChildren Get_HasChildren
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_HasChildren>(get_HasChildrenPtr);
                                            }
                                        }

                                        public Func_Get_LocationOrder Get_LocationOrder
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_LocationOrder>(get_LocationOrderPtr);
                                            }
                                        }

                                        public Func_Get_Name Get_Name
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            }
                                        }

                                        public Func_Get_ParentId Get_ParentId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ParentId>(get_ParentIdPtr);
                                            }
                                        }

                                        public Func_Get_ParentName Get_ParentName
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ParentName>(get_ParentNamePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads get_TypePtr, not typePtr, and binds it to
                                        /// Func_Get_Type. This is distinct from the Type property
                                        /// at the top of the table.
                                        /// </summary>
                                        public Func_Get_Type Get_Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                            }
                                        }

                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads copyPtr, the first of the four slots after the
                                        /// component slots.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps this property apart from
                                        /// ValueType.Equals, which every struct inherits. Calling
                                        /// Equals on the table itself therefore still compares the
                                        /// table, while KotlinEquals reaches the native function in
                                        /// equalsPtr.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinHashCode for the same reason, leaving the
                                        /// inherited GetHashCode of the table untouched.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinToString so that ToString on the table keeps
                                        /// its inherited behaviour.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Non-partial serializer table for GGLocationModel in
                                        /// sequential layout. On a 64-bit process, typePtr is at
                                        /// byte 0, instancePtr at 8, get_DescriptorPtr at 16,
                                        /// childSerializersPtr at 24, deserializePtr at 32 and
                                        /// serializePtr at 40, for 48 bytes in all.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Mirrors the LicenseType serializer delegates, but
                                            /// every handle is typed for GGLocationModel. A
                                            /// LicenseType serializer handle cannot be passed here
                                            /// without a compile error.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsLocationGGLocationModelSerializer__Internal thiz);

                                            /// <summary>
                                            /// Decodes one GGLocationModel from decoder and returns
                                            /// its handle by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLocationGGLocationModel__Internal Func_Deserialize(ModelsLocationGGLocationModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsLocationGGLocationModelSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLocationGGLocationModelSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Encodes value through encoder. thiz, encoder and
                                            /// value are passed to native code in that argument
                                            /// order.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsLocationGGLocationModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsLocationGGLocationModel__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// Declaration order fixes the byte offsets given for
                                            /// this struct. Inserting a field anywhere above
                                            /// serializePtr moves every later slot by one pointer.
                                            /// </summary>
                                            private nint typePtr;

                                            private nint instancePtr;

                                            private nint get_DescriptorPtr;

                                            private nint childSerializersPtr;

                                            private nint deserializePtr;

                                            private nint serializePtr;

                                            /// <summary>
                                            /// Like the other tables, each property here rebuilds
                                            /// its delegate from one private slot on every read.
                                            /// None of them caches the delegate.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the serializer handle, which becomes thiz
                                            /// for Get_Descriptor, ChildSerializers, Deserialize
                                            /// and Serialize.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            public Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            public Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            public Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            public Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Companion table for GGLocationModel. Its three pointers
                                        /// make it 24 bytes on a 64-bit process and 12 on a 32-bit
                                        /// one, the same shape as the LicenseType companion table
                                        /// but a distinct type.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Returns the companion handle that Func_Serializer
                                            /// takes as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLocationGGLocationModelCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the model's serializer from the companion,
                                            /// typed as a general KSerializer handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsLocationGGLocationModelCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// Order is typePtr, then instancePtr, then
                                            /// serializerPtr. Each property depends on its field
                                            /// staying in that position.
                                            /// </summary>
                                            private nint typePtr;

                                            private nint instancePtr;

                                            private nint serializerPtr;

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            public Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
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
