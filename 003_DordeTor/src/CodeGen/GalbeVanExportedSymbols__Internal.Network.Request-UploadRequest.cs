/*
 * Declares tables of native function pointers for the network request, error and result types,
 * along with the delegate signatures used to call them. Each table struct is a run of
 * pointer-sized fields in declaration order. Nested tables are stored inline rather than by
 * pointer, so together the structs mirror one contiguous block of slots. Each property reads one
 * stored slot and turns it into a typed delegate through Marshal.GetDelegateForFunctionPointer.
 * Every delegate here uses the Cdecl convention and takes any receiver explicitly as its first
 * argument, thiz; strings go in as UTF-8 and values that come back as IntPtr are left unconverted.
 */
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
                                internal partial struct RequestVTable
                                {
                                    internal partial struct NetworkErrorVTable
                                    {
                                        internal partial struct HTTPErrorVTable
                                        {
                                            /// <summary>
                                            /// Produces a callable delegate that takes an HTTPError
                                            /// handle and returns its status-code handle. The
                                            /// property reads get_StatusCodePtr at call time, so
                                            /// the result reflects whatever pointer the struct
                                            /// currently holds. If that pointer is IntPtr.Zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException rather than returning null.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.HTTPErrorVTable.Func_Get_StatusCode Get_StatusCode
                                            {
                                                get
                                                {
                                                    // The generic type argument fixes the signature used
                                                    // for the native call. Nothing checks it against the
                                                    // real function: if they disagree, arguments or the
                                                    // return value are read wrongly, or the stack is
                                                    // unbalanced, instead of failing with a clear error.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.HTTPErrorVTable.Func_Get_StatusCode>(this.get_StatusCodePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Takes the HTTPError handle as thiz and returns a
                                            /// bare IntPtr rather than a string. The delegate does
                                            /// no text conversion, so reading the value and any
                                            /// freeing it needs are left to the caller.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_RequestId(global::CodeGen.NetworkRequestNetworkErrorHTTPError__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the response-data handle by value as a
                                            /// marshaled struct. That struct's layout must match
                                            /// what the native function actually returns, or the
                                            /// fields come back shifted.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkHTTPResponseData__Internal Func_Get_ResponseData(global::CodeGen.NetworkRequestNetworkErrorHTTPError__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the headers as a map handle. The map is not
                                            /// converted into a managed dictionary, so lookups have
                                            /// to go through that handle's own functions.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinCollectionsMap__Internal Func_Get_ResponseHeaders(global::CodeGen.NetworkRequestNetworkErrorHTTPError__Internal thiz);
                                            
                                            /// <summary>
                                            /// This is the signature that the Get_StatusCode
                                            /// property wraps its pointer in. The HTTPError handle
                                            /// goes in as thiz and the status-code handle comes
                                            /// back by value.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkHttpStatusCode__Internal Func_Get_StatusCode(global::CodeGen.NetworkRequestNetworkErrorHTTPError__Internal thiz);
                                            
                                            /// <summary>
                                            /// Builds an HTTPError from four parts and takes no
                                            /// thiz, unlike the getters above. The argument order
                                            /// (statusCode, responseData, requestId,
                                            /// responseHeaders) must match the native function
                                            /// exactly. requestId is copied into a temporary
                                            /// null-terminated UTF-8 buffer that lives only for the
                                            /// duration of the call, so the native side must copy
                                            /// it to keep it; a null string is passed as a null
                                            /// pointer.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkRequestNetworkErrorHTTPError__Internal Func_HTTPError(global::CodeGen.NetworkHttpStatusCode__Internal statusCode, global::CodeGen.NetworkHTTPResponseData__Internal responseData, [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPUTF8Str)] string requestId, global::CodeGen.KotlinCollectionsMap__Internal responseHeaders);
                                            
                                            /// <summary>
                                            /// Takes no arguments and returns a bare IntPtr. The
                                            /// same signature is declared again inside each nested
                                            /// table, so that each Type property names a delegate
                                            /// type belonging to its own table.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Holds three slots, in this order: the type function, the
                                        /// constructor that takes an error message, and the message
                                        /// getter. Structs use sequential layout by default, so in
                                        /// a 64-bit process these sit at offsets 0, 8 and 16,
                                        /// making the struct 24 bytes. Reordering the fields would
                                        /// bind each property to another slot's function.
                                        /// </summary>
                                        internal struct InternalErrorVTable
                                        {
                                            /// <summary>
                                            /// Slot for the no-argument type function. Nothing in
                                            /// this struct assigns it, so its value comes entirely
                                            /// from the memory the struct is filled from.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            
                                            /// <summary>
                                            /// Slot for the function that creates an InternalError
                                            /// from a message. It is read by the InternalError
                                            /// property.
                                            /// </summary>
                                            private global::System.IntPtr internalErrorPtr;
                                            
                                            /// <summary>
                                            /// Slot for the getter that returns an InternalError's
                                            /// message as a raw pointer.
                                            /// </summary>
                                            private global::System.IntPtr get_ErrorMessagePtr;
                                            
                                            /// <summary>
                                            /// Wraps typePtr in this table's own Func_Type
                                            /// delegate. A zero slot throws on access rather than
                                            /// yielding a null delegate.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.InternalErrorVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.InternalErrorVTable.Func_Type>(this.typePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns a delegate that constructs a new
                                            /// InternalError. Each call to that delegate marshals
                                            /// its errorMessage argument to UTF-8 for the duration
                                            /// of the call.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.InternalErrorVTable.Func_InternalError InternalError
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.InternalErrorVTable.Func_InternalError>(this.internalErrorPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns a delegate that reads the message from an
                                            /// existing InternalError handle passed as thiz.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.InternalErrorVTable.Func_Get_ErrorMessage Get_ErrorMessage
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.InternalErrorVTable.Func_Get_ErrorMessage>(this.get_ErrorMessagePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns the message as an IntPtr. No string is built
                                            /// here, so converting the pointed-to text and any
                                            /// release of it are up to the caller.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_ErrorMessage(global::CodeGen.NetworkRequestNetworkErrorInternalError__Internal thiz);
                                            
                                            /// <summary>
                                            /// Constructor signature: the message is passed as a
                                            /// temporary UTF-8 buffer that the marshaler frees
                                            /// after the call, and a null message becomes a null
                                            /// pointer. The result comes back as the InternalError
                                            /// handle struct by value.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkRequestNetworkErrorInternalError__Internal Func_InternalError([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPUTF8Str)] string errorMessage);
                                            
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Has the same three-slot shape and order as
                                        /// InternalErrorVTable. Here the payload is a
                                        /// protocol-error handle rather than text, so neither
                                        /// direction involves string marshaling.
                                        /// </summary>
                                        internal struct WebsocketErrorVTable
                                        {
                                            /// <summary>
                                            /// First slot at offset 0, read by the Type property.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            
                                            /// <summary>
                                            /// Second slot, holding the constructor that wraps a
                                            /// protocol error.
                                            /// </summary>
                                            private global::System.IntPtr websocketErrorPtr;
                                            
                                            /// <summary>
                                            /// Third slot, holding the getter that unwraps the
                                            /// protocol error again.
                                            /// </summary>
                                            private global::System.IntPtr get_ErrorPtr;
                                            
                                            /// <summary>
                                            /// Wraps typePtr in this table's own Func_Type
                                            /// delegate.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.WebsocketErrorVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.WebsocketErrorVTable.Func_Type>(this.typePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns the constructor delegate. Its argument is an
                                            /// existing protocol-error handle, so the caller must
                                            /// already hold one.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.WebsocketErrorVTable.Func_WebsocketError WebsocketError
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.WebsocketErrorVTable.Func_WebsocketError>(this.websocketErrorPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns the getter delegate, which takes a
                                            /// WebsocketError handle as thiz.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.WebsocketErrorVTable.Func_Get_Error Get_Error
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable.WebsocketErrorVTable.Func_Get_Error>(this.get_ErrorPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Reverse of Func_WebsocketError: given the
                                            /// WebsocketError handle, it returns the protocol-error
                                            /// handle it carries.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkWebSocketProtocolError__Internal Func_Get_Error(global::CodeGen.NetworkRequestNetworkErrorWebsocketError__Internal thiz);
                                            
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                            
                                            /// <summary>
                                            /// Wraps an existing protocol-error handle into a new
                                            /// WebsocketError handle, passed and returned by value
                                            /// as marshaled structs.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkRequestNetworkErrorWebsocketError__Internal Func_WebsocketError(global::CodeGen.NetworkWebSocketProtocolError__Internal error);
                                        }
                                        
                                        /// <summary>
                                        /// Builds a NetworkError from a throwable handle given as
                                        /// its cause. It sits directly in NetworkErrorVTable,
                                        /// beside the HTTP, internal and websocket subtables rather
                                        /// than inside any of them.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkRequestNetworkError__Internal Func_NetworkError(global::CodeGen.KotlinThrowable__Internal cause);

                                        /// <summary>
                                        /// Type signature for NetworkErrorVTable itself, distinct
                                        /// from the identically shaped ones in its subtables.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Holds two slots of its own followed by the failure and
                                    /// success tables stored inline. Each of those inner tables has
                                    /// eight pointers, so in a 64-bit process typePtr sits at 0,
                                    /// websocketResultPtr at 8, failure at 16 and success at 80,
                                    /// for 144 bytes in all. In a 32-bit process every figure
                                    /// halves.
                                    /// </summary>
                                    internal struct WebsocketResultVTable
                                    {
                                        /// <summary>
                                        /// Offset 0 of the table. Its value comes from the memory
                                        /// the struct is filled from.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Offset one pointer in, holding the no-argument
                                        /// WebsocketResult constructor.
                                        /// </summary>
                                        private global::System.IntPtr websocketResultPtr;
                                        
                                        /// <summary>
                                        /// Embedded by value, so its eight slots occupy this
                                        /// table's own memory starting right after
                                        /// websocketResultPtr. Reading result.failure from a copy
                                        /// of the table gives a copy of these slots.
                                        /// </summary>
                                        public FailureVTable failure;
                                        
                                        /// <summary>
                                        /// Also embedded by value; it begins only after all eight
                                        /// failure slots, so any slot added to FailureVTable shifts
                                        /// every success slot.
                                        /// </summary>
                                        public SuccessVTable success;
                                        
                                        /// <summary>
                                        /// Wraps typePtr in this table's own Func_Type delegate.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.Func_Type>(this.typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Returns the constructor delegate, which takes no
                                        /// arguments and yields a WebsocketResult handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.Func_WebsocketResult WebsocketResult
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.Func_WebsocketResult>(this.websocketResultPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Holds eight slots in a data-class shape: type,
                                        /// constructor, error getter, one component slot, then
                                        /// copy, equals, hashCode and toString. In a 64-bit process
                                        /// each slot is 8 bytes, so toStringPtr sits 56 bytes into
                                        /// this table.
                                        /// </summary>
                                        internal struct FailureVTable
                                        {
                                            /// <summary>
                                            /// Offset 0 within the failure table, and offset 16
                                            /// within the enclosing WebsocketResultVTable in a
                                            /// 64-bit process.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            
                                            /// <summary>
                                            /// Slot for the constructor taking a protocol error.
                                            /// </summary>
                                            private global::System.IntPtr failurePtr;
                                            
                                            /// <summary>
                                            /// Slot for the getter returning the carried protocol
                                            /// error.
                                            /// </summary>
                                            private global::System.IntPtr get_ErrorPtr;
                                            
                                            /// <summary>
                                            /// Occupies one pointer-sized slot between get_ErrorPtr
                                            /// and copyPtr. Removing it would move copyPtr and
                                            /// every later slot down by one pointer, binding Copy,
                                            /// KotlinEquals, KotlinHashCode and KotlinToString to
                                            /// the wrong functions.
                                            /// </summary>
                                            private global::System.IntPtr component1;
                                            
                                            /// <summary>
                                            /// Fifth slot, holding the copy function.
                                            /// </summary>
                                            private global::System.IntPtr copyPtr;
                                            
                                            /// <summary>
                                            /// Sixth slot, holding the equality function.
                                            /// </summary>
                                            private global::System.IntPtr equalsPtr;
                                            
                                            /// <summary>
                                            /// Seventh slot, holding the hash function.
                                            /// </summary>
                                            private global::System.IntPtr hashCodePtr;
                                            
                                            /// <summary>
                                            /// Eighth and last slot; the success table starts
                                            /// immediately after it.
                                            /// </summary>
                                            private global::System.IntPtr toStringPtr;
                                            
                                            /// <summary>
                                            /// Wraps typePtr in the failure table's own Func_Type
                                            /// delegate.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Type>(this.typePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns the constructor delegate; calling it with a
                                            /// protocol-error handle yields a Failure handle.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Failure Failure
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Failure>(this.failurePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns a delegate that extracts the protocol error
                                            /// from a Failure handle passed as thiz.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Get_Error Get_Error
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Get_Error>(this.get_ErrorPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns the copy delegate, which needs both the
                                            /// original Failure and the error to use for the
                                            /// result.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Copy>(this.copyPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Exposed as KotlinEquals rather than Equals, so it
                                            /// does not clash with the Equals method every struct
                                            /// inherits. It compares through the native function
                                            /// instead of comparing the struct's fields.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_Equals>(this.equalsPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Likewise named so as not to clash with the inherited
                                            /// GetHashCode; the value comes from the native
                                            /// function.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_HashCode>(this.hashCodePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Named KotlinToString so the struct's own ToString
                                            /// stays untouched. The delegate it returns yields an
                                            /// IntPtr, not a string.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.FailureVTable.Func_ToString>(this.toStringPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Takes the existing Failure as thiz plus the error
                                            /// for the result and returns a Failure handle by
                                            /// value. The parameter order is thiz, then error.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkRequestWebsocketResultFailure__Internal Func_Copy(global::CodeGen.NetworkRequestWebsocketResultFailure__Internal thiz, global::CodeGen.NetworkWebSocketProtocolError__Internal error);
                                            
                                            /// <summary>
                                            /// MarshalAs U1 reads the native return as a single
                                            /// byte, with any nonzero value becoming true. Without
                                            /// it, default bool marshaling reads a four-byte value
                                            /// and could pick up stray bits from the upper bytes.
                                            /// The other argument is a general object handle, so a
                                            /// Failure can be compared with an object of any type.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(global::CodeGen.NetworkRequestWebsocketResultFailure__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Constructor signature: one protocol-error handle in,
                                            /// one Failure handle out, with no receiver.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkRequestWebsocketResultFailure__Internal Func_Failure(global::CodeGen.NetworkWebSocketProtocolError__Internal error);
                                            
                                            /// <summary>
                                            /// Getter signature paired with get_ErrorPtr. It
                                            /// returns the carried error handle by value.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkWebSocketProtocolError__Internal Func_Get_Error(global::CodeGen.NetworkRequestWebsocketResultFailure__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a plain 32-bit int, which crosses the
                                            /// boundary unchanged.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(global::CodeGen.NetworkRequestWebsocketResultFailure__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the text form as an IntPtr. Converting it to
                                            /// a managed string and releasing it are left to the
                                            /// caller.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_ToString(global::CodeGen.NetworkRequestWebsocketResultFailure__Internal thiz);
                                            
                                            /// <summary>
                                            /// Type signature for the failure table.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Keeps the same eight-slot order as FailureVTable, with
                                        /// the error replaced by a 64-bit file size. Both tables
                                        /// are therefore 64 bytes in a 64-bit process, which places
                                        /// success at offset 80 in the enclosing table.
                                        /// </summary>
                                        internal struct SuccessVTable
                                        {
                                            /// <summary>
                                            /// Offset 0 within the success table.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            
                                            /// <summary>
                                            /// Slot for the constructor that takes a file size.
                                            /// </summary>
                                            private global::System.IntPtr successPtr;
                                            
                                            /// <summary>
                                            /// Slot for the file-size getter.
                                            /// </summary>
                                            private global::System.IntPtr get_FileSizePtr;
                                            
                                            /// <summary>
                                            /// Fourth slot. Like the matching slot in
                                            /// FailureVTable, removing it would move copyPtr and
                                            /// the three slots after it.
                                            /// </summary>
                                            private global::System.IntPtr component1;
                                            
                                            /// <summary>
                                            /// Fifth slot, holding the copy function.
                                            /// </summary>
                                            private global::System.IntPtr copyPtr;
                                            
                                            /// <summary>
                                            /// Sixth slot, holding the equality function.
                                            /// </summary>
                                            private global::System.IntPtr equalsPtr;
                                            
                                            /// <summary>
                                            /// Seventh slot, holding the hash function.
                                            /// </summary>
                                            private global::System.IntPtr hashCodePtr;
                                            
                                            /// <summary>
                                            /// Last slot of the success table, and so the last slot
                                            /// of WebsocketResultVTable: 136 bytes in, in a 64-bit
                                            /// process.
                                            /// </summary>
                                            private global::System.IntPtr toStringPtr;
                                            
                                            /// <summary>
                                            /// Wraps typePtr in the success table's own Func_Type
                                            /// delegate.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Type>(this.typePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns the constructor delegate that builds a
                                            /// Success from a file size.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Success Success
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Success>(this.successPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns a delegate that reads the file size back
                                            /// from a Success handle passed as thiz.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Get_FileSize Get_FileSize
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Get_FileSize>(this.get_FileSizePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns the copy delegate, which takes the original
                                            /// Success and the size for the result.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Copy>(this.copyPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Named KotlinEquals so it does not clash with the
                                            /// inherited Equals; comparison is done by the native
                                            /// function.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_Equals>(this.equalsPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Named KotlinHashCode so the inherited GetHashCode
                                            /// stays separate.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_HashCode>(this.hashCodePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Named KotlinToString so the inherited ToString stays
                                            /// separate.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable.SuccessVTable.Func_ToString>(this.toStringPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// The file size is a long, so it is 64 bits in both
                                            /// 32-bit and 64-bit processes, unlike the IntPtr slots
                                            /// whose width follows the process. A size such as
                                            /// 5,000,000,000 bytes fits without truncation.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkRequestWebsocketResultSuccess__Internal Func_Copy(global::CodeGen.NetworkRequestWebsocketResultSuccess__Internal thiz, long fileSize);
                                            
                                            /// <summary>
                                            /// Compares a Success with a handle to any object. The
                                            /// bool crosses as one byte, for the same reason given
                                            /// for the failure table.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(global::CodeGen.NetworkRequestWebsocketResultSuccess__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Returns the stored size as a long. No range check is
                                            /// made here, so a negative value would pass through
                                            /// unchanged.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate long Func_Get_FileSize(global::CodeGen.NetworkRequestWebsocketResultSuccess__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns a 32-bit hash directly, with no conversion.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(global::CodeGen.NetworkRequestWebsocketResultSuccess__Internal thiz);
                                            
                                            /// <summary>
                                            /// Constructor signature: takes only the file size,
                                            /// with no receiver, and returns a Success handle by
                                            /// value.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.NetworkRequestWebsocketResultSuccess__Internal Func_Success(long fileSize);
                                            
                                            /// <summary>
                                            /// Returns the text form as an IntPtr, left for the
                                            /// caller to convert.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_ToString(global::CodeGen.NetworkRequestWebsocketResultSuccess__Internal thiz);
                                            
                                            /// <summary>
                                            /// Type signature for the success table.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Type signature for WebsocketResultVTable itself.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                        
                                        /// <summary>
                                        /// Takes no arguments at all, unlike the Failure and
                                        /// Success constructors, which each need one value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkRequestWebsocketResult__Internal Func_WebsocketResult();
                                    }

                                    /// <summary>
                                    /// Takes the existing request as thiz plus all five fields, in
                                    /// the order path, queryParameters, body, method, headers, and
                                    /// returns a request handle. path and body are copied into
                                    /// temporary UTF-8 buffers that are freed after the call; a
                                    /// null for either is passed as a null pointer.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.NetworkRequest__Internal Func_Copy(global::CodeGen.NetworkRequest__Internal thiz, [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPUTF8Str)] string path, global::CodeGen.KotlinCollectionsMap__Internal queryParameters, [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPUTF8Str)] string body, global::CodeGen.NetworkRequestMethod__Internal method, global::CodeGen.NetworkRequestHeaders__Internal headers);
                                    
                                    /// <summary>
                                    /// Compares a request with a handle to any object. The U1
                                    /// attribute makes the result cross as a single byte.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(global::CodeGen.NetworkRequest__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                    
                                    /// <summary>
                                    /// Returns the body as a raw IntPtr, with no conversion to a
                                    /// managed string.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_Body(global::CodeGen.NetworkRequest__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the headers handle by value as its marshaled struct.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.NetworkRequestHeaders__Internal Func_Get_Headers(global::CodeGen.NetworkRequest__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the method handle by value; its meaning is decided
                                    /// by the native side.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.NetworkRequestMethod__Internal Func_Get_Method(global::CodeGen.NetworkRequest__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the path as a raw IntPtr, left for the caller to
                                    /// read.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_Path(global::CodeGen.NetworkRequest__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the query parameters as a map handle, not as a
                                    /// managed dictionary.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.KotlinCollectionsMap__Internal Func_Get_QueryParameters(global::CodeGen.NetworkRequest__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns a 32-bit hash computed by the native function.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(global::CodeGen.NetworkRequest__Internal thiz);
                                    
                                    /// <summary>
                                    /// Creates a request from the same five fields as Func_Copy, in
                                    /// the same order, but with no thiz. Any mismatch in that order
                                    /// would hand the native function a map where it expects a
                                    /// string.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.NetworkRequest__Internal Func_Request([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPUTF8Str)] string path, global::CodeGen.KotlinCollectionsMap__Internal queryParameters, [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPUTF8Str)] string body, global::CodeGen.NetworkRequestMethod__Internal method, global::CodeGen.NetworkRequestHeaders__Internal headers);
                                    
                                    /// <summary>
                                    /// Returns the text form as an IntPtr.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_ToString(global::CodeGen.NetworkRequest__Internal thiz);
                                    
                                    /// <summary>
                                    /// Type signature for RequestVTable.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();
                                }
                                
                                internal partial struct UploadRequestVTable
                                {
                                    /// <summary>
                                    /// Thirteen pointer slots come before the inline serializer and
                                    /// companion tables. That puts serializer at offset 104 (13 ×
                                    /// 8) in a 64-bit process and at 52 (13 × 4) in a 32-bit
                                    /// process. Nothing in this struct assigns these slots, so
                                    /// their values come from the memory it is filled from.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Second slot, at offset 8 in a 64-bit process; the
                                    /// UploadRequest property reads this one.
                                    /// </summary>
                                    private global::System.IntPtr uploadRequestPtr;
                                    
                                    /// <summary>
                                    /// A separate slot directly after uploadRequestPtr, at offset
                                    /// 16 in a 64-bit process. Despite the similar name, it is a
                                    /// distinct field.
                                    /// </summary>
                                    private global::System.IntPtr uploadRequest_Ptr;
                                    
                                    /// <summary>
                                    /// Fourth slot, at offset 24 in a 64-bit process.
                                    /// </summary>
                                    private global::System.IntPtr get_ActionPtr;
                                    
                                    /// <summary>
                                    /// Fifth slot, at offset 32 in a 64-bit process.
                                    /// </summary>
                                    private global::System.IntPtr get_FieldsPtr;
                                    
                                    /// <summary>
                                    /// Sixth slot, at offset 40 in a 64-bit process.
                                    /// </summary>
                                    private global::System.IntPtr get_FileNamePtr;
                                    
                                    /// <summary>
                                    /// First of three consecutive slots between get_FileNamePtr and
                                    /// copyPtr. Together they fix copyPtr as the tenth slot, at
                                    /// offset 72 in a 64-bit process.
                                    /// </summary>
                                    private global::System.IntPtr component1;
                                    
                                    /// <summary>
                                    /// Offset 56 in a 64-bit process; dropping any of the three
                                    /// component slots shifts copyPtr and every later field.
                                    /// </summary>
                                    private global::System.IntPtr component2;
                                    
                                    /// <summary>
                                    /// Offset 64 in a 64-bit process, the last of the three
                                    /// component slots.
                                    /// </summary>
                                    private global::System.IntPtr component3;
                                    
                                    /// <summary>
                                    /// Tenth slot, at offset 72 in a 64-bit process.
                                    /// </summary>
                                    private global::System.IntPtr copyPtr;
                                    
                                    /// <summary>
                                    /// Offset 80 in a 64-bit process.
                                    /// </summary>
                                    private global::System.IntPtr equalsPtr;
                                    
                                    /// <summary>
                                    /// Offset 88 in a 64-bit process.
                                    /// </summary>
                                    private global::System.IntPtr hashCodePtr;
                                    
                                    /// <summary>
                                    /// Last plain slot, at offset 96 in a 64-bit process;
                                    /// serializer begins right after it.
                                    /// </summary>
                                    private global::System.IntPtr toStringPtr;
                                    
                                    /// <summary>
                                    /// Embedded by value, so its own size decides where companion
                                    /// begins. Any change to SerializerVTable moves all of
                                    /// companion's slots.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    
                                    /// <summary>
                                    /// Comes last, so its slots follow directly after everything in
                                    /// serializer.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    
                                    /// <summary>
                                    /// Wraps typePtr, at offset 0, in the delegate type named for
                                    /// this table.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Type>(this.typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Converts uploadRequestPtr, not uploadRequest_Ptr, into the
                                    /// delegate. Swapping the two fields' order would silently
                                    /// change which function this property calls.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_UploadRequest UploadRequest
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_UploadRequest>(this.uploadRequestPtr);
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
}
