/*
 * Describes tables of native function pointers for a network request API and turns each pointer
 * into a callable delegate; the nested namespaces follow a Kotlin package path. Each VTable is a
 * plain sequential struct. Its private nint fields hold entry addresses, and nested tables are
 * embedded by value, so a parent's memory holds its children's pointers inline in declaration
 * order. Read-only properties wrap a field with Marshal.GetDelegateForFunctionPointer, using the
 * Cdecl delegate types declared beside them. Handles such as NetworkRequestHeaders__Internal come
 * out of one entry and go back into others as the thiz argument, so callers obtain an instance
 * first and then pass it in.
 */
using System.Runtime.InteropServices;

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
                                internal partial struct RequestVTable
                                {
                                    internal partial struct FileResponseVTable
                                    {
                                        internal partial struct SuccessVTable
                                        {
                                            /// <summary>
                                            /// Takes no arguments and returns a raw pointer-sized
                                            /// value. SuccessVTable declares only this delegate
                                            /// type here and holds no pointer fields.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Takes no arguments and returns a file-response handle by
                                        /// value under Cdecl, so this struct's layout has to match
                                        /// what the native entry returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkRequestFileResponse__Internal Func_FileResponse();

                                        /// <summary>
                                        /// Each table declares its own Func_Type, so a table's Type
                                        /// property binds to the nearest declaration even though
                                        /// all of them have the same shape.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// Two pointer slots: the type entry, then an entry that reads
                                    /// a header's name from a header handle.
                                    /// </summary>
                                    internal struct HeaderVTable
                                    {
                                        /// <summary>
                                        /// In a sequential struct, declaration order sets the
                                        /// offsets: typePtr comes first and get_HeaderNamePtr one
                                        /// pointer later. Swapping the two fields would make each
                                        /// property call the other's entry.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint get_HeaderNamePtr;

                                        /// <summary>
                                        /// The stored address is wrapped in a managed delegate each
                                        /// time the property is read. A zero field makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException instead of returning null.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Writing Get_HeaderName(header) in one expression reads
                                        /// the pointer and builds the delegate on every call.
                                        /// </summary>
                                        public Func_Get_HeaderName Get_HeaderName => Marshal.GetDelegateForFunctionPointer<Func_Get_HeaderName>(get_HeaderNamePtr);

                                        /// <summary>
                                        /// The name comes back as a raw nint, not a marshaled
                                        /// string, so the caller has to decode that memory and
                                        /// handle any release of it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_HeaderName(NetworkRequestHeader__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// There are seven pointer fields first, then the builder and
                                    /// companion tables inline. On 64-bit, builder starts at byte 7
                                    /// × 8 = 56 and companion at 56 + 4 × 8 = 88, because
                                    /// BuilderVTable holds four pointers.
                                    /// </summary>
                                    internal struct HeadersVTable
                                    {
                                        private nint typePtr;
                                        private nint get_HeadersPtr;
                                        /// <summary>
                                        /// component1 has no delegate accessor here but still takes
                                        /// a pointer slot. Removing it would shift copyPtr and
                                        /// every later field down by one pointer.
                                        /// </summary>
                                        private nint component1;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// This is a public by-value field, so reading
                                        /// vtable.builder copies its four pointers, and the
                                        /// builder's properties then work on that copy.
                                        /// </summary>
                                        public BuilderVTable builder;
                                        public CompanionVTable companion;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_Get_Headers Get_Headers => Marshal.GetDelegateForFunctionPointer<Func_Get_Headers>(get_HeadersPtr);

                                        /// <summary>
                                        /// Copy takes an existing headers handle and a map handle
                                        /// and returns a separate headers handle. The caller's
                                        /// original handle variable is passed by value and stays
                                        /// unchanged.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// The other argument is typed as KotlinAny__Internal, so
                                        /// any object handle can be passed for comparison, not only
                                        /// a headers handle.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// Reads the hash entry from hashCodePtr, the slot right
                                        /// after equalsPtr.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// The builder flow runs in three steps. Builder turns a
                                        /// headers handle into a builder, AddHeader adds one header
                                        /// and returns a builder handle, and Build finishes with a
                                        /// headers handle. Each step's result is the next step's
                                        /// thiz.
                                        /// </summary>
                                        internal struct BuilderVTable
                                        {
                                            /// <summary>
                                            /// Slots run type, builder, addHeader, build in that
                                            /// order, so on 64-bit buildPtr sits 24 bytes in.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint builderPtr;
                                            private nint addHeaderPtr;
                                            private nint buildPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Builder Builder => Marshal.GetDelegateForFunctionPointer<Func_Builder>(builderPtr);

                                            public Func_AddHeader AddHeader => Marshal.GetDelegateForFunctionPointer<Func_AddHeader>(addHeaderPtr);

                                            public Func_Build Build => Marshal.GetDelegateForFunctionPointer<Func_Build>(buildPtr);

                                            /// <summary>
                                            /// value is marshaled as a null-terminated UTF-8 copy
                                            /// that lasts only for the call, and a null string
                                            /// crosses as a null pointer. For example, "é" takes
                                            /// two bytes plus the terminator. Because a builder
                                            /// handle is returned, calls can nest, as in
                                            /// AddHeader(AddHeader(b, h1, v1), h2, v2).
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestHeadersBuilder__Internal Func_AddHeader(NetworkRequestHeadersBuilder__Internal thiz, NetworkRequestHeader__Internal headerType, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                            /// <summary>
                                            /// Build takes the builder as thiz and returns the
                                            /// finished headers handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestHeaders__Internal Func_Build(NetworkRequestHeadersBuilder__Internal thiz);

                                            /// <summary>
                                            /// The only argument is an existing headers handle, so
                                            /// building from nothing needs a headers handle
                                            /// obtained some other way first, for example from
                                            /// FromHeaderMap.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestHeadersBuilder__Internal Func_Builder(NetworkRequestHeaders__Internal headers);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// The companion has three slots. FromHeaderMap needs the
                                        /// companion handle as its first argument, and Instance is
                                        /// the entry shown here that returns one, so Instance is
                                        /// called before FromHeaderMap.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint fromHeaderMapPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            public Func_FromHeaderMap FromHeaderMap => Marshal.GetDelegateForFunctionPointer<Func_FromHeaderMap>(fromHeaderMapPtr);

                                            /// <summary>
                                            /// h is a native map handle, not a managed dictionary,
                                            /// so it has to come from the native side before this
                                            /// call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestHeaders__Internal Func_FromHeaderMap(NetworkRequestHeadersCompanion__Internal thiz, KotlinCollectionsMap__Internal h);

                                            /// <summary>
                                            /// Takes no arguments and returns the companion handle
                                            /// used as thiz above.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestHeadersCompanion__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// The returned headers handle is distinct from the thiz
                                        /// passed in, and the headers argument is also a native map
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkRequestHeaders__Internal Func_Copy(NetworkRequestHeaders__Internal thiz, KotlinCollectionsMap__Internal headers);

                                        /// <summary>
                                        /// U1 marshals the return as a single byte, where 0 means
                                        /// false and any nonzero value means true. Without it, bool
                                        /// would be marshaled as a four-byte BOOL, and bytes the
                                        /// native side never set would be read.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(NetworkRequestHeaders__Internal thiz, KotlinAny__Internal other);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Headers(NetworkRequestHeaders__Internal thiz);

                                        /// <summary>
                                        /// The hash comes back as a 32-bit int with no pointer
                                        /// involved.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(NetworkRequestHeaders__Internal thiz);

                                        /// <summary>
                                        /// Returns a pointer rather than a managed string, so
                                        /// decoding the text and any release of it are left to the
                                        /// caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(NetworkRequestHeaders__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// After typePtr come five one-pointer structs in the order
                                    /// get, post, put, delete, patch. On 64-bit, get's pointer is
                                    /// at byte 8 and patch's at byte 8 + 4 × 8 = 40.
                                    /// </summary>
                                    internal struct MethodVTable
                                    {
                                        private nint typePtr;
                                        public GetNamespace @get;
                                        public PostNamespace post;
                                        public PutNamespace put;
                                        public DeleteNamespace delete;
                                        public PatchNamespace patch;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Each of these five structs wraps exactly one pointer.
                                        /// Get returns a NetworkRequestMethod__Internal, so picking
                                        /// a method means reading the nested field and calling its
                                        /// Get.
                                        /// </summary>
                                        internal struct GetNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// Takes no arguments and needs no instance, so the
                                            /// method handle can be fetched at any time once the
                                            /// table is present.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestMethod__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape as GetNamespace, but a distinct type, so its
                                        /// pointer keeps its own slot, 16 bytes in on 64-bit.
                                        /// </summary>
                                        internal struct PostNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestMethod__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Its single pointer sits 24 bytes into MethodVTable on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct PutNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestMethod__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Its single pointer sits 32 bytes into MethodVTable on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct DeleteNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestMethod__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// This is the last embedded field, so nothing follows it
                                        /// in MethodVTable.
                                        /// </summary>
                                        internal struct PatchNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestMethod__Internal Func_Get();
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    internal partial struct NetworkErrorVTable
                                    {
                                        /// <summary>
                                        /// The two own pointers come first, then the four error
                                        /// tables inline. ClientErrorVTable holds three pointers,
                                        /// so on 64-bit hTTPError starts at byte (2 + 3) × 8 = 40.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint networkErrorPtr;
                                        public ClientErrorVTable clientError;
                                        public HTTPErrorVTable hTTPError;
                                        public InternalErrorVTable internalError;
                                        public WebsocketErrorVTable websocketError;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Wraps networkErrorPtr, the slot right after typePtr,
                                        /// with the Func_NetworkError delegate type.
                                        /// </summary>
                                        public Func_NetworkError NetworkError => Marshal.GetDelegateForFunctionPointer<Func_NetworkError>(networkErrorPtr);

                                        /// <summary>
                                        /// ClientError wraps a KotlinError handle into a
                                        /// client-error handle, and Get_Error reads that error back
                                        /// from the thiz handle.
                                        /// </summary>
                                        internal struct ClientErrorVTable
                                        {
                                            private nint typePtr;
                                            private nint clientErrorPtr;
                                            private nint get_ErrorPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_ClientError ClientError => Marshal.GetDelegateForFunctionPointer<Func_ClientError>(clientErrorPtr);

                                            public Func_Get_Error Get_Error => Marshal.GetDelegateForFunctionPointer<Func_Get_Error>(get_ErrorPtr);

                                            /// <summary>
                                            /// error is passed by value as a handle, and the result
                                            /// is a new client-error handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkRequestNetworkErrorClientError__Internal Func_ClientError(KotlinError__Internal error);

                                            /// <summary>
                                            /// Takes the client-error handle returned by
                                            /// ClientError as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinError__Internal Func_Get_Error(NetworkRequestNetworkErrorClientError__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        internal partial struct HTTPErrorVTable
                                        {
                                            /// <summary>
                                            /// There are six pointer fields in declaration order:
                                            /// type and the constructor entry, then four field
                                            /// readers. get_StatusCodePtr is the last one, 40 bytes
                                            /// in on 64-bit.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint hTTPErrorPtr;
                                            private nint get_RequestIdPtr;
                                            private nint get_ResponseDataPtr;
                                            private nint get_ResponseHeadersPtr;
                                            private nint get_StatusCodePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Wraps hTTPErrorPtr, the second slot, with the
                                            /// Func_HTTPError delegate type.
                                            /// </summary>
                                            public Func_HTTPError HTTPError => Marshal.GetDelegateForFunctionPointer<Func_HTTPError>(hTTPErrorPtr);

                                            /// <summary>
                                            /// Each of the four getters wraps the slot named after
                                            /// it. Reordering the fields would swap which native
                                            /// entry each getter calls.
                                            /// </summary>
                                            public Func_Get_RequestId Get_RequestId => Marshal.GetDelegateForFunctionPointer<Func_Get_RequestId>(get_RequestIdPtr);

                                            public Func_Get_ResponseData Get_ResponseData => Marshal.GetDelegateForFunctionPointer<Func_Get_ResponseData>(get_ResponseDataPtr);

                                            /// <summary>
                                            /// Reads get_ResponseHeadersPtr, the fifth slot, which
                                            /// comes just before get_StatusCodePtr.
                                            /// </summary>
                                            public Func_Get_ResponseHeaders Get_ResponseHeaders => Marshal.GetDelegateForFunctionPointer<Func_Get_ResponseHeaders>(get_ResponseHeadersPtr);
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
