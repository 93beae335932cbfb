/*
 * Declares the native call signatures for the download-stats object: an equality test, getters for
 * a map and an integer total, a hash code, a string form and a type query. Every delegate uses the
 * C calling convention. All of them except Func_Type take the object handle as thiz, so the caller
 * needs an instance handle before calling any of those.
 */
using System;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryDownloadStatsVTable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace;

namespace CodeGen {
    // VTable call signatures for BinaryDataBinaryDownloadStatsVTable
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct BinaryDataNamespace {
                                    internal unsafe partial struct BinaryDownloadStatsVTable {
                                        /// <summary>
                                        /// The bool result is marshalled as one unsigned byte, so
                                        /// the native side must return zero or nonzero in a single
                                        /// byte, not a four-byte BOOL. The other parameter is a
                                        /// generic object handle, so any object kind can be passed
                                        /// in for comparison.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsBinaryDataBinaryDownloadStats__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The result is a map handle, not a managed collection,
                                        /// because this signature does no conversion to a .NET
                                        /// dictionary.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Stats(ModelsBinaryDataBinaryDownloadStats__Internal thiz);
                                        /// <summary>
                                        /// Returns the total as a plain 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_Total(ModelsBinaryDataBinaryDownloadStats__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsBinaryDataBinaryDownloadStats__Internal thiz);
                                        /// <summary>
                                        /// The string form comes back as a raw native-sized
                                        /// pointer. No string marshalling is declared here, so the
                                        /// caller must turn it into a managed string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsBinaryDataBinaryDownloadStats__Internal thiz);
                                        /// <summary>
                                        /// Takes no thiz, so it can be called before any instance
                                        /// exists.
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
