/*
 * Holds the native entry points for ModelType as nested structs of raw function pointers: a type
 * function, two no-argument getters named revit and unknown that each return a ModelType handle, a
 * serializer table and a companion table. Each private IntPtr is exposed through a property that
 * turns it into a Cdecl delegate when read, so nothing runs until a caller invokes the returned
 * delegate. The serializer and companion tables each have an Instance function that returns the
 * handle their other functions take as thiz, so a caller must call Instance first. Because the
 * nested structs are fields, their pointers lie inline in one block, in field declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct BimModelsNamespace {
                                internal partial struct ModelsNamespace {
                                    /// <summary>
                                    /// Under the default sequential layout of C# structs, this
                                    /// struct is twelve pointers in a row: typePtr, revit, unknown,
                                    /// six serializer pointers, then three companion pointers. In a
                                    /// 64-bit process, revit sits at offset 8, unknown at 16,
                                    /// serializer at 24 and companion at 72, for 96 bytes in all.
                                    /// Reordering any field, including those inside the nested
                                    /// structs, shifts every later offset.
                                    /// </summary>
                                    internal unsafe struct ModelTypeVTable {
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Converts typePtr into this struct's own Func_Type on
                                        /// each read. The delegate returns an IntPtr that the
                                        /// caller has to interpret, and a zero typePtr makes the
                                        /// conversion throw ArgumentNullException.
                                        /// </summary>
                                        public unsafe Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        public RevitNamespace revit;

                                        public UnknownNamespace unknown;

                                        public SerializerVTable serializer;

                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Wraps one pointer; its Get takes no arguments and
                                        /// returns a ModelType handle, so it needs no prior
                                        /// Instance call.
                                        /// </summary>
                                        internal unsafe struct RevitNamespace {
                                            private IntPtr getPtr;
                                            public unsafe Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate BimModelsModelsModelType__Internal Func_Get();

                                        }

                                        /// <summary>
                                        /// Has the same shape as RevitNamespace but is declared on
                                        /// its own, so its Func_Get is a distinct delegate type,
                                        /// and a delegate of one type cannot be assigned to a
                                        /// variable of the other.
                                        /// </summary>
                                        internal unsafe struct UnknownNamespace {
                                            private IntPtr getPtr;
                                            public unsafe Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate BimModelsModelsModelType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Its six pointers are stored in the order type, instance,
                                        /// descriptor, child serializers, deserialize, serialize.
                                        /// This field order, not the alphabetical order of the
                                        /// delegates below, fixes their positions.
                                        /// </summary>
                                        internal unsafe struct SerializerVTable {
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr get_DescriptorPtr;

                                            private IntPtr childSerializersPtr;

                                            private IntPtr deserializePtr;

                                            private IntPtr serializePtr;

                                            public unsafe Func_Type Type {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Instance takes no arguments and returns the
                                            /// serializer handle that Get_Descriptor,
                                            /// ChildSerializers, Deserialize and Serialize all
                                            /// expect as thiz.
                                            /// </summary>
                                            public unsafe Func_Instance Instance {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a SerialDescriptor handle for the serializer
                                            /// handle passed in.
                                            /// </summary>
                                            public unsafe Func_Get_Descriptor Get_Descriptor {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            public unsafe Func_ChildSerializers ChildSerializers {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            public unsafe Func_Deserialize Deserialize {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            public unsafe Func_Serialize Serialize {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a KotlinArray handle rather than a managed
                                            /// array, so the marshaller copies no elements.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(BimModelsModelsModelTypeSerializer__Internal thiz);
                                            /// <summary>
                                            /// Deserialize takes a serializer handle and a decoder
                                            /// handle and returns a ModelType handle. Serialize
                                            /// pairs with it: it takes an encoder handle and a
                                            /// ModelType value and returns void.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate BimModelsModelsModelType__Internal Func_Deserialize(BimModelsModelsModelTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(BimModelsModelsModelTypeSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate BimModelsModelsModelTypeSerializer__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(BimModelsModelsModelTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, BimModelsModelsModelType__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Holds three pointers: Instance returns the companion
                                        /// handle, and Serializer takes that handle and returns a
                                        /// KSerializer handle, so the serializer is reached by
                                        /// calling Instance and then Serializer.
                                        /// </summary>
                                        internal unsafe struct CompanionVTable {
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr serializerPtr;

                                            public unsafe Func_Type Type {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            public unsafe Func_Instance Instance {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            public unsafe Func_Serializer Serializer {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate BimModelsModelsModelTypeCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(BimModelsModelsModelTypeCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Func_Type is declared here and again inside
                                        /// SerializerVTable and CompanionVTable. The three are
                                        /// separate delegate types with the same signature, and
                                        /// each Type property resolves to the one in its own
                                        /// struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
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
