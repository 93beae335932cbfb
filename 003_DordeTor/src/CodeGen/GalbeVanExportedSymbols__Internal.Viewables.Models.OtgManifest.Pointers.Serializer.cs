/*
 * Maps tables of native function pointers onto sequential struct fields and turns each pointer
 * into a callable managed delegate on demand. The outer table holds the entry points for the
 * manifest object, and its fields are followed inline by nested tables for its serializer, its
 * companion, its paths and two further types. A caller reads a property such as Get_Urn, gets a
 * delegate bound to the matching slot, and invokes it with the internal handle types declared
 * alongside. The private pointer fields are never assigned in this code, so they only get values
 * when the whole struct is filled at once. Their declaration order therefore fixes the position
 * each pointer is read from.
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
                            internal partial struct ViewablesNamespace {
                                internal partial struct ModelsNamespace {
                                    internal partial struct OtgManifestVTable {
                                        /// <summary>
                                        /// Each private nint is one slot of the table, and the
                                        /// fields are read in declaration order. Inserting,
                                        /// removing or reordering any field shifts every later
                                        /// slot, including all the embedded nested tables.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint otgManifestPtr;
                                        /// <summary>
                                        /// Holds a pointer separate from otgManifestPtr and is
                                        /// exposed through its own delegate type,
                                        /// Func_OtgManifest_. The two slots are not interchangeable
                                        /// even though their names differ only by the trailing
                                        /// underscore.
                                        /// </summary>
                                        private nint otgManifest_Ptr;
                                        private nint get_PathsPtr;
                                        private nint get_PropertyDatabaseManifestPtr;
                                        private nint get_UrnPtr;
                                        private nint get_VersionPtr;
                                        private nint get_ViewsPtr;
                                        /// <summary>
                                        /// component1 to component5 get no delegate accessor here,
                                        /// but each still takes up a slot. That keeps copyPtr and
                                        /// every later pointer at its correct position, so none of
                                        /// them can be removed without remapping the table.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// The nested tables are embedded by value, not referenced
                                        /// by pointer. Their pointers follow toStringPtr directly,
                                        /// in the order serializer, companion, paths,
                                        /// propertyDatabaseManifest, view.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;
                                        public PathsVTable paths;
                                        public PropertyDatabaseManifestVTable propertyDatabaseManifest;
                                        public ViewVTable view;
                                        /// <summary>
                                        /// Each access calls Marshal.GetDelegateForFunctionPointer,
                                        /// which throws if the slot holds zero. Read the property
                                        /// once and keep the delegate when calling it repeatedly.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_OtgManifest OtgManifest => Marshal.GetDelegateForFunctionPointer<Func_OtgManifest>(otgManifestPtr);
                                        public Func_OtgManifest_ OtgManifest_ => Marshal.GetDelegateForFunctionPointer<Func_OtgManifest_>(otgManifest_Ptr);
                                        public Func_Get_Paths Get_Paths => Marshal.GetDelegateForFunctionPointer<Func_Get_Paths>(get_PathsPtr);
                                        public Func_Get_PropertyDatabaseManifest Get_PropertyDatabaseManifest => Marshal.GetDelegateForFunctionPointer<Func_Get_PropertyDatabaseManifest>(get_PropertyDatabaseManifestPtr);
                                        public Func_Get_Urn Get_Urn => Marshal.GetDelegateForFunctionPointer<Func_Get_Urn>(get_UrnPtr);
                                        public Func_Get_Version Get_Version => Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                        public Func_Get_Views Get_Views => Marshal.GetDelegateForFunctionPointer<Func_Get_Views>(get_ViewsPtr);
                                        /// <summary>
                                        /// KotlinEquals, KotlinHashCode and KotlinToString are
                                        /// named that way so they do not clash with the Equals,
                                        /// GetHashCode and ToString that every struct inherits from
                                        /// object.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Groups the entry points of the manifest's serializer.
                                        /// The instance is obtained through Instance, and the other
                                        /// calls take that instance explicitly as thiz.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            /// <summary>
                                            /// Its six slots must keep this order because the
                                            /// table's fields are read sequentially, starting with
                                            /// typePtr.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;
                                            /// <summary>
                                            /// These accessors resolve to the delegate types
                                            /// declared inside this struct, not the outer ones with
                                            /// the same names. This is why Func_Type and the other
                                            /// names can be repeated at each level.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            /// <summary>
                                            /// Every delegate here is marked Cdecl, so each native
                                            /// function behind these slots is called with the cdecl
                                            /// convention, and arguments and returns cross as the
                                            /// plain handle structs shown.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Takes no arguments and returns the serializer handle
                                            /// that the following three delegates expect as their
                                            /// thiz argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOtgManifestSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Returns a descriptor handle for the serializer
                                            /// passed in. The call is made against whatever thiz is
                                            /// supplied, so it must be a handle obtained from
                                            /// Instance or an equivalent source.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ViewablesModelsOtgManifestSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ViewablesModelsOtgManifestSerializer__Internal thiz);
                                            /// <summary>
                                            /// Reads a manifest out of the given decoder handle and
                                            /// returns it as a new internal manifest handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOtgManifest__Internal Func_Deserialize(ViewablesModelsOtgManifestSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Returns nothing. Any output goes into the encoder
                                            /// handle, which receives the fields of value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ViewablesModelsOtgManifestSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ViewablesModelsOtgManifest__Internal value);
                                        }
                                        /// <summary>
                                        /// Groups the manifest's companion entry points: its type,
                                        /// its single instance, and a call that returns the
                                        /// serializer through the general KSerializer handle type.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// Unlike Instance in SerializerVTable, this returns a
                                            /// KSerializer handle, so the caller gets the
                                            /// serializer as the general interface type rather than
                                            /// as the manifest-specific serializer handle.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOtgManifestCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// The companion handle from Instance has to be passed
                                            /// back as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ViewablesModelsOtgManifestCompanion__Internal thiz);
                                        }
                                        internal partial struct PathsVTable {
                                            /// <summary>
                                            /// Has the same shape as the outer table: type, two
                                            /// separate slots for Paths and Paths_, four getters,
                                            /// placeholder component slots, copy, equality, hash
                                            /// and text, then the nested serializer and companion
                                            /// tables.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint pathsPtr;
                                            private nint paths_Ptr;
                                            private nint get_GlobalRootPtr;
                                            private nint get_GlobalShardingPtr;
                                            private nint get_SharedRootPtr;
                                            private nint get_VersionRootPtr;
                                            /// <summary>
                                            /// component1 to component4 have no accessors but
                                            /// reserve their slots, so copyPtr and the rest line
                                            /// up. There are four here against five in the outer
                                            /// table, so the two tables cannot share one layout.
                                            /// </summary>
                                            private nint component1;
                                            private nint component2;
                                            private nint component3;
                                            private nint component4;
                                            private nint copyPtr;
                                            private nint equalsPtr;
                                            private nint hashCodePtr;
                                            private nint toStringPtr;
                                            /// <summary>
                                            /// These are this struct's own nested SerializerVTable
                                            /// and CompanionVTable, distinct from the manifest's
                                            /// tables of the same names, and they sit inline after
                                            /// toStringPtr.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            public CompanionVTable companion;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Paths Paths => Marshal.GetDelegateForFunctionPointer<Func_Paths>(pathsPtr);
                                            public Func_Paths_ Paths_ => Marshal.GetDelegateForFunctionPointer<Func_Paths_>(paths_Ptr);
                                            public Func_Get_GlobalRoot Get_GlobalRoot => Marshal.GetDelegateForFunctionPointer<Func_Get_GlobalRoot>(get_GlobalRootPtr);
                                            public Func_Get_GlobalSharding Get_GlobalSharding => Marshal.GetDelegateForFunctionPointer<Func_Get_GlobalSharding>(get_GlobalShardingPtr);
                                            public Func_Get_SharedRoot Get_SharedRoot => Marshal.GetDelegateForFunctionPointer<Func_Get_SharedRoot>(get_SharedRootPtr);
                                            public Func_Get_VersionRoot Get_VersionRoot => Marshal.GetDelegateForFunctionPointer<Func_Get_VersionRoot>(get_VersionRootPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                            internal partial struct SerializerVTable {
                                                /// <summary>
                                                /// The field list matches the six slots of the
                                                /// manifest's serializer table. This declaration is
                                                /// partial, so the delegate types it names come from
                                                /// its other parts.
                                                /// </summary>
                                                private nint typePtr;
                                                private nint instancePtr;
                                                private nint get_DescriptorPtr;
                                                private nint childSerializersPtr;
                                                private nint deserializePtr;
                                                private nint serializePtr;
                                                /// <summary>
                                                /// As above, each property builds a fresh delegate
                                                /// from its slot on every read.
                                                /// </summary>
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                /// <summary>
                                                /// serializePtr still occupies the last slot even
                                                /// though this part exposes no accessor for it, so it
                                                /// must stay declared to keep the table's size.
                                                /// </summary>
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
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
