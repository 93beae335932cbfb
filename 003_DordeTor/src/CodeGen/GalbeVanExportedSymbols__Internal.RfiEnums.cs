/*
 * Exposes tables of native function pointers for the RFI enum types as typed delegates, so managed
 * code can call into the library that exports them. Each struct holds raw nint slots, and nested
 * structs group related slots: one getter per enum entry, a serializer table and a companion
 * table. Each public property turns one slot into a Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer whenever it is read. Handles returned by one call, such as
 * a serializer or companion instance, go back in as the thiz argument of later calls, so callers
 * fetch an instance first and then call members on it.
 */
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
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct RfiEnumsNamespace
                                    {
                                        internal partial struct RfiCustomAttributeTypeVTable
                                        {
                                            internal partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Converts the stored serializerPtr each time it is
                                                /// read, so a caller that invokes it many times can
                                                /// keep the returned delegate rather than reading the
                                                /// property again. A zero pointer makes
                                                /// GetDelegateForFunctionPointer throw
                                                /// ArgumentNullException.
                                                /// </summary>
                                                public Func_Serializer Serializer
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                                }

                                                /// <summary>
                                                /// Takes no arguments and returns the companion
                                                /// handle that Func_Serializer expects as its thiz
                                                /// parameter.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeTypeCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// Needs a companion handle, normally the one
                                                /// Func_Instance returned, and yields a generic
                                                /// KSerializer handle rather than the typed
                                                /// serializer from the table below.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiCustomAttributeTypeCompanion__Internal thiz);

                                                /// <summary>
                                                /// Returns a bare native-sized integer. It is a
                                                /// separate delegate type from the Func_Type declared
                                                /// one level out, so the two are not interchangeable
                                                /// even though their signatures match.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }

                                            /// <summary>
                                            /// Outer-level Func_Type, separate from the companion
                                            /// table's own Func_Type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Not partial, so it takes C#'s default sequential layout.
                                        /// The declaration order of its fields fixes where each
                                        /// pointer sits: typePtr, then the text and numeric
                                        /// getters, then the six serializer slots and the three
                                        /// companion slots. Reordering or inserting a field shifts
                                        /// every slot after it and makes the properties call the
                                        /// wrong native function.
                                        /// </summary>
                                        internal struct RfiCustomAttributeTypeInternalVTable
                                        {
                                            /// <summary>
                                            /// Kept private and raw; callers reach it only through
                                            /// the Type property below.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// A one-slot nested struct, so it takes exactly one
                                            /// pointer-sized slot in the enclosing layout.
                                            /// </summary>
                                            public TextNamespace text;
                                            public NumericNamespace numeric;
                                            /// <summary>
                                            /// Embeds the six serializer pointers inline, not as a
                                            /// pointer to a separate table, so they occupy
                                            /// consecutive slots right after numeric.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            /// <summary>
                                            /// Three inline slots (type, instance, serializer) that
                                            /// follow the serializer block.
                                            /// </summary>
                                            public CompanionVTable companion;

                                            public Func_Type Type
                                            {
                                                // A new delegate is produced on every read. The
                                                // native code must stay loaded for as long as any
                                                // returned delegate is used.
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            }

                                            /// <summary>
                                            /// Wraps the getter for a single enum entry.
                                            /// NumericNamespace below has the same shape, and only
                                            /// their position in the outer table tells them apart.
                                            /// </summary>
                                            internal struct TextNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Throws if getPtr was never filled in, because
                                                    // GetDelegateForFunctionPointer rejects a zero
                                                    // pointer.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                /// <summary>
                                                /// Takes no argument and returns a handle of the
                                                /// enum's internal type. That same type is the value
                                                /// parameter of Func_Serialize and the result of
                                                /// Func_Deserialize.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same layout as TextNamespace. Its place after text
                                            /// in the parent struct is what binds it to the second
                                            /// getter slot.
                                            /// </summary>
                                            internal struct NumericNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Converted on each access in the same way as the
                                                    // text getter.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The six private slots are declared in a fixed order:
                                            /// type, instance, descriptor, child serializers,
                                            /// deserialize, serialize. Their order, not the
                                            /// property order, decides which native function each
                                            /// property calls.
                                            /// </summary>
                                            internal struct SerializerVTable
                                            {
                                                private nint typePtr;
                                                private nint instancePtr;
                                                /// <summary>
                                                /// The underscore name mirrors the Get_Descriptor
                                                /// property it feeds.
                                                /// </summary>
                                                private nint get_DescriptorPtr;
                                                private nint childSerializersPtr;
                                                private nint deserializePtr;
                                                private nint serializePtr;

                                                /// <summary>
                                                /// Each property below maps one private slot to its
                                                /// own delegate type. A slot paired with the wrong
                                                /// delegate type is still accepted at conversion time
                                                /// and only fails, or misbehaves, when called.
                                                /// </summary>
                                                public Func_Type Type
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                }

                                                /// <summary>
                                                /// Call this first. Its handle is the thiz argument
                                                /// that Get_Descriptor, ChildSerializers, Deserialize
                                                /// and Serialize all require.
                                                /// </summary>
                                                public Func_Instance Instance
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                }

                                                /// <summary>
                                                /// Returns the serial descriptor handle for the
                                                /// serializer passed as thiz.
                                                /// </summary>
                                                public Func_Get_Descriptor Get_Descriptor
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }
                                                }

                                                /// <summary>
                                                /// Returns a KotlinArray handle. The element count
                                                /// and types come from the native side and are not
                                                /// checked here.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }
                                                }

                                                /// <summary>
                                                /// The decoder handle is passed through unchanged.
                                                /// The result is a new handle of the internal enum
                                                /// type, or whatever the native side returns on
                                                /// failure.
                                                /// </summary>
                                                public Func_Deserialize Deserialize
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }
                                                }

                                                /// <summary>
                                                /// Has no return value, so any result exists only as
                                                /// a side effect on the encoder handle.
                                                /// </summary>
                                                public Func_Serialize Serialize
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }
                                                }

                                                /// <summary>
                                                /// Each delegate here carries the Cdecl convention,
                                                /// so the marshaller calls the native function with
                                                /// the C calling convention. Argument order must
                                                /// match the native signature exactly.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalSerializer__Internal thiz);

                                                /// <summary>
                                                /// Reads one value through the decoder, with the
                                                /// serializer instance as the first argument.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>
                                                /// Backs Get_Descriptor. The name follows the
                                                /// property-getter naming of the exported symbol.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalSerializer__Internal thiz);

                                                /// <summary>
                                                /// Takes no arguments and returns the typed
                                                /// serializer handle, unlike the companion's
                                                /// Func_Serializer, which returns the generic
                                                /// KSerializer handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// Argument order is serializer, encoder, value.
                                                /// Swapping encoder and value would still compile
                                                /// only if their handle types matched, so the
                                                /// signature itself guards the order.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal value);

                                                /// <summary>
                                                /// Serializer-level Func_Type, a distinct type from
                                                /// the outer and companion versions.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }

                                            /// <summary>
                                            /// Has the same three-slot layout as the companion
                                            /// table of the custom attribute type. It returns
                                            /// handles for the Internal variant, though, so its
                                            /// delegates cannot be substituted for that table's
                                            /// delegates.
                                            /// </summary>
                                            internal struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// The declaration order type, instance, serializer
                                                /// sets which native slot each property reads.
                                                /// </summary>
                                                private nint typePtr;
                                                private nint instancePtr;
                                                private nint serializerPtr;

                                                public Func_Type Type
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                }

                                                /// <summary>
                                                /// Returns the companion handle that must be passed
                                                /// as thiz to Serializer.
                                                /// </summary>
                                                public Func_Instance Instance
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                }

                                                public Func_Serializer Serializer
                                                {
                                                    // Produced fresh on every read, like the other
                                                    // getters.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                                }

                                                /// <summary>
                                                /// A no-argument native call that returns the
                                                /// companion instance.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// Takes the companion from Func_Instance and returns
                                                /// a KSerializer handle for the Internal enum type.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiCustomAttributeTypeInternalCompanion__Internal thiz);

                                                /// <summary>
                                                /// Companion-level Func_Type.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }

                                            /// <summary>
                                            /// Top-level Func_Type of the Internal enum table, read
                                            /// through the Type property near the top of the
                                            /// struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        internal partial struct RfiDisciplineVTable
                                        {
                                            /// <summary>
                                            /// The first slot of the discipline table, followed by
                                            /// one single-slot getter per discipline entry in the
                                            /// order declared below, then the serializer and
                                            /// companion blocks. The field order must not change,
                                            /// because each field's position selects its native
                                            /// pointer.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// Each entry field is a one-slot struct whose Get
                                            /// returns a discipline handle. Which entry it yields
                                            /// depends only on where the field sits.
                                            /// </summary>
                                            public ArchitecturalNamespace architectural;
                                            public CivilSiteNamespace civil_Site;
                                            public ConcreteNamespace concrete;
                                            public ElectricalNamespace electrical;
                                            public ExteriorEnvelopeNamespace exterior_Envelope;
                                            public FireProtectionNamespace fire_Protection;
                                            public InteriorFinishesNamespace interior_Finishes;
                                            public LandscapingNamespace landscaping;
                                            public MasonryNamespace masonry;
                                            public MechanicalNamespace mechanical;
                                            public PlumbingNamespace plumbing;
                                            public StructuralNamespace structural;
                                            /// <summary>
                                            /// Other and Unspecified sit last among the entries,
                                            /// just before the serializer block. Any new entry
                                            /// placed between them and serializer would shift every
                                            /// serializer and companion slot.
                                            /// </summary>
                                            public OtherNamespace other;
                                            public UnspecifiedNamespace unspecified;
                                            /// <summary>
                                            /// The serializer and companion blocks follow the
                                            /// fourteen entry slots, in the same order as in the
                                            /// custom attribute type's table.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            public CompanionVTable companion;

                                            public Func_Type Type
                                            {
                                                // Throws ArgumentNullException if typePtr is zero.
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            }

                                            /// <summary>
                                            /// Every entry struct below has this shape: one private
                                            /// pointer, a Get property and a no-argument Cdecl
                                            /// delegate that returns a discipline handle.
                                            /// </summary>
                                            internal struct ArchitecturalNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Converts the architectural slot into a delegate
                                                    // each time it is read.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                /// <summary>
                                                /// Returns a discipline handle, the type the
                                                /// discipline serializer works with.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The field is named civil_Site in the parent struct,
                                            /// but the getter shape is identical to the other
                                            /// entries.
                                            /// </summary>
                                            internal struct CivilSiteNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Converts the getter each time it is read, like the
                                                    // other entries.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Bound to the third entry slot by the position of the
                                            /// concrete field.
                                            /// </summary>
                                            internal struct ConcreteNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The electrical entry, positioned after concrete.
                                            /// </summary>
                                            internal struct ElectricalNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Backs the exterior_Envelope field.
                                            /// </summary>
                                            internal struct ExteriorEnvelopeNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Backs the fire_Protection field.
                                            /// </summary>
                                            internal struct FireProtectionNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Backs the interior_Finishes field.
                                            /// </summary>
                                            internal struct InteriorFinishesNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Backs the landscaping field, just before masonry.
                                            /// </summary>
                                            internal struct LandscapingNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();
                                            }

                                            internal partial struct MasonryNamespace
                                            {
                                                /// <summary>
                                                /// Masonry is partial. This part declares only the
                                                /// pointer and its Get property, and Func_Get is
                                                /// resolved from another part of the struct.
                                                /// </summary>
                                                private nint getPtr;

                                                /// <summary>
                                                /// Reads getPtr like the other entries. It must
                                                /// produce a Func_Get whose signature matches the
                                                /// masonry getter in native code.
                                                /// </summary>
                                                public Func_Get Get
                                                {
                                                    // A zero getPtr makes this conversion throw instead
                                                    // of returning a delegate.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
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
