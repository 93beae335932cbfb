/*
 * Describes two tables of native entry points, one for RfiDiscipline and one for RfiPriority, as
 * structs of function pointers, and turns each stored pointer into a callable Cdecl delegate on
 * demand. Every table struct holds only IntPtr fields or other structs built the same way, so
 * field order is memory layout and a struct can lie over a block of pointers, one pointer per
 * slot. Each getter reads one slot and wraps it with Marshal.GetDelegateForFunctionPointer, and
 * nothing in these structs writes a slot. The serializer and companion tables need Instance to be
 * called first, because its result is the first argument of their other functions.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                                    internal unsafe partial struct RfiEnumsNamespace
                                    {
                                        internal unsafe partial struct RfiDisciplineVTable
                                        {
                                            /// <summary>
                                            /// Parameterless Cdecl signature returning a raw
                                            /// pointer. SerializerVTable and CompanionVTable below
                                            /// declare their own Func_Type, and inside them that
                                            /// inner name hides this one, so their Type properties
                                            /// bind to the nested declaration.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            internal unsafe partial struct MasonryNamespace
                                            {
                                                /// <summary>
                                                /// Declares only the Cdecl Get signature for the
                                                /// Masonry entry. This struct has no pointer field
                                                /// and no getter, so nothing here turns an address
                                                /// into this delegate.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// One-slot table whose only field is the getter
                                            /// address for the Mechanical entry. It is exactly one
                                            /// pointer wide, which is 8 bytes in a 64-bit process,
                                            /// so it can be embedded inline in a larger table
                                            /// without padding.
                                            /// </summary>
                                            internal unsafe struct MechanicalNamespace
                                            {
                                                /// <summary>
                                                /// Address read straight from the struct's memory. If
                                                /// it is zero, GetDelegateForFunctionPointer throws
                                                /// ArgumentNullException when Get is read, instead of
                                                /// returning a delegate.
                                                /// </summary>
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// The property stores no delegate of its own and
                                                /// asks the marshaler on every read. A caller that
                                                /// calls the entry many times can keep the returned
                                                /// delegate and invoke it again.
                                                /// </summary>
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// The Cdecl attribute makes the marshaled call use
                                                /// the C calling convention. The call takes no
                                                /// arguments and hands back a
                                                /// ModelsRfiRfiEnumsRfiDiscipline__Internal by value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// Same one-pointer pattern as MechanicalNamespace,
                                            /// holding the Plumbing entry's getter address.
                                            /// </summary>
                                            internal unsafe struct PlumbingNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Wraps getPtr on each read, and throws if the slot
                                                /// holds zero.
                                                /// </summary>
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// One-pointer table for the Structural entry. It has
                                            /// the same layout and getter rule as the Mechanical
                                            /// and Plumbing structs above.
                                            /// </summary>
                                            internal unsafe struct StructuralNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Builds a fresh Cdecl delegate from getPtr every
                                                /// time it is read.
                                                /// </summary>
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// One-pointer table for the Other entry, laid out like
                                            /// its siblings so any of them can fill one
                                            /// pointer-sized slot.
                                            /// </summary>
                                            internal unsafe struct OtherNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Converts the stored address into a Func_Get
                                                /// delegate, which has no parameters and returns the
                                                /// discipline value.
                                                /// </summary>
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// One-pointer table for the Unspecified entry of
                                            /// RfiDiscipline. RfiPriorityVTable declares its own
                                            /// struct with the same name, and the enclosing type
                                            /// keeps the two apart.
                                            /// </summary>
                                            internal unsafe struct UnspecifiedNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Reads getPtr and wraps it. A zero slot surfaces as
                                                /// an exception here, not at the later call.
                                                /// </summary>
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// Six-slot table in fixed order: Type, Instance,
                                            /// Get_Descriptor, ChildSerializers, Deserialize,
                                            /// Serialize. With 8-byte pointers the offsets are 0,
                                            /// 8, 16, 24, 32 and 40, 48 bytes in all, so moving or
                                            /// inserting a field would make every later property
                                            /// call the wrong function.
                                            /// </summary>
                                            internal unsafe struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Slot 0. Its getter returns a parameterless
                                                /// function that yields a bare IntPtr.
                                                /// </summary>
                                                private System.IntPtr typePtr;

                                                /// <summary>
                                                /// Slot 1, at offset 8 on 64-bit, holding the
                                                /// function that yields the serializer handle.
                                                /// </summary>
                                                private System.IntPtr instancePtr;

                                                /// <summary>
                                                /// Slot 2, at offset 16. The underscore form matches
                                                /// the Get_Descriptor property that reads it.
                                                /// </summary>
                                                private System.IntPtr get_DescriptorPtr;

                                                /// <summary>
                                                /// Slot 3, at offset 24.
                                                /// </summary>
                                                private System.IntPtr childSerializersPtr;

                                                /// <summary>
                                                /// Slot 4, at offset 32.
                                                /// </summary>
                                                private System.IntPtr deserializePtr;

                                                /// <summary>
                                                /// Slot 5, the last one, at offset 40. The struct
                                                /// ends after this field.
                                                /// </summary>
                                                private System.IntPtr serializePtr;

                                                public Func_Type Type
                                                {
                                                    get
                                                    {
                                                        // Gives the caller a delegate whose result is an
                                                        // untyped IntPtr. Interpreting that pointer is left
                                                        // to the caller.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    }
                                                }

                                                public Func_Instance Instance
                                                {
                                                    get
                                                    {
                                                        // Call this first. Its
                                                        // ModelsRfiRfiEnumsRfiDisciplineSerializer__Internal
                                                        // result is the thiz argument that Get_Descriptor,
                                                        // ChildSerializers, Deserialize and Serialize all
                                                        // require.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                    }
                                                }

                                                public Func_Get_Descriptor Get_Descriptor
                                                {
                                                    get
                                                    {
                                                        // The delegate needs the handle from Instance and
                                                        // returns a
                                                        // KotlinxSerializationDescriptorsSerialDescriptor__Internal.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                    }
                                                }

                                                public Func_ChildSerializers ChildSerializers
                                                {
                                                    get
                                                    {
                                                        // The delegate needs the same handle and returns a
                                                        // KotlinArray__Internal.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                    }
                                                }

                                                public Func_Deserialize Deserialize
                                                {
                                                    get
                                                    {
                                                        // Reading from a decoder: pass the Instance handle
                                                        // and a
                                                        // KotlinxSerializationEncodingDecoder__Internal, and
                                                        // get back a discipline value.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                    }
                                                }

                                                public Func_Serialize Serialize
                                                {
                                                    get
                                                    {
                                                        // Writing to an encoder: the delegate returns
                                                        // nothing, so any result shows up only through the
                                                        // encoder passed in.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Type();

                                                /// <summary>
                                                /// Takes no arguments. It is the only serializer
                                                /// entry that needs no handle, which is why it must
                                                /// come before the others.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDisciplineSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// The first parameter type equals Func_Instance's
                                                /// return type, which ties these calls to the handle
                                                /// from Instance.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiDisciplineSerializer__Internal thiz);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiDisciplineSerializer__Internal thiz);

                                                /// <summary>
                                                /// Its return type is the same type that
                                                /// Func_Serialize takes as its third parameter, so a
                                                /// value read here can be passed straight back to
                                                /// Serialize.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDiscipline__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiDisciplineSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>
                                                /// Takes three arguments in this order: serializer
                                                /// handle, encoder, value. Swapping the order would
                                                /// break the native call, because Cdecl passes
                                                /// arguments by position.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiDisciplineSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiDiscipline__Internal value);
                                            }

                                            /// <summary>
                                            /// Three slots, Type, Instance and Serializer, at
                                            /// offsets 0, 8 and 16 in a 64-bit process. Instance
                                            /// yields the companion handle that Serializer needs.
                                            /// </summary>
                                            internal unsafe struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Offset 0 of the companion table.
                                                /// </summary>
                                                private System.IntPtr typePtr;

                                                /// <summary>
                                                /// Offset 8. It holds the function that returns the
                                                /// companion handle.
                                                /// </summary>
                                                private System.IntPtr instancePtr;

                                                /// <summary>
                                                /// Offset 16. It holds the function that maps the
                                                /// companion handle to a serializer.
                                                /// </summary>
                                                private System.IntPtr serializerPtr;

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
                                                        // Call this before Serializer: its
                                                        // ModelsRfiRfiEnumsRfiDisciplineCompanion__Internal
                                                        // result is Serializer's only argument.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                    }
                                                }

                                                public Func_Serializer Serializer
                                                {
                                                    get
                                                    {
                                                        // The resulting delegate returns a generic
                                                        // KotlinxSerializationKSerializer__Internal rather
                                                        // than the discipline-specific serializer type that
                                                        // SerializerVTable.Instance returns.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Type();

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiDisciplineCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// Second step of the two-call chain: Instance()
                                                /// supplies thiz, and this call supplies the
                                                /// serializer.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiDisciplineCompanion__Internal thiz);
                                            }
                                        }

                                        internal unsafe partial struct RfiPriorityVTable
                                        {
                                            /// <summary>
                                            /// Offset 0 of the priority table. The nested tables
                                            /// follow it inline, by value, not as pointers.
                                            /// </summary>
                                            private System.IntPtr typePtr;

                                            /// <summary>
                                            /// Embedded one-pointer struct at offset 8 on 64-bit,
                                            /// because typePtr takes the first 8 bytes.
                                            /// </summary>
                                            public HighNamespace high;

                                            /// <summary>
                                            /// Offset 16.
                                            /// </summary>
                                            public NormalNamespace normal;

                                            /// <summary>
                                            /// Offset 24.
                                            /// </summary>
                                            public LowNamespace low;

                                            /// <summary>
                                            /// Offset 32. It is the last of the four single-entry
                                            /// slots.
                                            /// </summary>
                                            public UnspecifiedNamespace unspecified;

                                            /// <summary>
                                            /// Embedded six-pointer table covering offsets 40 to
                                            /// 87, so it takes 48 bytes inline.
                                            /// </summary>
                                            public SerializerVTable serializer;

                                            /// <summary>
                                            /// Three-pointer table starting at offset 88, which
                                            /// brings the whole priority table to 14 pointers, or
                                            /// 112 bytes on 64-bit.
                                            /// </summary>
                                            public CompanionVTable companion;

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    // Wraps the slot at offset 0. The embedded tables
                                                    // above are reached through their public fields, not
                                                    // through this property.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }


                                            /// <summary>
                                            /// One-pointer table for the High entry. Its Get
                                            /// signature returns
                                            /// ModelsRfiRfiEnumsRfiPriority__Internal instead of
                                            /// the discipline type.
                                            /// </summary>
                                            internal unsafe struct HighNamespace
                                            {
                                                /// <summary>
                                                /// A zero value here makes Get throw when it is read.
                                                /// </summary>
                                                private System.IntPtr getPtr;

                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        // Builds a new delegate on every read. Keep the
                                                        // result if you call it repeatedly.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Cdecl, no arguments, and returns the priority
                                                /// value by value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiPriority__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// One-pointer table for the Normal entry, with the
                                            /// same shape as HighNamespace.
                                            /// </summary>
                                            internal unsafe struct NormalNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        // Same wrapping as the other single-entry getters.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiPriority__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// One-pointer table for the Low entry.
                                            /// </summary>
                                            internal unsafe struct LowNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        // Converts getPtr to a Func_Get delegate on demand.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiPriority__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// One-pointer table for the priority's Unspecified
                                            /// entry. It is separate from the discipline struct of
                                            /// the same name because its Get returns the priority
                                            /// type.
                                            /// </summary>
                                            internal unsafe struct UnspecifiedNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        // Wraps the stored address and throws
                                                        // ArgumentNullException if it is zero.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiPriority__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// Same six-slot order and offsets as the discipline
                                            /// serializer table, with every handle and value type
                                            /// swapped for its RfiPriority counterpart. It sits at
                                            /// offset 40 inside RfiPriorityVTable.
                                            /// </summary>
                                            internal unsafe struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Local offset 0, which is absolute offset 40 in the
                                                /// priority table on 64-bit.
                                                /// </summary>
                                                private System.IntPtr typePtr;

                                                /// <summary>
                                                /// Local offset 8, which is absolute offset 48.
                                                /// </summary>
                                                private System.IntPtr instancePtr;

                                                /// <summary>
                                                /// Local offset 16, which is absolute offset 56.
                                                /// </summary>
                                                private System.IntPtr get_DescriptorPtr;

                                                /// <summary>
                                                /// Local offset 24, which is absolute offset 64.
                                                /// </summary>
                                                private System.IntPtr childSerializersPtr;

                                                /// <summary>
                                                /// Local offset 32, which is absolute offset 72.
                                                /// </summary>
                                                private System.IntPtr deserializePtr;

                                                /// <summary>
                                                /// Local offset 40, which is absolute offset 80 and
                                                /// the last slot before the companion table.
                                                /// </summary>
                                                private System.IntPtr serializePtr;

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
                                                        // Call this first: its
                                                        // ModelsRfiRfiEnumsRfiPrioritySerializer__Internal
                                                        // result is the thiz argument for the four calls
                                                        // below.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                    }
                                                }

                                                public Func_Get_Descriptor Get_Descriptor
                                                {
                                                    get
                                                    {
                                                        // Needs the priority serializer handle, and returns
                                                        // a serial descriptor handle.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                    }
                                                }

                                                public Func_ChildSerializers ChildSerializers
                                                {
                                                    get
                                                    {
                                                        // Needs the same handle, and returns a
                                                        // KotlinArray__Internal.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                    }
                                                }

                                                public Func_Deserialize Deserialize
                                                {
                                                    get
                                                    {
                                                        // Decoder in, priority value out.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                    }
                                                }

                                                public Func_Serialize Serialize
                                                {
                                                    get
                                                    {
                                                        // Encoder and value in, nothing returned.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                    }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Type();

                                                /// <summary>
                                                /// Takes no arguments, so it can be called before any
                                                /// handle is available.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiPrioritySerializer__Internal Func_Instance();

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiPrioritySerializer__Internal thiz);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiPrioritySerializer__Internal thiz);

                                                /// <summary>
                                                /// Returns the same priority type that Func_Serialize
                                                /// accepts as its value, which allows a
                                                /// read-then-write round trip through the same
                                                /// serializer handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiPriority__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiPrioritySerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>
                                                /// Arguments are passed by position under Cdecl:
                                                /// serializer handle first, then encoder, then value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiPrioritySerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiPriority__Internal value);
                                            }

                                            internal unsafe partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Local offset 0 of the companion table, which is
                                                /// absolute offset 88 inside RfiPriorityVTable on
                                                /// 64-bit.
                                                /// </summary>
                                                private System.IntPtr typePtr;

                                                /// <summary>
                                                /// Local offset 8, which is absolute offset 96.
                                                /// </summary>
                                                private System.IntPtr instancePtr;

                                                /// <summary>
                                                /// Local offset 16, which is absolute offset 104 and
                                                /// the final 8 bytes of the priority table.
                                                /// </summary>
                                                private System.IntPtr serializerPtr;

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
                                                        // Yields the companion handle that the Serializer
                                                        // delegate takes as its argument.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                    }
                                                }

                                                public Func_Serializer Serializer
                                                {
                                                    get
                                                    {
                                                        // Call only after Instance, whose result this
                                                        // delegate expects as its argument.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Takes no arguments and returns the priority
                                                /// companion handle, which starts the two-step
                                                /// Instance-then-Serializer chain for RfiPriority.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiPriorityCompanion__Internal Func_Instance();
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
