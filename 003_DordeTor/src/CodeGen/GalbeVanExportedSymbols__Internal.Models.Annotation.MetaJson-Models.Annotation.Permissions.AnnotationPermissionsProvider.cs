/*
 * Lays out tables of native function pointers as structs whose field order matches the table's
 * slots, and turns each slot into a callable managed delegate when it is read. Each table keeps
 * its raw pointers in private IntPtr fields, and a public property wraps the matching pointer with
 * Marshal.GetDelegateForFunctionPointer, using a Cdecl delegate type declared beside it. Nested
 * single-pointer structs are embedded by value, so a parent table and its entries share one
 * contiguous run of slots. Delegates without a receiver return handles directly, while those
 * taking a thiz argument need a handle that one of those receiver-free getters must supply first.
 */
using System.Runtime.InteropServices;


namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct AnnotationNamespace {
                                    internal partial struct MetaJsonVTable {
                                        /// <summary>
                                        /// Takes the meta-JSON handle by value as an explicit
                                        /// receiver and returns a raw pointer; nothing in this
                                        /// struct converts that pointer, so the caller must
                                        /// interpret it and decide how long it stays valid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsAnnotationMetaJson__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver and returns a raw pointer, the same
                                        /// shape as the other Func_Type delegates here, but as a
                                        /// separate nested type it cannot be used in place of them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Seventeen pointer slots in a row under the default
                                    /// sequential layout: typePtr, seven one-pointer entry structs,
                                    /// six serializer slots and three companion slots. On a 64-bit
                                    /// process that puts document at byte 8, acc_Document at 56,
                                    /// serializer at 64 and companion at 112, for 136 bytes in all;
                                    /// inserting, removing or reordering any field shifts every
                                    /// later offset.
                                    /// </summary>
                                    internal struct SurfaceTypeVTable {
                                        /// <summary>
                                        /// Slot zero, read only through the Type property further
                                        /// down; it must stay first for the offsets above to hold.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Each entry struct wraps one pointer whose Get takes no
                                        /// arguments and returns a surface-type handle; the seven
                                        /// entries differ only by position, so which native getter
                                        /// runs depends entirely on which field is read.
                                        /// </summary>
                                        public SurfaceTypeVTable.DocumentNamespace document;
                                        public SurfaceTypeVTable.PhotoNamespace photo;
                                        public SurfaceTypeVTable.SheetNamespace sheet;
                                        public SurfaceTypeVTable.JobOutputNamespace job_Output;
                                        public SurfaceTypeVTable.Bim360SheetNamespace bim360_Sheet;
                                        public SurfaceTypeVTable.AccSheetNamespace acc_Sheet;
                                        public SurfaceTypeVTable.AccDocumentNamespace acc_Document;
                                        /// <summary>
                                        /// Embedded by value, so its six pointers occupy the slots
                                        /// directly after acc_Document instead of being reached
                                        /// through a further pointer.
                                        /// </summary>
                                        public SurfaceTypeVTable.SerializerVTable serializer;
                                        /// <summary>
                                        /// Last three slots of the table, starting at byte 112 on a
                                        /// 64-bit process.
                                        /// </summary>
                                        public SurfaceTypeVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// Calls Marshal.GetDelegateForFunctionPointer on every
                                        /// access instead of caching; that call throws
                                        /// ArgumentNullException for a zero pointer, so a table
                                        /// that was never filled fails here, when the property is
                                        /// read, not later when the delegate is invoked.
                                        /// </summary>
                                        public SurfaceTypeVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.Func_Type>(typePtr);
                                        /// <summary>
                                        /// One pointer wide, which is what lets it sit inline as a
                                        /// single slot of the parent table.
                                        /// </summary>
                                        internal struct DocumentNamespace {
                                            private System.IntPtr getPtr;
                                            /// <summary>
                                            /// Builds the delegate from getPtr on each read; hold
                                            /// the result if the getter is called repeatedly.
                                            /// </summary>
                                            public SurfaceTypeVTable.DocumentNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.DocumentNamespace.Func_Get>(getPtr);
                                            /// <summary>
                                            /// Declared inside each entry struct, so the seven
                                            /// Func_Get types are distinct even though their
                                            /// signatures match, and a delegate made for one cannot
                                            /// be assigned to another's type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceType__Internal Func_Get();
                                        }
                                        internal struct PhotoNamespace {
                                            private System.IntPtr getPtr;
                                            public SurfaceTypeVTable.PhotoNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.PhotoNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceType__Internal Func_Get();
                                        }
                                        internal struct SheetNamespace {
                                            private System.IntPtr getPtr;
                                            public SurfaceTypeVTable.SheetNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.SheetNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Fourth entry, at byte 32 on a 64-bit process.
                                        /// </summary>
                                        internal struct JobOutputNamespace {
                                            private System.IntPtr getPtr;
                                            public SurfaceTypeVTable.JobOutputNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.JobOutputNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Fifth entry, at byte 40 on a 64-bit process.
                                        /// </summary>
                                        internal struct Bim360SheetNamespace {
                                            private System.IntPtr getPtr;
                                            public SurfaceTypeVTable.Bim360SheetNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.Bim360SheetNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Sixth entry, at byte 48 on a 64-bit process.
                                        /// </summary>
                                        internal struct AccSheetNamespace {
                                            private System.IntPtr getPtr;
                                            public SurfaceTypeVTable.AccSheetNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.AccSheetNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Seventh entry and the last single-pointer slot before
                                        /// the serializer block, at byte 56 on a 64-bit process.
                                        /// </summary>
                                        internal struct AccDocumentNamespace {
                                            private System.IntPtr getPtr;
                                            public SurfaceTypeVTable.AccDocumentNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.AccDocumentNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Six slots in the order type, instance, descriptor, child
                                        /// serializers, deserialize, serialize; the properties
                                        /// follow that order but the delegate declarations below do
                                        /// not, and only the field order fixes the layout.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Its delegate takes no receiver and yields the
                                            /// serializer handle that the descriptor,
                                            /// child-serializer, deserialize and serialize
                                            /// delegates all take as thiz, so it has to be invoked
                                            /// before any of them.
                                            /// </summary>
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_DescriptorPtr;
                                            private System.IntPtr childSerializersPtr;
                                            private System.IntPtr deserializePtr;
                                            private System.IntPtr serializePtr;
                                            /// <summary>
                                            /// Each property here maps one private slot to its own
                                            /// delegate type; pairing a pointer with the wrong type
                                            /// is not caught when the delegate is created, only
                                            /// when it is called.
                                            /// </summary>
                                            public SurfaceTypeVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.SerializerVTable.Func_Type>(typePtr);
                                            public SurfaceTypeVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.SerializerVTable.Func_Instance>(instancePtr);
                                            public SurfaceTypeVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                            public SurfaceTypeVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                            public SurfaceTypeVTable.SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                            public SurfaceTypeVTable.SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                            /// <summary>
                                            /// Returns a single array handle rather than a managed
                                            /// array, so reading its elements goes through whatever
                                            /// accessors that handle type offers.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsAnnotationSurfaceTypeSerializer__Internal thiz);
                                            /// <summary>
                                            /// Reads one surface-type value out of the decoder
                                            /// handle; the serializer handle obtained from Instance
                                            /// must be passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceType__Internal Func_Deserialize(ModelsAnnotationSurfaceTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Takes the same serializer receiver and returns a
                                            /// descriptor handle by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsAnnotationSurfaceTypeSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceTypeSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Returns void, so any output is produced only through
                                            /// the encoder handle passed in, alongside the value
                                            /// handle being written.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsAnnotationSurfaceTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsAnnotationSurfaceType__Internal value);
                                            /// <summary>
                                            /// Receiver-free, like Instance, so it can be called
                                            /// without obtaining a serializer handle first.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Three slots closing SurfaceTypeVTable; Instance returns
                                        /// the companion handle that Serializer needs as its
                                        /// receiver, and Serializer returns a general KSerializer
                                        /// handle rather than the surface-type serializer handle
                                        /// used in SerializerVTable.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr serializerPtr;
                                            public SurfaceTypeVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.CompanionVTable.Func_Type>(typePtr);
                                            /// <summary>
                                            /// Invoke this first and pass its result to Serializer,
                                            /// since that delegate's only parameter is the
                                            /// companion receiver.
                                            /// </summary>
                                            public SurfaceTypeVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.CompanionVTable.Func_Instance>(instancePtr);
                                            public SurfaceTypeVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<SurfaceTypeVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationSurfaceTypeCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsAnnotationSurfaceTypeCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Belongs to SurfaceTypeVTable itself and backs its Type
                                        /// property; the nested tables each declare their own
                                        /// Func_Type with the same signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }
                                    internal partial struct PermissionsNamespace {
                                        /// <summary>
                                        /// Four tables embedded by value in this order, so
                                        /// annotationAction's seven slots come first and each later
                                        /// table begins where the previous one ends; reordering
                                        /// these fields changes where every later table is read
                                        /// from.
                                        /// </summary>
                                        public PermissionsNamespace.AnnotationActionVTable annotationAction;
                                        public PermissionsNamespace.AnnotationPermissionsProviderVTable annotationPermissionsProvider;
                                        public PermissionsNamespace.BasicAnnotationPermissionsProviderVTable basicAnnotationPermissionsProvider;
                                        public PermissionsNamespace.PermissionsAnnotationTransformerVTable permissionsAnnotationTransformer;
                                        /// <summary>
                                        /// Seven slots: typePtr followed by six one-pointer action
                                        /// entries, 56 bytes on a 64-bit process, with view at byte
                                        /// 8 and publish at byte 48.
                                        /// </summary>
                                        internal struct AnnotationActionVTable {
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Each action entry's Get takes no arguments and
                                            /// returns an action handle, so picking an action is
                                            /// purely a matter of which field is read.
                                            /// </summary>
                                            public AnnotationActionVTable.ViewNamespace view;
                                            public AnnotationActionVTable.EditNamespace edit;
                                            public AnnotationActionVTable.MoveNamespace move;
                                            public AnnotationActionVTable.ResizeNamespace resize;
                                            public AnnotationActionVTable.DeleteNamespace delete;
                                            public AnnotationActionVTable.PublishNamespace publish;
                                            /// <summary>
                                            /// Same on-demand wrapping as the other Type
                                            /// properties; a zero typePtr makes this getter throw.
                                            /// </summary>
                                            public AnnotationActionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<AnnotationActionVTable.Func_Type>(typePtr);
                                            /// <summary>
                                            /// One pointer wide, filling exactly one slot of the
                                            /// action table.
                                            /// </summary>
                                            internal struct ViewNamespace {
                                                private System.IntPtr getPtr;
                                                public AnnotationActionVTable.ViewNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<AnnotationActionVTable.ViewNamespace.Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAnnotationPermissionsAnnotationAction__Internal Func_Get();
                                            }
                                            internal struct EditNamespace {
                                                private System.IntPtr getPtr;
                                                public AnnotationActionVTable.EditNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<AnnotationActionVTable.EditNamespace.Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAnnotationPermissionsAnnotationAction__Internal Func_Get();
                                            }
                                            internal struct MoveNamespace {
                                                private System.IntPtr getPtr;
                                                public AnnotationActionVTable.MoveNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<AnnotationActionVTable.MoveNamespace.Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAnnotationPermissionsAnnotationAction__Internal Func_Get();
                                            }
                                            internal struct ResizeNamespace {
                                                private System.IntPtr getPtr;
                                                public AnnotationActionVTable.ResizeNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<AnnotationActionVTable.ResizeNamespace.Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAnnotationPermissionsAnnotationAction__Internal Func_Get();
                                            }
                                            internal struct DeleteNamespace {
                                                private System.IntPtr getPtr;
                                                public AnnotationActionVTable.DeleteNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<AnnotationActionVTable.DeleteNamespace.Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAnnotationPermissionsAnnotationAction__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Last action entry; nothing follows it inside
                                            /// AnnotationActionVTable, so the next table's slots
                                            /// begin right after it.
                                            /// </summary>
                                            internal struct PublishNamespace {
                                                private System.IntPtr getPtr;
                                                public AnnotationActionVTable.PublishNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<AnnotationActionVTable.PublishNamespace.Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAnnotationPermissionsAnnotationAction__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Backs this table's Type property; like the others,
                                            /// it returns a raw pointer that the caller must
                                            /// interpret.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        internal partial struct AnnotationPermissionsProviderVTable {
                                            /// <summary>
                                            /// The three fields fix this table's slots in the order
                                            /// type, canPerform, userCanPerform, and all of them
                                            /// count toward its size and offsets whether or not a
                                            /// property here reads them, so keep that order when
                                            /// editing.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr canPerformPtr;
                                            private System.IntPtr userCanPerformPtr;
                                            /// <summary>
                                            /// Wraps slot zero with the Func_Type declared for this
                                            /// table; an unset pointer throws on access.
                                            /// </summary>
                                            public AnnotationPermissionsProviderVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<AnnotationPermissionsProviderVTable.Func_Type>(typePtr);
                                            /// <summary>
                                            /// Wraps the second slot; Func_CanPerform has to match
                                            /// the native signature exactly, because
                                            /// GetDelegateForFunctionPointer does not check the
                                            /// signature and a mismatch shows up only when the
                                            /// delegate is invoked.
                                            /// </summary>
                                            public AnnotationPermissionsProviderVTable.Func_CanPerform CanPerform => Marshal.GetDelegateForFunctionPointer<AnnotationPermissionsProviderVTable.Func_CanPerform>(canPerformPtr);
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
