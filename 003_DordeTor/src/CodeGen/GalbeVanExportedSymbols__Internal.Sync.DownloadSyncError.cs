/*
 * Describes, as C# structs and delegates, native tables of function pointers for a download-sync
 * error and its ExternalError, NetworkError and OtherError variants, plus a SyncStep value set
 * that OtherError carries as its stage. NetworkErrorVTable, OtherErrorVTable and SyncStepVTable
 * hold raw IntPtr slots in a fixed order and turn a slot into a callable delegate with
 * Marshal.GetDelegateForFunctionPointer whenever a property is read. Nothing here writes those
 * private fields, so a table gets its pointers by being read as a block from memory, which makes
 * field order the contract. Callers take a constructor or getter delegate, call it, and pass the
 * returned __Internal handles back in as thiz or as arguments.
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
                            internal partial struct SyncNamespace
                            {
                                internal partial struct DownloadSyncErrorVTable
                                {
                                    internal partial struct ExternalErrorVTable
                                    {
                                        /// <summary>
                                        /// Copy takes the existing instance as thiz plus a
                                        /// replacement error and returns a new ExternalError handle
                                        /// rather than changing thiz. Arguments reach native code
                                        /// by position, so the parameter order must match the
                                        /// native signature even though the names do not matter.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncErrorExternalError__Internal Func_Copy(SyncDownloadSyncErrorExternalError__Internal thiz, KotlinError__Internal error);

                                        /// <summary>
                                        /// Builds a new ExternalError from a KotlinError handle.
                                        /// Unlike Copy it has no thiz, because no instance exists
                                        /// yet; the result is the handle that the other delegates
                                        /// here expect as thiz.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncErrorExternalError__Internal Func_ExternalError(KotlinError__Internal error);

                                        /// <summary>
                                        /// The bool result is marshaled as U1, a single byte.
                                        /// Without it .NET marshals bool as a four-byte BOOL and
                                        /// would read three more bytes than native code sets, so a
                                        /// false result could come back true. other is a KotlinAny
                                        /// handle, so any object can be compared, not only an
                                        /// ExternalError.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SyncDownloadSyncErrorExternalError__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the wrapped KotlinError handle, the same type
                                        /// that Func_ExternalError and Func_Copy take as error, so
                                        /// a round trip through construct and get keeps the type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinError__Internal Func_Get_Error(SyncDownloadSyncErrorExternalError__Internal thiz);

                                        /// <summary>
                                        /// The hash comes back from native code as a plain 32-bit
                                        /// int. It is unrelated to GetHashCode on the managed
                                        /// handle struct.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SyncDownloadSyncErrorExternalError__Internal thiz);

                                        /// <summary>
                                        /// The text comes back as a raw IntPtr rather than a
                                        /// string, so the marshaler neither decodes nor frees it.
                                        /// The caller must read it itself, for example with
                                        /// Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(SyncDownloadSyncErrorExternalError__Internal thiz);

                                        /// <summary>
                                        /// Takes no receiver, so the pointer it returns belongs to
                                        /// the type and not to an instance. It is returned
                                        /// unconverted.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Table for the NetworkError variant. The struct is not
                                    /// partial and has no constructor or setter, so its twelve
                                    /// pointer slots are filled only by reading it from memory.
                                    /// Structs default to sequential layout, so declaration order
                                    /// is slot order. With 8-byte pointers the table spans 96
                                    /// bytes, and copyPtr, the ninth field, sits at offset 64.
                                    /// </summary>
                                    internal struct NetworkErrorVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, read through the Type property.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Slot 1, the constructor entry behind the NetworkError
                                        /// property.
                                        /// </summary>
                                        private System.IntPtr networkErrorPtr;
                                        /// <summary>
                                        /// Slots 2 to 4 hold the getters in the order error,
                                        /// requestPath, requestState. That differs from the
                                        /// constructor's argument order, which is requestPath,
                                        /// error, requestState, so the two orders must not be mixed
                                        /// up when editing.
                                        /// </summary>
                                        private System.IntPtr get_ErrorPtr;
                                        private System.IntPtr get_RequestPathPtr;
                                        private System.IntPtr get_RequestStatePtr;
                                        /// <summary>
                                        /// Slots 5 to 7 have no accessor property, but each still
                                        /// takes one pointer of space. Removing one shifts copyPtr
                                        /// and every later slot down by one, so Copy would convert
                                        /// the wrong native function.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr component2;
                                        private System.IntPtr component3;
                                        /// <summary>
                                        /// Slots 8 to 11 are copy, equals, hash code and to-string,
                                        /// read by Copy and the three Kotlin-prefixed properties
                                        /// below.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        private System.IntPtr equalsPtr;
                                        private System.IntPtr hashCodePtr;
                                        private System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// Each read converts typePtr again through
                                        /// GetDelegateForFunctionPointer, so keep the returned
                                        /// delegate when calling it many times. A zero pointer
                                        /// makes the conversion throw ArgumentNullException instead
                                        /// of yielding a delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Type Type
                                        {
                                            get
                                            {
                                               // The generic overload builds the delegate from
                                               // Func_Type's declaration, so that delegate's Cdecl
                                               // attribute and parameter marshaling govern the
                                               // native call.
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the constructor delegate: pass requestPath,
                                        /// error and requestState in that order to get a new
                                        /// NetworkError handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_NetworkError NetworkError
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_NetworkError>(networkErrorPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Its delegate returns a NetworkRequestNetworkError
                                        /// handle, not the KotlinError of ExternalError or the
                                        /// KotlinThrowable of OtherError, so error handling differs
                                        /// by variant.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Get_Error Get_Error
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Get_Error>(get_ErrorPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Converts slot 3. The path comes back as a pointer that
                                        /// the caller must decode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Get_RequestPath Get_RequestPath
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Get_RequestPath>(get_RequestPathPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Converts slot 4. The state comes back as a pointer, the
                                        /// same way the path does.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Get_RequestState Get_RequestState
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Get_RequestState>(get_RequestStatePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads copyPtr from slot 8, just past the three component
                                        /// slots, which is why those slots have to stay in place.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps this apart from Equals inherited
                                        /// from ValueType, which compares the table's own pointer
                                        /// fields instead of calling native equality on an
                                        /// instance.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Likewise kept apart from ValueType.GetHashCode, which
                                        /// hashes the table struct and not the native instance.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Likewise kept apart from ValueType.ToString, which does
                                        /// not call into native code.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.NetworkErrorVTable.Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// requestPath and requestState are passed as LPUTF8Str:
                                        /// for the length of the call the marshaler hands native
                                        /// code a null-terminated UTF-8 copy, and a null string
                                        /// arrives as a null pointer. The argument order after thiz
                                        /// matches Func_NetworkError.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncErrorNetworkError__Internal Func_Copy(SyncDownloadSyncErrorNetworkError__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string requestPath, NetworkRequestNetworkError__Internal error, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string requestState);

                                        /// <summary>
                                        /// Same one-byte bool rule as ExternalError's Func_Equals.
                                        /// other can be any KotlinAny handle, not only a
                                        /// NetworkError.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SyncDownloadSyncErrorNetworkError__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Delegate for slot 2. It returns the
                                        /// NetworkRequestNetworkError handle that was given to the
                                        /// constructor or to Copy as error.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkRequestNetworkError__Internal Func_Get_Error(SyncDownloadSyncErrorNetworkError__Internal thiz);

                                        /// <summary>
                                        /// Returns the path as an unconverted pointer, unlike the
                                        /// managed string that Copy and the constructor take in, so
                                        /// reading it needs a separate UTF-8 decode.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_RequestPath(SyncDownloadSyncErrorNetworkError__Internal thiz);

                                        /// <summary>
                                        /// Same shape as the path getter, for the requestState
                                        /// value passed at construction.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_RequestState(SyncDownloadSyncErrorNetworkError__Internal thiz);

                                        /// <summary>
                                        /// Native hash for a NetworkError instance, returned as a
                                        /// 32-bit int.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SyncDownloadSyncErrorNetworkError__Internal thiz);

                                        /// <summary>
                                        /// Native code receives the arguments by position as
                                        /// requestPath, error, requestState. Renaming the
                                        /// parameters is harmless, but reordering them would send
                                        /// the path where the error handle is expected.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncErrorNetworkError__Internal Func_NetworkError([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string requestPath, NetworkRequestNetworkError__Internal error, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string requestState);

                                        /// <summary>
                                        /// Returns unconverted text, which the marshaler does not
                                        /// decode or free.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(SyncDownloadSyncErrorNetworkError__Internal thiz);

                                        /// <summary>
                                        /// No-argument type entry for NetworkError, returned as a
                                        /// raw pointer.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Table for the OtherError variant: fourteen pointer slots
                                    /// followed by the embedded syncStep table. A struct field is
                                    /// laid out by value, so syncStep's four pointers come inline
                                    /// after toStringPtr. With 8-byte pointers that makes 18 slots,
                                    /// 144 bytes, with syncStep starting at offset 112.
                                    /// </summary>
                                    internal struct OtherErrorVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, read through Type.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Slot 1, the constructor entry behind OtherError.
                                        /// </summary>
                                        private System.IntPtr otherErrorPtr;
                                        /// <summary>
                                        /// Slots 2 to 4 hold the getters for error, requestPath and
                                        /// requestState, in the same relative order as in
                                        /// NetworkErrorVTable.
                                        /// </summary>
                                        private System.IntPtr get_ErrorPtr;
                                        private System.IntPtr get_RequestPathPtr;
                                        private System.IntPtr get_RequestStatePtr;
                                        /// <summary>
                                        /// Slot 5, the stage getter that NetworkError lacks. It
                                        /// pushes the component slots and everything after them one
                                        /// place further than in NetworkErrorVTable, so offsets
                                        /// cannot be shared between the two tables.
                                        /// </summary>
                                        private System.IntPtr get_StagePtr;
                                        /// <summary>
                                        /// Four component slots here against three in
                                        /// NetworkErrorVTable. As a result copyPtr is slot 10,
                                        /// offset 80 with 8-byte pointers.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr component2;
                                        private System.IntPtr component3;
                                        private System.IntPtr component4;
                                        /// <summary>
                                        /// Slots 10 to 13: copy, equals, hash code and to-string,
                                        /// the last pointers before the embedded syncStep table.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        private System.IntPtr equalsPtr;
                                        private System.IntPtr hashCodePtr;
                                        private System.IntPtr toStringPtr;
                                        /// <summary>
                                        /// Public and embedded by value, so reading syncStep copies
                                        /// its four pointers out of this table. Its Get accessors
                                        /// supply the SyncStep handles that Func_OtherError and
                                        /// Func_Copy take as stage.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable syncStep;

                                        /// <summary>
                                        /// Converts slot 0. Each read builds the delegate again,
                                        /// and a zero pointer throws ArgumentNullException.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Type Type
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Constructor delegate. Its arguments run requestPath,
                                        /// error, stage, requestState, and stage comes from one of
                                        /// syncStep's Get accessors.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_OtherError OtherError
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_OtherError>(otherErrorPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a KotlinThrowable handle, the same type as the
                                        /// cause taken by Func_DownloadSyncError.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Get_Error Get_Error
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Get_Error>(get_ErrorPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Converts slot 3. The path comes back as a raw pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Get_RequestPath Get_RequestPath
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Get_RequestPath>(get_RequestPathPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Converts slot 4. The state comes back as a raw pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Get_RequestState Get_RequestState
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Get_RequestState>(get_RequestStatePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Converts slot 5. The returned handle has the same type
                                        /// as the ones from syncStep.prepare_Request,
                                        /// syncStep.request and syncStep.save_Response.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Get_Stage Get_Stage
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Get_Stage>(get_StagePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads copyPtr at slot 10, which depends on all four
                                        /// component slots staying in place.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Native equality, kept apart from ValueType.Equals on
                                        /// this table struct.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Native hash, kept apart from ValueType.GetHashCode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Native text conversion, kept apart from
                                        /// ValueType.ToString. It returns a pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                               return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Four consecutive pointers: typePtr, then one getPtr each
                                        /// inside prepare_Request, request and save_Response, in
                                        /// that order. Each nested struct is a one-slot wrapper, so
                                        /// a step's getter is reached as, for example,
                                        /// syncStep.request.Get.
                                        /// </summary>
                                        internal struct SyncStepVTable
                                        {
                                            /// <summary>
                                            /// Slot 0 of this table, which is slot 14 of the
                                            /// enclosing OtherErrorVTable.
                                            /// </summary>
                                            private System.IntPtr typePtr;

                                            /// <summary>
                                            /// The declaration order of these three fields sets
                                            /// slots 1, 2 and 3 within SyncStepVTable. Swapping two
                                            /// of them would make each Get return the other step.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.PrepareRequestNamespace prepare_Request;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.RequestNamespace request;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.SaveResponseNamespace save_Response;

                                            /// <summary>
                                            /// Converts typePtr, and throws ArgumentNullException
                                            /// if the pointer is zero.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                   return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Holds a single IntPtr, so embedding it in
                                            /// SyncStepVTable takes exactly one pointer slot.
                                            /// </summary>
                                            internal struct PrepareRequestNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Converts getPtr into a callable delegate on each
                                                /// read.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.PrepareRequestNamespace.Func_Get Get
                                                {
                                                    get
                                                    {
                                                       return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.PrepareRequestNamespace.Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Takes no arguments and returns a SyncStep handle,
                                                /// so the step value is produced by native code and
                                                /// not by a managed enum.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate SyncDownloadSyncErrorOtherErrorSyncStep__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same one-slot wrapper as PrepareRequestNamespace,
                                            /// placed second in SyncStepVTable.
                                            /// </summary>
                                            internal struct RequestNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Converts this wrapper's own getPtr, not the one in
                                                /// prepare_Request or save_Response.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.RequestNamespace.Func_Get Get
                                                {
                                                    get
                                                    {
                                                       return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.RequestNamespace.Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Returns the SyncStep handle for this entry, with
                                                /// no arguments.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate SyncDownloadSyncErrorOtherErrorSyncStep__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Third and last one-slot wrapper. Its pointer is the
                                            /// final slot of SyncStepVTable and of the enclosing
                                            /// OtherErrorVTable.
                                            /// </summary>
                                            internal struct SaveResponseNamespace
                                            {
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Converts the last getPtr of the table.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.SaveResponseNamespace.Func_Get Get
                                                {
                                                    get
                                                    {
                                                       return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.DownloadSyncErrorVTable.OtherErrorVTable.SyncStepVTable.SaveResponseNamespace.Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Returns the SyncStep handle for this entry. It has
                                                /// the same delegate shape as the other two Get
                                                /// entries.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate SyncDownloadSyncErrorOtherErrorSyncStep__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// No-argument type entry for SyncStep, returned as a
                                            /// raw pointer.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// After thiz, Copy repeats the constructor's four
                                        /// arguments in the same order, so each field must be
                                        /// supplied again. Both strings are passed as temporary
                                        /// UTF-8 copies for the call only.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncErrorOtherError__Internal Func_Copy(SyncDownloadSyncErrorOtherError__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string requestPath, KotlinThrowable__Internal error, SyncDownloadSyncErrorOtherErrorSyncStep__Internal stage, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string requestState);

                                        /// <summary>
                                        /// One-byte bool return, like the other Func_Equals
                                        /// delegates. other may be any KotlinAny handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SyncDownloadSyncErrorOtherError__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the KotlinThrowable handle given as error at
                                        /// construction or in Copy.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinThrowable__Internal Func_Get_Error(SyncDownloadSyncErrorOtherError__Internal thiz);

                                        /// <summary>
                                        /// The path comes back as an unconverted pointer that the
                                        /// caller must decode.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_RequestPath(SyncDownloadSyncErrorOtherError__Internal thiz);

                                        /// <summary>
                                        /// The state comes back as an unconverted pointer, just as
                                        /// the path does.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_RequestState(SyncDownloadSyncErrorOtherError__Internal thiz);

                                        /// <summary>
                                        /// Returns the stage handle. It is the only getter whose
                                        /// result type is SyncStep.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncErrorOtherErrorSyncStep__Internal Func_Get_Stage(SyncDownloadSyncErrorOtherError__Internal thiz);

                                        /// <summary>
                                        /// Native hash for an OtherError instance, as a 32-bit int.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SyncDownloadSyncErrorOtherError__Internal thiz);

                                        /// <summary>
                                        /// Native code receives requestPath, error, stage and
                                        /// requestState by position. Inserting stage is what sets
                                        /// this signature apart from NetworkError's constructor.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncErrorOtherError__Internal Func_OtherError([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string requestPath, KotlinThrowable__Internal error, SyncDownloadSyncErrorOtherErrorSyncStep__Internal stage, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string requestState);

                                        /// <summary>
                                        /// Returns text as a raw pointer, which the marshaler does
                                        /// not decode or free.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(SyncDownloadSyncErrorOtherError__Internal thiz);

                                        /// <summary>
                                        /// No-argument type entry for OtherError.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Builds the base DownloadSyncError directly from a
                                    /// KotlinThrowable cause, without the path, state or stage that
                                    /// the variants carry.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate SyncDownloadSyncError__Internal Func_DownloadSyncError(KotlinThrowable__Internal cause);

                                    /// <summary>
                                    /// Type entry for DownloadSyncError itself. Like each variant's
                                    /// Func_Type, it takes no arguments and returns a raw pointer.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
