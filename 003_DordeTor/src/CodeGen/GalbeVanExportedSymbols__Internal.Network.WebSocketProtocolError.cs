/*
 * Holds two raw native addresses for a web-socket protocol error type as private IntPtr fields, in
 * declaration order typePtr then webSocketProtocolErrorPtr.
 */
namespace CodeGen
{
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
                                internal partial struct WebSocketProtocolErrorVTable
                                {
                                    private global::System.IntPtr typePtr;

                                    /// <summary>
                                    /// Comes after typePtr, so the two addresses sit in that order
                                    /// in the struct's sequential layout.
                                    /// </summary>
                                    private global::System.IntPtr webSocketProtocolErrorPtr;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
