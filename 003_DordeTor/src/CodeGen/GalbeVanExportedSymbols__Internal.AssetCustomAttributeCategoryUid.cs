/*
 * Maps the AssetCustomAttributeCategoryUid function table as eight private nint fields, one per
 * native address in slot order. The Type property turns the first of them into a Cdecl delegate
 * each time it is read.
 */
using System;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;
#pragma warning disable CS0109
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe partial struct AssetCustomAttributeCategoryUidVTable {
                                /// <summary>
                                /// Throws if typePtr is still zero, so the table must be filled
                                /// before Type is read.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// Sequential layout ties each field to its native slot. With
                                /// 8-byte nint, toStringPtr lies 56 bytes after typePtr, so the
                                /// order must not change.
                                /// </summary>
                                private nint typePtr;
                                private nint assetCustomAttributeCategoryUidPtr;
                                private nint assetCustomAttributeCategoryUid_Ptr;
                                private nint get_UidStringPtr;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore CS0109
