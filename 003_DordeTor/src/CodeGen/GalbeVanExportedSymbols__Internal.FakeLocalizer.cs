/*
 * Gives the FakeLocalizer function table its Cdecl delegate types and a Get property. Get turns
 * the stored getPtr function pointer into a callable Func_Get delegate, which Marshal builds anew
 * on every read. Func_Get takes the receiver and a LocalizedString__Internal id and returns a raw
 * IntPtr.
 */
using System;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe partial struct FakeLocalizerVTable {
                  internal Func_Get Get {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                    }
                  }
                /// <summary>
                /// Cdecl must match how the native function cleans up its stack, and a mismatched
                /// convention corrupts the call.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Get(FakeLocalizer__Internal thiz, LocalizedString__Internal id);

                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate FakeLocalizer__Internal Func_Instance();
                            }
                        }
                    }
                }
            }
        }
    }
}
