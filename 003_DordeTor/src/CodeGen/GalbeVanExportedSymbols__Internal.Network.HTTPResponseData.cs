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
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
