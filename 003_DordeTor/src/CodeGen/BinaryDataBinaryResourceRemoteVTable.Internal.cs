/*
 * Gives managed access to the native table for the remote-resource type. The table holds one type
 * query and two nested one-pointer structs, oss and pg, each with a parameterless getter that
 * returns a remote-resource handle. Pointers are kept as raw nint and become delegates only when a
 * property is read.
 */
using System;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryResourceRemoteVTable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace;

namespace CodeGen {
    // VTable call signatures for BinaryDataBinaryResourceRemoteVTable
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct BinaryDataNamespace {
                                    internal unsafe partial struct BinaryResourceRemoteVTable {
                                        /// <summary>
                                        /// typePtr comes first and the oss and pg structs follow
                                        /// inline by value, so the struct covers three consecutive
                                        /// pointer slots. Reordering the fields would make each
                                        /// property read a different pointer.
                                        /// </summary>
                                        private nint typePtr;
                                        public OssNamespace oss;
                                        public PgNamespace pg;

                                        /// <summary>
                                        /// Converted on every read. A zero typePtr makes
                                        /// Marshal.GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Holds one pointer. Get takes no argument, so it returns
                                        /// a remote-resource handle without needing an existing
                                        /// instance.
                                        /// </summary>
                                        internal struct OssNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryResourceRemote__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same layout as OssNamespace, but with its own nested
                                        /// Func_Get type. The two getters' delegates therefore
                                        /// can't be swapped for each other, even though their
                                        /// signatures are identical.
                                        /// </summary>
                                        internal struct PgNamespace {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryResourceRemote__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Takes no parameters and returns nint. Neither nested
                                        /// struct declares a Func_Type, so this is the only one in
                                        /// this struct.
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
