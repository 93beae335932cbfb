/*
 * Maps a native table of function pointers for the download-status type onto a managed struct,
 * turning its raw nint slots into callable delegates when needed. The top-level slots give the
 * type query, the status-class lookup and the coalescing of two statuses. Nine nested structs each
 * hold one parameterless getter that returns a status value. Two more nested tables expose the
 * serializer and the companion. Each property calls Marshal.GetDelegateForFunctionPointer on its
 * slot when read, so the slots must hold valid pointers first. Calls chain through handles: an
 * Instance getter yields the thiz that the other serializer or companion calls need.
 */
using System;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryDownloadStatusVTable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace;

namespace CodeGen {
    // VTable call signatures for BinaryDataBinaryDownloadStatusVTable
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct BinaryDataNamespace {
                                    internal unsafe partial struct BinaryDownloadStatusVTable {
                                        /// <summary>
                                        /// The three raw pointers come first and the nested structs
                                        /// follow inline in declaration order. Each field's offset
                                        /// therefore depends on every field above it, and
                                        /// inserting, removing or reordering a field shifts every
                                        /// later slot.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint get_StatusClassPtr;
                                        private nint coalescedWithPtr;
                                        /// <summary>
                                        /// These nine fields are one-pointer structs embedded by
                                        /// value, not references. Together they take up nine
                                        /// consecutive pointer-sized slots directly after
                                        /// coalescedWithPtr.
                                        /// </summary>
                                        public PendingNamespace pending;
                                        public DownloadingNamespace downloading;
                                        public FailedNamespace failed;
                                        public SuccessNamespace success;
                                        public CanceledNamespace canceled;
                                        public MissingNamespace missing;
                                        public PostprocessingNamespace postprocessing;
                                        public DisabledNamespace disabled;
                                        public PermanentlyFailedNamespace permanently_Failed;
                                        /// <summary>
                                        /// The serializer table is embedded whole: its six pointers
                                        /// sit inline between permanently_Failed and the
                                        /// companion's three pointers.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Each read of a property converts the stored pointer into
                                        /// a delegate. If the pointer is zero,
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException at that point, before any delegate
                                        /// exists.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Get_StatusClass Get_StatusClass => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusClass>(get_StatusClassPtr);
                                        public Func_CoalescedWith CoalescedWith => Marshal.GetDelegateForFunctionPointer<Func_CoalescedWith>(coalescedWithPtr);

                                        /// <summary>
                                        /// Wraps one getter pointer, and the same shape repeats for
                                        /// each named status below. Each nested struct declares its
                                        /// own Func_Get, so these delegate types are distinct and
                                        /// can't be assigned to one another, even though their
                                        /// signatures match.
                                        /// </summary>
                                        internal struct PendingNamespace {
                                            private nint getPtr;
                                            /// <summary>
                                            /// Get takes no argument, so it returns a status handle
                                            /// without needing an existing status to call it on.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same one-slot layout as PendingNamespace, with its own
                                        /// separate Func_Get type.
                                        /// </summary>
                                        internal struct DownloadingNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// One pointer wide, like the other status getters; its
                                        /// place in the outer struct follows downloading.
                                        /// </summary>
                                        internal struct FailedNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Another one-slot getter struct; its Func_Get is again a
                                        /// separate nested type.
                                        /// </summary>
                                        internal struct SuccessNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get();
                                        }

                                        internal struct CanceledNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get();
                                        }

                                        internal struct MissingNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get();
                                        }

                                        internal struct PostprocessingNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get();
                                        }

                                        internal struct DisabledNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Last of the nine one-pointer getter structs. The field
                                        /// holding it, permanently_Failed, is followed directly by
                                        /// the serializer table.
                                        /// </summary>
                                        internal struct PermanentlyFailedNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Mirrors six pointers in the order type, instance,
                                        /// descriptor, child serializers, deserialize, serialize.
                                        /// This field order decides which pointer each property
                                        /// reads; the property order and the delegate order don't
                                        /// matter.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            private nint typePtr;
                                            /// <summary>
                                            /// Instance takes no argument and returns the
                                            /// serializer handle. Get_Descriptor, ChildSerializers,
                                            /// Deserialize and Serialize all need that handle as
                                            /// thiz, so Instance is called first.
                                            /// </summary>
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;

                                            /// <summary>
                                            /// Inside this struct, Func_Type means its own nested
                                            /// delegate, which hides the outer Func_Type of the
                                            /// same name. Both take no parameters and return nint.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Returns a Kotlin array handle of child serializers,
                                            /// not a managed array.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsBinaryDataBinaryDownloadStatusSerializer__Internal thiz);
                                            /// <summary>
                                            /// This is the decoding direction: a decoder handle
                                            /// goes in and a status handle comes out.
                                            /// Func_Serialize below does the reverse.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Deserialize(ModelsBinaryDataBinaryDownloadStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsBinaryDataBinaryDownloadStatusSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatusSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Writes value through encoder and returns void, so
                                            /// this signature gives the caller no success or
                                            /// failure code.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsBinaryDataBinaryDownloadStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsBinaryDataBinaryDownloadStatus__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Three slots in the order type, instance, serializer.
                                        /// Like the serializer table, it is embedded by value, here
                                        /// as the outer struct's last field.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            /// <summary>
                                            /// Instance needs no argument and returns the companion
                                            /// handle that Serializer takes as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadStatusCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Returns a generic KSerializer handle, not the
                                            /// concrete serializer handle type that
                                            /// SerializerVTable works with.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsBinaryDataBinaryDownloadStatusCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Combines two statuses, thiz and that, into one returned
                                        /// status handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_CoalescedWith(ModelsBinaryDataBinaryDownloadStatus__Internal thiz, ModelsBinaryDataBinaryDownloadStatus__Internal that);
                                        /// <summary>
                                        /// Takes a status as thiz and returns its status-class
                                        /// handle; it takes no other input.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryStatusClass__Internal Func_Get_StatusClass(ModelsBinaryDataBinaryDownloadStatus__Internal thiz);
                                        /// <summary>
                                        /// The outer Func_Type, used by the Type property near the
                                        /// top. It returns a raw nint and needs no instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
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
