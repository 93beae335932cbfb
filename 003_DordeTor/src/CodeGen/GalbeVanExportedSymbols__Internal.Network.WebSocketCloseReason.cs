/*
 * Exposes native accessors for a fixed set of close reasons and a per-value error query. Six
 * nested structs, one per case, each hold a getPtr and a Get property that returns that case's
 * NetworkWebSocketCloseReason__Internal handle without taking any argument. The outer struct
 * embeds one of each as public fields, followed by typePtr and get_IsErrorPtr. A caller reaches a
 * case as table.timeout.Get() and can pass the handle it returns to Get_IsError. Every property
 * converts its pointer with Marshal.GetDelegateForFunctionPointer on each read.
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
                                internal partial struct WebSocketCloseReasonVTable
                                {
                                    internal partial struct ConnectionLostNamespace
                                    {
                                        /// <summary>
                                        /// Takes no receiver, so this case can be fetched without
                                        /// holding any handle first.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkWebSocketCloseReason__Internal Func_Get();

                                        /// <summary>
                                        /// The single raw address for this case. Because the struct
                                        /// is embedded by value, this field sits inline inside the
                                        /// outer table.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        /// <summary>
                                        /// Converts getPtr on each read and throws if it is
                                        /// IntPtr.Zero.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ConnectionLostNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ConnectionLostNamespace.Func_Get>(this.getPtr);
                                    }

                                    internal partial struct TimeoutNamespace
                                    {
                                        /// <summary>
                                        /// Each case struct declares its own Func_Get. The six
                                        /// delegate types share a signature but are distinct types,
                                        /// so each Get must convert to its own nested type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkWebSocketCloseReason__Internal Func_Get();

                                        /// <summary>
                                        /// Holds the address of the native getter for this case.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        /// <summary>
                                        /// The result can be passed to Get_IsError like any other
                                        /// case's handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.TimeoutNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.TimeoutNamespace.Func_Get>(this.getPtr);
                                    }

                                    internal partial struct ErrorNamespace
                                    {
                                        /// <summary>
                                        /// Same no-argument shape as the other cases, returning the
                                        /// error case's handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkWebSocketCloseReason__Internal Func_Get();

                                        /// <summary>
                                        /// Holds the address of the native getter for the error
                                        /// case.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        /// <summary>
                                        /// Keep this handle separate from the result of
                                        /// Get_IsError: one picks the case, the other queries any
                                        /// case.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ErrorNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ErrorNamespace.Func_Get>(this.getPtr);
                                    }

                                    internal partial struct ByUserNamespace
                                    {
                                        /// <summary>
                                        /// No-argument accessor for this case's handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkWebSocketCloseReason__Internal Func_Get();

                                        /// <summary>
                                        /// Holds the address of the native getter for this case.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        /// <summary>
                                        /// Converts getPtr on every read.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ByUserNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ByUserNamespace.Func_Get>(this.getPtr);
                                    }

                                    internal partial struct ByServerNamespace
                                    {
                                        /// <summary>
                                        /// No-argument accessor for this case's handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkWebSocketCloseReason__Internal Func_Get();

                                        /// <summary>
                                        /// Holds the address of the native getter for this case.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        /// <summary>
                                        /// Converts getPtr on every read.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ByServerNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ByServerNamespace.Func_Get>(this.getPtr);
                                    }

                                    internal partial struct OtherNamespace
                                    {
                                        /// <summary>
                                        /// No-argument accessor for the remaining case's handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkWebSocketCloseReason__Internal Func_Get();

                                        /// <summary>
                                        /// Holds the address of the native getter for this case.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        /// <summary>
                                        /// Converts getPtr on every read and throws if it is
                                        /// IntPtr.Zero.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.OtherNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.OtherNamespace.Func_Get>(this.getPtr);
                                    }

                                    /// <summary>
                                    /// Takes any close-reason handle, including one fetched through
                                    /// a case's Get. U1 reads a single byte, where nonzero means
                                    /// true, instead of the default four-byte BOOL.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsError(global::CodeGen.NetworkWebSocketCloseReason__Internal thiz);

                                    /// <summary>
                                    /// Per-type entry with no receiver, returned as a raw IntPtr.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Public and embedded by value, so the six case fields take up
                                    /// six pointer slots ahead of typePtr and get_IsErrorPtr in
                                    /// this declaration. Reordering them shifts those offsets.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ConnectionLostNamespace connection_Lost;

                                    /// <summary>
                                    /// Second of the embedded case tables.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.TimeoutNamespace timeout;

                                    /// <summary>
                                    /// The error case. Whether each case counts as an error is
                                    /// decided by Get_IsError on its handle, not by which field
                                    /// holds it.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ErrorNamespace error;

                                    /// <summary>
                                    /// Embedded case table reached as table.by_User.Get().
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ByUserNamespace by_User;

                                    /// <summary>
                                    /// Embedded case table reached as table.by_Server.Get().
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.ByServerNamespace by_Server;

                                    /// <summary>
                                    /// Last embedded case table, placed directly before the two
                                    /// plain pointer fields.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.OtherNamespace other;

                                    /// <summary>
                                    /// Comes after all six embedded case structs in declaration
                                    /// order.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;

                                    /// <summary>
                                    /// Backs Get_IsError.
                                    /// </summary>
                                    private global::System.IntPtr get_IsErrorPtr;

                                    /// <summary>
                                    /// Converts typePtr on each read.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.Func_Type>(this.typePtr);

                                    /// <summary>
                                    /// Converts get_IsErrorPtr on each read. Invoke it with a
                                    /// close-reason handle.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.Func_Get_IsError Get_IsError => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable.Func_Get_IsError>(this.get_IsErrorPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
