/*
 * Binds the native AppBuildFlags entry points to .NET delegates. They build an instance from a set
 * of enabled flags, copy it with a new set, ask whether one BuildFlag is on, and run the equals,
 * hash and to-string calls. Seven private nint fields hold the function addresses in table order,
 * and each public property converts its field into a Cdecl delegate whenever it is read. Callers
 * pass the instance explicitly as thiz, and bool results cross the boundary as one byte.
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
                            internal unsafe partial struct AppBuildFlagsVTable {
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// Has no thiz, so it creates an instance directly from the
                                /// enabledBuildFlags set.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AppBuildFlags__Internal Func_AppBuildFlags(KotlinCollectionsSet__Internal enabledBuildFlags);
                                public Func_AppBuildFlags AppBuildFlags => Marshal.GetDelegateForFunctionPointer<Func_AppBuildFlags>(appBuildFlagsPtr);
                                /// <summary>
                                /// Returns an AppBuildFlags__Internal produced from thiz and the
                                /// replacement enabledBuildFlags set.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AppBuildFlags__Internal Func_Copy(AppBuildFlags__Internal thiz, KotlinCollectionsSet__Internal enabledBuildFlags);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                /// <summary>
                                /// Other is typed KotlinAny__Internal, so thiz can be compared
                                /// against any native object.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AppBuildFlags__Internal thiz, KotlinAny__Internal other);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                /// <summary>
                                /// The hash arrives as a 32-bit int computed on the native side
                                /// from thiz.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(AppBuildFlags__Internal thiz);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                /// <summary>
                                /// U1 marshalling reads the answer as one byte: 0 is false, and 1
                                /// or any other non-zero byte is true.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_IsEnabled(AppBuildFlags__Internal thiz, BuildFlag__Internal buildFlag);
                                public Func_IsEnabled IsEnabled => Marshal.GetDelegateForFunctionPointer<Func_IsEnabled>(isEnabledPtr);
                                /// <summary>
                                /// The text arrives as a raw IntPtr. The marshaller neither
                                /// converts nor frees it.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_ToString(AppBuildFlags__Internal thiz);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                /// <summary>
                                /// Sequential layout makes declaration order the slot order. On
                                /// 64-bit, typePtr is at +0, appBuildFlagsPtr +8, copyPtr +16,
                                /// equalsPtr +24, hashCodePtr +32, isEnabledPtr +40 and toStringPtr
                                /// +48. Inserting or moving a field would send every later property
                                /// to the wrong native function.
                                /// </summary>
                                private nint typePtr;
                                private nint appBuildFlagsPtr;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint hashCodePtr;
                                private nint isEnabledPtr;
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
