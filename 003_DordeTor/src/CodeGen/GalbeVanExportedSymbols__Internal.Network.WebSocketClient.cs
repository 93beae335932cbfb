/*
 * Exposes a native web-socket client's entry points as Cdecl delegates. Six IntPtr fields each
 * back a property that converts its pointer with Marshal.GetDelegateForFunctionPointer on every
 * read. Every instance delegate takes the client handle NetworkWebSocketClient__Internal as thiz
 * and returns void, so nothing here reports success or failure through a return value. Type takes
 * no receiver.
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
                                internal partial struct WebSocketClientVTable
                                {
                                    /// <summary>
                                    /// Takes only the client handle and returns nothing, so a
                                    /// caller cannot tell from the call itself whether the close
                                    /// took effect.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate void Func_Close(global::CodeGen.NetworkWebSocketClient__Internal thiz);

                                    /// <summary>
                                    /// Takes only the client handle and returns void, so the
                                    /// outcome of the connection attempt is not visible in the
                                    /// return value.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate void Func_Connect(global::CodeGen.NetworkWebSocketClient__Internal thiz);

                                    /// <summary>
                                    /// Separate from Close. Nothing here enforces an order between
                                    /// the two or stops further use of the handle after either
                                    /// call.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate void Func_Destroy(global::CodeGen.NetworkWebSocketClient__Internal thiz);

                                    /// <summary>
                                    /// Sends a KotlinByteArray__Internal handle rather than a
                                    /// managed byte[], so managed bytes first have to be wrapped in
                                    /// that handle type.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate void Func_Send(global::CodeGen.NetworkWebSocketClient__Internal thiz, global::CodeGen.KotlinByteArray__Internal bytes);

                                    /// <summary>
                                    /// Text goes out as a temporary null-terminated UTF-8 buffer
                                    /// that is freed after the call, and a null string arrives as a
                                    /// null pointer. The underscore is needed because delegate
                                    /// types cannot be overloaded the way methods can.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate void Func_Send_(global::CodeGen.NetworkWebSocketClient__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text);

                                    /// <summary>
                                    /// Per-type entry with no receiver, returned as a raw IntPtr.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Declaration order fixes this struct's sequential layout, so
                                    /// moving a field changes the offset of every pointer that
                                    /// follows it.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;

                                    /// <summary>
                                    /// Backs Close.
                                    /// </summary>
                                    private global::System.IntPtr closePtr;

                                    /// <summary>
                                    /// Backs Connect.
                                    /// </summary>
                                    private global::System.IntPtr connectPtr;

                                    /// <summary>
                                    /// Backs Destroy, a separate pointer from closePtr.
                                    /// </summary>
                                    private global::System.IntPtr destroyPtr;

                                    /// <summary>
                                    /// Backs the byte-array Send.
                                    /// </summary>
                                    private global::System.IntPtr sendPtr;

                                    /// <summary>
                                    /// Backs the text Send_, kept apart from sendPtr by the
                                    /// underscore.
                                    /// </summary>
                                    private global::System.IntPtr send_Ptr;

                                    /// <summary>
                                    /// Throws if typePtr is IntPtr.Zero, as do all properties in
                                    /// this struct.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Type>(this.typePtr);

                                    /// <summary>
                                    /// A new conversion happens on every read, so keep the delegate
                                    /// in a local if it is called repeatedly.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Close Close => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Close>(this.closePtr);

                                    /// <summary>
                                    /// Wraps connectPtr. Invoke it with the client handle.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Connect Connect => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Connect>(this.connectPtr);

                                    /// <summary>
                                    /// Wraps destroyPtr. Invoke it with the same client handle
                                    /// passed to Connect and Close.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Destroy Destroy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Destroy>(this.destroyPtr);

                                    /// <summary>
                                    /// Wraps sendPtr for binary payloads.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Send Send => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Send>(this.sendPtr);

                                    /// <summary>
                                    /// Wraps send_Ptr for text payloads.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Send_ Send_ => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable.Func_Send_>(this.send_Ptr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
