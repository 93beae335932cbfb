/*
 * Turns three native function pointers into Cdecl delegates. One returns a pointer-sized type
 * value, one reads the AppBuildFlags__Internal of a context, and one runs the anonymous
 * feature-flag sync and reports back as SyncDownloadSyncError__Internal. The three private nint
 * fields hold the addresses, and each property wraps its field anew on every read.
 */
using System;
using System.Runtime.InteropServices;
using DordeTor;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;
#pragma warning disable CS0109
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe partial struct AnonymousContextVTable {
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AppBuildFlags__Internal Func_Get_AppBuildFlags(AnonymousContext__Internal thiz);
                                public Func_Get_AppBuildFlags Get_AppBuildFlags => Marshal.GetDelegateForFunctionPointer<Func_Get_AppBuildFlags>(get_AppBuildFlagsPtr);
                                /// <summary>
                                /// Called with the context as thiz. Its
                                /// SyncDownloadSyncError__Internal return is the only channel the
                                /// delegate declares for the outcome of the sync.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate SyncDownloadSyncError__Internal Func_SyncAnonymousFeatureFlags(AnonymousContext__Internal thiz);
                                public Func_SyncAnonymousFeatureFlags SyncAnonymousFeatureFlags => Marshal.GetDelegateForFunctionPointer<Func_SyncAnonymousFeatureFlags>(syncAnonymousFeatureFlagsPtr);
                                /// <summary>
                                /// The struct is laid out sequentially in declaration order, so
                                /// these three fields must keep the native table's slot order. With
                                /// 8-byte pointers, syncAnonymousFeatureFlagsPtr starts 16 bytes
                                /// after typePtr.
                                /// </summary>
                                private nint typePtr;
                                private nint get_AppBuildFlagsPtr;
                                private nint syncAnonymousFeatureFlagsPtr;
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore CS0109
