/*
 * Exposes two sets of native function tables, for RfiCategory and RfiCostImpact, as C# structs.
 * Their private nint fields hold Cdecl function addresses, and their properties turn each address
 * into a typed delegate through Marshal.GetDelegateForFunctionPointer. Each enum's table groups
 * per-entry getters (one single-pointer struct per entry), a serializer table, a companion table
 * and a Type pointer. A caller reads a property, receives a delegate and invokes it; instance
 * entries take a native handle, such as the one Instance returns, as their first thiz argument.
 * Structs lay out fields in declaration order, so the field order, not the property order, fixes
 * which address each property reads.
 */
using System.Runtime.InteropServices;

namespace CodeGen;

internal unsafe partial struct GalbeVanExportedSymbols__Internal {
    internal unsafe partial struct KotlinNamespace {
        internal unsafe partial struct RootNamespace {
            internal unsafe partial struct ComNamespace {
                internal unsafe partial struct DordetorNamespace {
                    internal unsafe partial struct GalbevanNamespace {
                        internal unsafe partial struct ModelsNamespace {
                            internal unsafe partial struct RfiNamespace {
                                internal unsafe partial struct RfiEnumsNamespace {
                                    internal unsafe partial struct RfiCategoryVTable {
                                        /// <summary>
                                        /// Holds the single Get pointer for the Other entry of
                                        /// RfiCategory. The struct is one nint, so it takes 8 bytes
                                        /// in a 64-bit process and 4 in a 32-bit one. Adding a
                                        /// field here would shift every later member of any struct
                                        /// that embeds it.
                                        /// </summary>
                                        internal unsafe struct OtherNamespace {
                                            /// <summary>
                                            /// The marshaller reads this attribute when it wraps
                                            /// getPtr, so the native function is called with the
                                            /// Cdecl convention. Without the attribute it would use
                                            /// the platform default, which on 32-bit Windows is not
                                            /// Cdecl.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCategory__Internal Func_Get();
                                            /// <summary>
                                            /// This is the only field, so it sits at offset 0 of
                                            /// the struct; Get is the only reader.
                                            /// </summary>
                                            private nint getPtr;
                                            public Func_Get Get {
                                                // The delegate is built from the stored address on
                                                // each read. A zero getPtr makes
                                                // GetDelegateForFunctionPointer throw
                                                // ArgumentNullException here, before any native call
                                                // happens.
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Same shape as OtherNamespace, for RfiCategory's
                                        /// Unspecified entry. RfiCostImpactVTable declares its own
                                        /// UnspecifiedNamespace, and the two are distinct types
                                        /// because they are nested in different structs.
                                        /// </summary>
                                        internal unsafe struct UnspecifiedNamespace {
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCategory__Internal Func_Get();
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Serializer table for RfiCategory: six consecutive
                                        /// pointers, 48 bytes on 64-bit. Only the parameterless
                                        /// Instance and Type need no prior handle; the other four
                                        /// expect the serializer handle as thiz.
                                        /// </summary>
                                        internal unsafe struct SerializerVTable {
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCategorySerializer__Internal Func_Instance();
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Takes the serializer handle and returns a descriptor
                                            /// handle without further arguments, so the result
                                            /// depends only on which serializer is passed.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiCategorySerializer__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiCategorySerializer__Internal thiz);
                                            /// <summary>
                                            /// Reads a value through the decoder handle and returns
                                            /// it as a category handle. Serialize below is the
                                            /// reverse: it writes value through the encoder and
                                            /// returns nothing.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCategory__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiCategorySerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiCategorySerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiCategory__Internal value);
                                            /// <summary>
                                            /// Field order is typePtr, instancePtr,
                                            /// get_DescriptorPtr, childSerializersPtr,
                                            /// deserializePtr, serializePtr, which gives offsets 0,
                                            /// 8, 16, 24, 32 and 40 on 64-bit. Func_Instance is
                                            /// declared before Func_Type above, but only this field
                                            /// order decides the offsets.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;
                                            /// <summary>
                                            /// Unlike the other entries, Type yields a raw nint
                                            /// rather than a typed handle struct, so callers get no
                                            /// type check on what it returns.
                                            /// </summary>
                                            public Func_Type Type {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                            public Func_Instance Instance {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                            public Func_Get_Descriptor Get_Descriptor {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                            public Func_ChildSerializers ChildSerializers {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            }
                                            public Func_Deserialize Deserialize {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            }
                                            public Func_Serialize Serialize {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Companion table for RfiCategory: four pointers, 32 bytes
                                        /// on 64-bit. Instance and Type take no arguments, while
                                        /// Serializer and Values need the companion handle as thiz.
                                        /// </summary>
                                        internal unsafe struct CompanionVTable {
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCategoryCompanion__Internal Func_Instance();
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Returns a handle of the general
                                            /// KotlinxSerializationKSerializer__Internal type,
                                            /// whereas SerializerVTable.Instance returns the
                                            /// concrete RfiCategory serializer type.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiCategoryCompanion__Internal thiz);
                                            /// <summary>
                                            /// Returns a list handle. Nothing here checks its
                                            /// length or element order; those come entirely from
                                            /// the native function.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Values(ModelsRfiRfiEnumsRfiCategoryCompanion__Internal thiz);
                                            /// <summary>
                                            /// Offsets are 0, 8, 16 and 24 on 64-bit, in the order
                                            /// typePtr, instancePtr, serializerPtr, valuesPtr.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;
                                            private nint valuesPtr;
                                            public Func_Type Type {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                            public Func_Instance Instance {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                            public Func_Serializer Serializer {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                            public Func_Values Values {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Values>(valuesPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Each nested table declares its own Func_Type, which
                                        /// hides this one inside that table. All of them share one
                                        /// signature, a Cdecl function with no arguments returning
                                        /// nint.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// RfiCostImpact table laid out as one pointer followed by six
                                    /// embedded structs. On 64-bit that is 1 + 4×1 + 6 + 4 = 15
                                    /// pointers, or 120 bytes, so any change to an embedded
                                    /// struct's size moves everything after it.
                                    /// </summary>
                                    internal unsafe struct RfiCostImpactVTable {
                                        /// <summary>
                                        /// Sits at offset 0 and is read only by the Type property
                                        /// below.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// yes, no, unknown and unspecified are each a single-nint
                                        /// struct, so they occupy consecutive slots at offsets 8,
                                        /// 16, 24 and 32 on 64-bit.
                                        /// </summary>
                                        public YesNamespace yes;
                                        public NoNamespace no;
                                        public UnknownNamespace unknown;
                                        public UnspecifiedNamespace unspecified;
                                        /// <summary>
                                        /// serializer spans bytes 40 to 87 and companion spans 88
                                        /// to 119 on 64-bit. Inserting or reordering anything
                                        /// before these fields shifts both ranges.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// Func_Type here resolves to the delegate declared at the
                                        /// end of this struct, because the same-named delegates
                                        /// inside SerializerVTable and CompanionVTable are scoped
                                        /// to those structs.
                                        /// </summary>
                                        public Func_Type Type {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                        /// <summary>
                                        /// Four entry structs follow: Yes, No, Unknown and
                                        /// Unspecified. Each has the same one-pointer shape and
                                        /// returns ModelsRfiRfiEnumsRfiCostImpact__Internal.
                                        /// </summary>
                                        internal unsafe struct YesNamespace {
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCostImpact__Internal Func_Get();
                                            private nint getPtr;
                                            public Func_Get Get {
                                                // As with the RfiCategory entries, a zero getPtr
                                                // throws ArgumentNullException on this read rather
                                                // than calling into native code.
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                        internal unsafe struct NoNamespace {
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCostImpact__Internal Func_Get();
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                        internal unsafe struct UnknownNamespace {
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCostImpact__Internal Func_Get();
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                        internal unsafe struct UnspecifiedNamespace {
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCostImpact__Internal Func_Get();
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Mirrors the RfiCategory serializer table, but every
                                        /// delegate uses RfiCostImpact handle types. A handle from
                                        /// one enum's table therefore fails to compile when passed
                                        /// to the other's delegates.
                                        /// </summary>
                                        internal unsafe struct SerializerVTable {
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCostImpactSerializer__Internal Func_Instance();
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Takes the RfiCostImpact serializer handle as thiz
                                            /// and returns its descriptor handle.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiCostImpactSerializer__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiCostImpactSerializer__Internal thiz);
                                            /// <summary>
                                            /// Decodes through the decoder handle into an
                                            /// RfiCostImpact handle. Serialize encodes value
                                            /// through the encoder and returns nothing, so any
                                            /// failure on the native side has no return value to
                                            /// report it here.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCostImpact__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiCostImpactSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiCostImpactSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiCostImpact__Internal value);
                                            /// <summary>
                                            /// Relative offsets are 0 to 40 in steps of 8 on
                                            /// 64-bit, in this order. Inside RfiCostImpactVTable
                                            /// they become 40 to 80, because the table starts after
                                            /// the type pointer and four entry slots.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;
                                            public Func_Type Type {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                            public Func_Instance Instance {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                            public Func_Get_Descriptor Get_Descriptor {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                            public Func_ChildSerializers ChildSerializers {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            }
                                            public Func_Deserialize Deserialize {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            }
                                            public Func_Serialize Serialize {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Companion table for RfiCostImpact, with the same
                                        /// four-pointer layout as RfiCategory's companion but
                                        /// RfiCostImpact handle types.
                                        /// </summary>
                                        internal unsafe struct CompanionVTable {
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCostImpactCompanion__Internal Func_Instance();
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Returns the general KSerializer handle type, unlike
                                            /// SerializerVTable.Instance, which returns the
                                            /// concrete RfiCostImpact serializer handle.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiCostImpactCompanion__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Values(ModelsRfiRfiEnumsRfiCostImpactCompanion__Internal thiz);
                                            /// <summary>
                                            /// Within RfiCostImpactVTable these four fields land at
                                            /// offsets 88, 96, 104 and 112 on 64-bit, ending the
                                            /// 120-byte table.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;
                                            private nint valuesPtr;
                                            public Func_Type Type {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                            /// <summary>
                                            /// Instance takes no arguments, so it is the way to get
                                            /// a companion handle to pass as thiz to Serializer and
                                            /// Values in this file.
                                            /// </summary>
                                            public Func_Instance Instance {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                            public Func_Serializer Serializer {
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                            public Func_Values Values {
                                                // Returns a list handle whose contents are set
                                                // entirely by the native function; this wrapper
                                                // neither counts nor checks the entries.
                                                get => Marshal.GetDelegateForFunctionPointer<Func_Values>(valuesPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Used by this struct's own Type property. It matches the
                                        /// nested Func_Type declarations in signature, but it is a
                                        /// separate delegate type, so instances of one are not
                                        /// assignable to another.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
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
