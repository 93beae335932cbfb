namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct NetworkNamespace
                            {
                                internal unsafe partial struct HTTPResponseDataVTable
                                {
                                    /// <summary>
                                    /// Cdecl must match the calling convention of the native
                                    /// export; a mismatch corrupts the stack on platforms where
                                    /// Cdecl and StdCall differ. The returned IntPtr is a raw
                                    /// native handle whose lifetime this delegate does not manage.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_Type();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
