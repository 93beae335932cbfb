namespace CodeGen {
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal unsafe partial struct KotlinNamespace {
            internal unsafe partial struct RootNamespace {
                internal unsafe partial struct ComNamespace {
                    internal unsafe partial struct DordetorNamespace {
                        internal unsafe partial struct GalbevanNamespace {
                            internal unsafe partial struct NetworkNamespace {
                                internal unsafe partial struct NetworkVTable {
                                    /// <summary>
                                    /// The Cdecl attribute makes a delegate built from a raw
                                    /// pointer call with the caller-cleans-stack convention;
                                    /// without it the platform default applies, which is stdcall on
                                    /// 32-bit Windows and would unbalance the stack there. The
                                    /// overwrite flag is marshalled as one byte (U1), so false is 0
                                    /// and true is 1, instead of the default four-byte Win32 BOOL.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate NetworkNetworkDisposable__Internal Func_DownloadAsset(NetworkNetwork__Internal thiz, ModelsBinaryDataBinaryDataModel__Internal model, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool overwrite, KotlinFunction1__Internal completion);
                                    /// <summary>
                                    /// Returning IntPtr rather than string means the marshaller
                                    /// neither decodes nor frees anything; the caller receives the
                                    /// raw pointer and chooses how to read it. Had the return type
                                    /// been string, the marshaller would release the buffer with
                                    /// CoTaskMemFree after copying it.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::System.IntPtr Func_Get_AuthToken(NetworkNetwork__Internal thiz);
                                    /// <summary>
                                    /// The receiver is passed explicitly as thiz because the target
                                    /// is a plain function pointer with no implicit instance.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate NetworkForgeAPIEnvironment__Internal Func_Get_ForgeEnvironment(NetworkNetwork__Internal thiz);
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate NetworkForgeRegion__Internal Func_Get_ForgeRegion(NetworkNetwork__Internal thiz);
                                    /// <summary>
                                    /// The return marshals from a single byte (U1); with default
                                    /// bool marshaling four bytes would be read, and stray bits in
                                    /// the upper three could turn a false result into true.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Get_IsAvailable(NetworkNetwork__Internal thiz);
                                    /// <summary>
                                    /// Takes the receiver, a host value and a request value, and
                                    /// hands results to the completion; the returned disposable is
                                    /// what Cancel in NetworkDisposableVTable expects.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate NetworkNetworkDisposable__Internal Func_MakeRequest(NetworkNetwork__Internal thiz, NetworkAPIHost__Internal host, NetworkRequest__Internal request, KotlinFunction1__Internal completion);
                                    /// <summary>
                                    /// Takes no thiz, so it answers for the table rather than for
                                    /// any one instance; the result is an opaque pointer passed
                                    /// back unchanged.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::System.IntPtr Func_Type();
                                    /// <summary>
                                    /// The managed filePath is converted to a null-terminated UTF-8
                                    /// buffer that lives only for the call and is freed once it
                                    /// returns, so a native side that keeps the path must copy it;
                                    /// a five-character ASCII path becomes six bytes with the
                                    /// terminator, and a null string passes a null pointer.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate NetworkNetworkDisposable__Internal Func_UploadRequest(NetworkNetwork__Internal thiz, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string filePath, NetworkUploadRequest__Internal uploadRequest, NetworkFileUploadType__Internal uploadType, KotlinFunction1__Internal completion);
                                }
                                internal unsafe partial struct NetworkDisposableVTable {
                                    /// <summary>
                                    /// Structs lay out fields sequentially by default, so these
                                    /// pointers sit one after another in the order declared: on a
                                    /// 64-bit process typePtr is at offset 0 and cancelPtr at 8.
                                    /// Swapping the two declarations would make each property read
                                    /// the other's pointer.
                                    /// </summary>
                                    private void* typePtr;
                                    private void* cancelPtr;
                                    /// <summary>
                                    /// Every read builds a delegate from the stored pointer; a null
                                    /// typePtr makes GetDelegateForFunctionPointer throw
                                    /// ArgumentNullException, and no check confirms the pointer
                                    /// really has the Func_Type signature before it is called.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>((global::System.IntPtr) typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Same conversion as Type, using cancelPtr and the Func_Cancel
                                    /// shape declared in this struct.
                                    /// </summary>
                                    public Func_Cancel Cancel {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Cancel>((global::System.IntPtr) cancelPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Receives the disposable returned by DownloadAsset,
                                    /// MakeRequest or UploadRequest and returns nothing, so the
                                    /// caller gets no result back from cancelling.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_Cancel(NetworkNetworkDisposable__Internal thiz);
                                    /// <summary>
                                    /// This Func_Type belongs to NetworkDisposableVTable; the Type
                                    /// property above binds to it because C# name lookup finds the
                                    /// declaration in the innermost enclosing type first.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::System.IntPtr Func_Type();
                                }
                                internal unsafe partial struct RequestVTable {
                                    /// <summary>
                                    /// As declared here the table opens with sixteen pointer slots
                                    /// (typePtr through toStringPtr) before the embedded tables, so
                                    /// on 64-bit those slots fill offsets 0 to 127 and dataResponse
                                    /// begins at 128.
                                    /// </summary>
                                    private void* typePtr;
                                    private void* requestPtr;
                                    private void* get_BodyPtr;
                                    private void* get_HeadersPtr;
                                    private void* get_MethodPtr;
                                    private void* get_PathPtr;
                                    private void* get_QueryParametersPtr;
                                    /// <summary>
                                    /// These five componentN slots have no delegate property in
                                    /// this struct, yet each still takes one pointer-sized slot;
                                    /// removing any of them would shift copyPtr and every later
                                    /// field toward the start and make those properties read the
                                    /// wrong pointers.
                                    /// </summary>
                                    private void* component1;
                                    private void* component2;
                                    private void* component3;
                                    private void* component4;
                                    private void* component5;
                                    /// <summary>
                                    /// After seven named slots and five component slots, copyPtr is
                                    /// the thirteenth field, at offset 96 on a 64-bit process,
                                    /// followed by equalsPtr, hashCodePtr and toStringPtr.
                                    /// </summary>
                                    private void* copyPtr;
                                    private void* equalsPtr;
                                    private void* hashCodePtr;
                                    private void* toStringPtr;
                                    /// <summary>
                                    /// The nested tables are stored inline by value, not as
                                    /// pointers, so their pointer slots continue the outer layout.
                                    /// With DataResponseVTable holding nine pointers as declared
                                    /// here (two own, three in failure, four in success), it spans
                                    /// 72 bytes on 64-bit and fileResponse starts at offset 200.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.DataResponseVTable dataResponse;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.FileResponseVTable fileResponse;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.HeaderVTable header;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.HeadersVTable headers;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.MethodVTable method;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.NetworkErrorVTable networkError;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.WebsocketResultVTable websocketResult;
                                    /// <summary>
                                    /// Like every property in these tables, this getter does no
                                    /// caching; each access produces a fresh conversion of the same
                                    /// pointer.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>((global::System.IntPtr) typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps requestPtr, the second slot, as a Func_Request
                                    /// delegate.
                                    /// </summary>
                                    public Func_Request Request {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Request>((global::System.IntPtr) requestPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The getter entries for body, headers, method, path and query
                                    /// parameters follow in slots three to seven, each turned into
                                    /// its own delegate type on read.
                                    /// </summary>
                                    public Func_Get_Body Get_Body {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Body>((global::System.IntPtr) get_BodyPtr);
                                        }
                                    }
                                    public Func_Get_Headers Get_Headers {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Headers>((global::System.IntPtr) get_HeadersPtr);
                                        }
                                    }
                                    public Func_Get_Method Get_Method {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Method>((global::System.IntPtr) get_MethodPtr);
                                        }
                                    }
                                    public Func_Get_Path Get_Path {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Path>((global::System.IntPtr) get_PathPtr);
                                        }
                                    }
                                    public Func_Get_QueryParameters Get_QueryParameters {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_QueryParameters>((global::System.IntPtr) get_QueryParametersPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads copyPtr, which sits after the five component slots, so
                                    /// its position depends on those slots staying in place.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>((global::System.IntPtr) copyPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The Kotlin prefix keeps this property from hiding the Equals
                                    /// inherited from ValueType; a property named Equals in a
                                    /// struct would hide that method and confuse callers that
                                    /// expect the object method.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>((global::System.IntPtr) equalsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Named KotlinHashCode for the same reason: it leaves
                                    /// GetHashCode intact while exposing the table's hashCodePtr
                                    /// entry.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>((global::System.IntPtr) hashCodePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Named KotlinToString so that ToString on the struct still
                                    /// runs the managed override rather than this table entry.
                                    /// </summary>
                                    public Func_ToString KotlinToString {
                                        get {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>((global::System.IntPtr) toStringPtr);
                                        }
                                    }
                                    internal unsafe partial struct DataResponseVTable {
                                        /// <summary>
                                        /// Two own slots, typePtr and dataResponsePtr, come first,
                                        /// then the failure and success tables inline, so on 64-bit
                                        /// failure begins at offset 16 within this table.
                                        /// </summary>
                                        private void* typePtr;
                                        private void* dataResponsePtr;
                                        /// <summary>
                                        /// Failure comes before success; with FailureVTable holding
                                        /// three pointers, success starts at offset 40 inside
                                        /// DataResponseVTable on a 64-bit process.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.DataResponseVTable.FailureVTable failure;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.DataResponseVTable.SuccessVTable success;
                                        /// <summary>
                                        /// Binds to the Func_Type declared near the end of
                                        /// DataResponseVTable, which shadows the same-named
                                        /// delegate in NetworkDisposableVTable and in the nested
                                        /// failure and success tables.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>((global::System.IntPtr) typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Func_DataResponse takes no arguments and returns a
                                        /// NetworkRequestDataResponse__Internal, so no receiver is
                                        /// needed to call it.
                                        /// </summary>
                                        public Func_DataResponse DataResponse {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_DataResponse>((global::System.IntPtr) dataResponsePtr);
                                            }
                                        }
                                        internal unsafe partial struct FailureVTable {
                                            /// <summary>
                                            /// Three slots in a fixed order: type, the
                                            /// constructor-style Failure, then the Get_Error
                                            /// reader.
                                            /// </summary>
                                            private void* typePtr;
                                            private void* failurePtr;
                                            private void* get_ErrorPtr;
                                            public Func_Type Type {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>((global::System.IntPtr) typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Failure builds a failure value from a
                                            /// NetworkRequestNetworkError__Internal, and Get_Error
                                            /// takes such a failure back to its error, so the two
                                            /// delegates work as a pair.
                                            /// </summary>
                                            public Func_Failure Failure {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Failure>((global::System.IntPtr) failurePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Reads get_ErrorPtr, the third slot; a null pointer
                                            /// there throws on access, before any call is made.
                                            /// </summary>
                                            public Func_Get_Error Get_Error {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Error>((global::System.IntPtr) get_ErrorPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// No thiz here, because the entry creates a new
                                            /// failure rather than acting on one.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate NetworkRequestDataResponseFailure__Internal Func_Failure(NetworkRequestNetworkError__Internal error);
                                            /// <summary>
                                            /// Typed on
                                            /// NetworkRequestDataResponseFailure__Internal, so a
                                            /// file-response failure value cannot be passed to it
                                            /// without a compile error, even though the two tables
                                            /// have the same shape.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate NetworkRequestNetworkError__Internal Func_Get_Error(NetworkRequestDataResponseFailure__Internal thiz);
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::System.IntPtr Func_Type();
                                        }
                                        internal unsafe partial struct SuccessVTable {
                                            /// <summary>
                                            /// Four slots in order: type, Success constructor, then
                                            /// the Get_Data and Get_StatusCode readers.
                                            /// </summary>
                                            private void* typePtr;
                                            private void* successPtr;
                                            private void* get_DataPtr;
                                            private void* get_StatusCodePtr;
                                            public Func_Type Type {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>((global::System.IntPtr) typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Success needs both the data and the status code; the
                                            /// two getters below return them from an existing
                                            /// success value.
                                            /// </summary>
                                            public Func_Success Success {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Success>((global::System.IntPtr) successPtr);
                                                }
                                            }
                                            public Func_Get_Data Get_Data {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Data>((global::System.IntPtr) get_DataPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Reads get_StatusCodePtr, the fourth and last slot of
                                            /// this table.
                                            /// </summary>
                                            public Func_Get_StatusCode Get_StatusCode {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_StatusCode>((global::System.IntPtr) get_StatusCodePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Both readers take the success value as thiz and
                                            /// return the pieces originally given to Success.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate NetworkHTTPResponseData__Internal Func_Get_Data(NetworkRequestDataResponseSuccess__Internal thiz);
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate NetworkHttpStatusCode__Internal Func_Get_StatusCode(NetworkRequestDataResponseSuccess__Internal thiz);
                                            /// <summary>
                                            /// Arguments go in the order data, then statusCode,
                                            /// matching the order of the getter slots in this
                                            /// table.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate NetworkRequestDataResponseSuccess__Internal Func_Success(NetworkHTTPResponseData__Internal data, NetworkHttpStatusCode__Internal statusCode);
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::System.IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Argument-free like Func_Type, so the entry needs no
                                        /// receiver to produce a
                                        /// NetworkRequestDataResponse__Internal.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate NetworkRequestDataResponse__Internal Func_DataResponse();
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Type();
                                    }
                                    internal unsafe partial struct FileResponseVTable {
                                        /// <summary>
                                        /// Same two-slot head as DataResponseVTable, but its inline
                                        /// tables are larger: three pointers for failure and five
                                        /// for success, ten pointers or 80 bytes in all on 64-bit
                                        /// as declared here.
                                        /// </summary>
                                        private void* typePtr;
                                        private void* fileResponsePtr;
                                        /// <summary>
                                        /// Failure is placed before success here too, so failure
                                        /// starts at offset 16 and success at 40 within this table
                                        /// on a 64-bit process.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.FileResponseVTable.FailureVTable failure;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable.FileResponseVTable.SuccessVTable success;
                                        public Func_Type Type {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>((global::System.IntPtr) typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps fileResponsePtr, the second slot, as a
                                        /// Func_FileResponse delegate.
                                        /// </summary>
                                        public Func_FileResponse FileResponse {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FileResponse>((global::System.IntPtr) fileResponsePtr);
                                            }
                                        }
                                        internal unsafe partial struct FailureVTable {
                                            /// <summary>
                                            /// Mirrors the data-response failure table slot for
                                            /// slot, but its delegates use the FileResponse failure
                                            /// type, so the two cannot be swapped by mistake.
                                            /// </summary>
                                            private void* typePtr;
                                            private void* failurePtr;
                                            private void* get_ErrorPtr;
                                            public Func_Type Type {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>((global::System.IntPtr) typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Failure wraps a NetworkRequestNetworkError__Internal
                                            /// in a file-response failure, and Get_Error unwraps it
                                            /// again.
                                            /// </summary>
                                            public Func_Failure Failure {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Failure>((global::System.IntPtr) failurePtr);
                                                }
                                            }
                                            public Func_Get_Error Get_Error {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Error>((global::System.IntPtr) get_ErrorPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// A constructor-style entry with no thiz, returning a
                                            /// new file-response failure for the given error.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate NetworkRequestFileResponseFailure__Internal Func_Failure(NetworkRequestNetworkError__Internal error);
                                            /// <summary>
                                            /// Accepts only
                                            /// NetworkRequestFileResponseFailure__Internal, keeping
                                            /// file and data failures apart at compile time.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate NetworkRequestNetworkError__Internal Func_Get_Error(NetworkRequestFileResponseFailure__Internal thiz);
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::System.IntPtr Func_Type();
                                        }
                                        internal unsafe partial struct SuccessVTable {
                                            /// <summary>
                                            /// Five slots: type, Success, then FilePath, FileSize
                                            /// and StatusCode readers. The reader slots run path,
                                            /// size, status, while Success takes path, status,
                                            /// size, so the two orders must not be assumed to
                                            /// match.
                                            /// </summary>
                                            private void* typePtr;
                                            private void* successPtr;
                                            /// <summary>
                                            /// Third slot; its delegate returns the path as a raw
                                            /// pointer rather than as a marshalled string.
                                            /// </summary>
                                            private void* get_FilePathPtr;
                                            /// <summary>
                                            /// Fourth slot, placed before get_StatusCodePtr;
                                            /// swapping these declarations would make each getter
                                            /// call the other's function.
                                            /// </summary>
                                            private void* get_FileSizePtr;
                                            private void* get_StatusCodePtr;
                                            public Func_Type Type {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>((global::System.IntPtr) typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Success builds a file success from a path, a status
                                            /// code and a size, which the three getters below read
                                            /// back.
                                            /// </summary>
                                            public Func_Success Success {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Success>((global::System.IntPtr) successPtr);
                                                }
                                            }
                                            public Func_Get_FilePath Get_FilePath {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_FilePath>((global::System.IntPtr) get_FilePathPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps get_FileSizePtr as a delegate returning a
                                            /// 64-bit long.
                                            /// </summary>
                                            public Func_Get_FileSize Get_FileSize {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_FileSize>((global::System.IntPtr) get_FileSizePtr);
                                                }
                                            }
                                            public Func_Get_StatusCode Get_StatusCode {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_StatusCode>((global::System.IntPtr) get_StatusCodePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Unlike Success, whose filePath goes in as a UTF-8
                                            /// marshalled string, this getter hands back an IntPtr
                                            /// that the caller must read itself; nothing here frees
                                            /// it.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::System.IntPtr Func_Get_FilePath(NetworkRequestFileResponseSuccess__Internal thiz);
                                            /// <summary>
                                            /// The size is a signed 64-bit long, so a value such as
                                            /// 5,368,709,120, which is above the int maximum of
                                            /// 2,147,483,647, still fits without overflow.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate long Func_Get_FileSize(NetworkRequestFileResponseSuccess__Internal thiz);
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate NetworkHttpStatusCode__Internal Func_Get_StatusCode(NetworkRequestFileResponseSuccess__Internal thiz);
                                            /// <summary>
                                            /// Parameter order is filePath, statusCode, fileSize;
                                            /// the distinct types of statusCode and fileSize let
                                            /// the compiler reject those two if swapped. The path
                                            /// is marshalled as a UTF-8 buffer freed after the call
                                            /// returns.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate NetworkRequestFileResponseSuccess__Internal Func_Success([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string filePath, NetworkHttpStatusCode__Internal statusCode, long fileSize);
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
