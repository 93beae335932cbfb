/*
 * Describes the managed view of a native call table: nested partial structs follow the exporting
 * module's package path, and each VTable struct holds raw function pointers in slot order. A
 * caller reads a table, picks a property, and invokes the delegate it returns with handle structs
 * such as the thiz receiver. Each property turns one slot into a Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer. Construction delegates take plain values and return a new
 * handle, while getters take a handle and return a value or a raw pointer. Strings go in as UTF-8
 * and come back as pointers that the caller must decode.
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
                            internal partial struct DocumentsNamespace
                            {
                                internal partial struct RepositoriesNamespace
                                {
                                    internal partial struct DocumentRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Takes no receiver and returns a bare pointer. Every
                                        /// VTable below declares its own nested Func_Type with this
                                        /// shape, so a slot must be converted with the nested type
                                        /// of the struct it belongs to.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Parameter order must match the native function, with the
                                        /// repository handle first and then the set handle. Both
                                        /// are passed by value as handle structs, and the result is
                                        /// a list-query handle, not managed data.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ListQuery__Internal Func_FetchByUidsOrUrns(
                                            DocumentsRepositoriesDocumentRepository__Internal thiz,
                                            global::CodeGen.KotlinCollectionsSet__Internal uidsOrUrns
                                        );

                                        /// <summary>
                                        /// Looks up by a ModelsUrn__Internal handle, not by a
                                        /// string. By contrast, the folder table's GetByUrn below
                                        /// takes a plain UTF-8 string for the same kind of key.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.OneQuery__Internal Func_GetByLineageUrn(
                                            DocumentsRepositoriesDocumentRepository__Internal thiz,
                                            global::CodeGen.ModelsUrn__Internal lineageUrn
                                        );

                                        /// <summary>
                                        /// Separate from the folder GetByUid: this one is typed to
                                        /// DocumentUid__Internal, so the compiler rejects a folder
                                        /// uid handle here.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.OneQuery__Internal Func_GetByUid(
                                            DocumentsRepositoriesDocumentRepository__Internal thiz,
                                            global::CodeGen.DocumentUid__Internal uid
                                        );
                                    }

                                    /// <summary>
                                    /// A table of five pointer slots, each exposed through a
                                    /// property of the matching delegate type. A struct's fields
                                    /// are laid out sequentially by default, so the field order
                                    /// below must follow the native slot order.
                                    /// </summary>
                                    internal struct FolderRepositoryVTable
                                    {
                                        /// <summary>
                                        /// On a 64-bit process each IntPtr is 8 bytes, so these
                                        /// five slots sit at offsets 0, 8, 16, 24 and 32.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        private global::System.IntPtr allPtr;
                                        private global::System.IntPtr getByUidPtr;
                                        private global::System.IntPtr getByUrnPtr;
                                        private global::System.IntPtr getRootFolderPtr;

                                        /// <summary>
                                        /// Each read calls GetDelegateForFunctionPointer again and
                                        /// builds a new delegate object, so a caller in a loop can
                                        /// keep the delegate in a local. A slot that still holds
                                        /// IntPtr.Zero makes the call throw ArgumentNullException
                                        /// instead of returning a delegate.
                                        /// </summary>
                                        public Func_Type Type => (Func_Type)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                        public Func_All All => (Func_All)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(allPtr, typeof(Func_All));
                                        public Func_GetByUid GetByUid => (Func_GetByUid)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(getByUidPtr, typeof(Func_GetByUid));
                                        public Func_GetByUrn GetByUrn => (Func_GetByUrn)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(getByUrnPtr, typeof(Func_GetByUrn));
                                        public Func_GetRootFolder GetRootFolder => (Func_GetRootFolder)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(getRootFolderPtr, typeof(Func_GetRootFolder));

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Takes only the receiver, so the native function gets one
                                        /// argument. The returned ListQuery__Internal handle is the
                                        /// only result.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ListQuery__Internal Func_All(
                                            DocumentsRepositoriesFolderRepository__Internal thiz
                                        );

                                        /// <summary>
                                        /// Typed to FolderUid__Internal, which keeps document and
                                        /// folder identifiers from being swapped at compile time
                                        /// even though both delegates are named GetByUid.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.OneQuery__Internal Func_GetByUid(
                                            DocumentsRepositoriesFolderRepository__Internal thiz,
                                            global::CodeGen.FolderUid__Internal uid
                                        );

                                        /// <summary>
                                        /// The urn is marshalled as a null-terminated UTF-8 buffer
                                        /// for the duration of the call. For example, "é" goes out
                                        /// as the bytes 0xC3 0xA9 0x00. A null string is passed as
                                        /// a null pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.OneQuery__Internal Func_GetByUrn(
                                            DocumentsRepositoriesFolderRepository__Internal thiz,
                                            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
                                            global::System.String urn
                                        );

                                        /// <summary>
                                        /// Takes only the receiver, like All, but returns a
                                        /// single-result query handle rather than a list query.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.OneQuery__Internal Func_GetRootFolder(
                                            DocumentsRepositoriesFolderRepository__Internal thiz
                                        );
                                    }

                                    /// <summary>
                                    /// A two-slot table, with the type pointer first and the lookup
                                    /// second. A struct with only these two IntPtr fields is 16
                                    /// bytes on a 64-bit process.
                                    /// </summary>
                                    internal struct ProjectDocumentsSettingsRepositoryVTable
                                    {
                                        private global::System.IntPtr typePtr;
                                        private global::System.IntPtr getByProjectUidPtr;

                                        /// <summary>
                                        /// Same conversion as the other tables: a new delegate on
                                        /// each read, and an exception if the slot is zero.
                                        /// </summary>
                                        public Func_Type Type => (Func_Type)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                        public Func_GetByProjectUid GetByProjectUid => (Func_GetByProjectUid)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(getByProjectUidPtr, typeof(Func_GetByProjectUid));

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Keyed by a ProjectUid__Internal handle, so a document or
                                        /// folder uid cannot be passed here.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.OneQuery__Internal Func_GetByProjectUid(
                                            DocumentsRepositoriesProjectDocumentsSettingsRepository__Internal thiz,
                                            global::CodeGen.ProjectUid__Internal projectUid
                                        );
                                    }
                                }

                                /// <summary>
                                /// Declared at the documents level, outside any repository table.
                                /// It takes no handle and returns a raw pointer that the caller
                                /// must read itself.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_Mime_Type_Fdx();
                            }

                            internal partial struct TestNamespace
                            {
                                /// <summary>
                                /// Three top-level slots come first, followed by four table structs
                                /// embedded by value. Their slots are laid out inline after these
                                /// pointers in declaration order, so reordering either group shifts
                                /// every later offset.
                                /// </summary>
                                private global::System.IntPtr get_TestInteropPtr;
                                private global::System.IntPtr setCSharpTestInteropPtr;
                                private global::System.IntPtr toWindowsResponseRecordPtr;

                                /// <summary>
                                /// Like every other property here, these build a delegate from the
                                /// stored pointer on each access.
                                /// </summary>
                                public Func_Get_TestInterop Get_TestInterop => (Func_Get_TestInterop)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_TestInteropPtr, typeof(Func_Get_TestInterop));
                                public Func_SetCSharpTestInterop SetCSharpTestInterop => (Func_SetCSharpTestInterop)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(setCSharpTestInteropPtr, typeof(Func_SetCSharpTestInterop));
                                public Func_ToWindowsResponseRecord ToWindowsResponseRecord => (Func_ToWindowsResponseRecord)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(toWindowsResponseRecordPtr, typeof(Func_ToWindowsResponseRecord));

                                /// <summary>
                                /// These are value fields, not pointers to tables. For example, the
                                /// cSharpTestInterop table's own three slots follow directly after
                                /// the three pointers above, and the other tables follow in this
                                /// order.
                                /// </summary>
                                public CSharpTestInteropVTable cSharpTestInterop;
                                public ClientResponseIOInteropVTable clientResponseIOInterop;
                                public WindowsResponseRecordVTable windowsResponseRecord;
                                public WindowsTestRouterVTable windowsTestRouter;

                                /// <summary>
                                /// Holds three slots: the type pointer, a construction function,
                                /// and a getter for the router.
                                /// </summary>
                                internal struct CSharpTestInteropVTable
                                {
                                    private global::System.IntPtr typePtr;
                                    private global::System.IntPtr cSharpTestInteropPtr;
                                    private global::System.IntPtr get_WindowsTestRouterPtr;

                                    /// <summary>
                                    /// Converts the matching slot on each read, like the other
                                    /// tables.
                                    /// </summary>
                                    public Func_Type Type => (Func_Type)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                    public Func_CSharpTestInterop CSharpTestInterop => (Func_CSharpTestInterop)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(cSharpTestInteropPtr, typeof(Func_CSharpTestInterop));
                                    public Func_Get_WindowsTestRouter Get_WindowsTestRouter => (Func_Get_WindowsTestRouter)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_WindowsTestRouterPtr, typeof(Func_Get_WindowsTestRouter));

                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Construction needs an existing
                                    /// TestClientResponseIOInterop__Internal handle, so
                                    /// ClientResponseIOInteropVTable.ClientResponseIOInterop has to
                                    /// be called first to get one.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate TestCSharpTestInterop__Internal Func_CSharpTestInterop(
                                        TestClientResponseIOInterop__Internal clientResponseIOInterop
                                    );

                                    /// <summary>
                                    /// Returns the router handle for a given test interop handle.
                                    /// It is called with the handle returned by
                                    /// Func_CSharpTestInterop.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate TestWindowsTestRouter__Internal Func_Get_WindowsTestRouter(
                                        TestCSharpTestInterop__Internal thiz
                                    );
                                }

                                /// <summary>
                                /// A four-slot table whose construction function takes two raw
                                /// pointers and whose getters return them as pointers.
                                /// </summary>
                                internal struct ClientResponseIOInteropVTable
                                {
                                    /// <summary>
                                    /// The slot order here is fetch before write, and it must stay
                                    /// that way to match the native table even though the
                                    /// constructor's parameters run the other way.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    private global::System.IntPtr clientResponseIOInteropPtr;
                                    private global::System.IntPtr get_FetchResponseImplPtr;
                                    private global::System.IntPtr get_WriteResponseImplPtr;

                                    public Func_Type Type => (Func_Type)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                    public Func_ClientResponseIOInterop ClientResponseIOInterop => (Func_ClientResponseIOInterop)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(clientResponseIOInteropPtr, typeof(Func_ClientResponseIOInterop));
                                    public Func_Get_FetchResponseImpl Get_FetchResponseImpl => (Func_Get_FetchResponseImpl)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_FetchResponseImplPtr, typeof(Func_Get_FetchResponseImpl));
                                    public Func_Get_WriteResponseImpl Get_WriteResponseImpl => (Func_Get_WriteResponseImpl)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_WriteResponseImplPtr, typeof(Func_Get_WriteResponseImpl));

                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();

                                    /// <summary>
                                    /// The arguments run write first, then fetch, which is the
                                    /// reverse of the getter slots above. Swapping them at a call
                                    /// site still compiles because both are IntPtr.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate TestClientResponseIOInterop__Internal Func_ClientResponseIOInterop(
                                        global::System.IntPtr writeResponseImpl,
                                        global::System.IntPtr fetchResponseImpl
                                    );

                                    /// <summary>
                                    /// Returns a bare IntPtr. The handle is the only argument, and
                                    /// the caller decides how to use the pointer.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_FetchResponseImpl(
                                        TestClientResponseIOInterop__Internal thiz
                                    );

                                    /// <summary>
                                    /// Same shape as the fetch getter, but bound to a different
                                    /// slot.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_WriteResponseImpl(
                                        TestClientResponseIOInterop__Internal thiz
                                    );
                                }

                                /// <summary>
                                /// A record-like table with twenty slots: the type pointer, a
                                /// constructor, seven getters, seven component slots, then copy,
                                /// equality, hash and text.
                                /// </summary>
                                internal struct WindowsResponseRecordVTable
                                {
                                    /// <summary>
                                    /// The field order is the slot order: the getters run host,
                                    /// method, path, body, code, header keys, headers. That is not
                                    /// the order of the constructor's parameters.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    private global::System.IntPtr windowsResponseRecordPtr;
                                    private global::System.IntPtr get_HostPtr;
                                    private global::System.IntPtr get_MethodPtr;
                                    private global::System.IntPtr get_PathPtr;
                                    private global::System.IntPtr get_ResponseBodyPtr;
                                    private global::System.IntPtr get_ResponseCodePtr;
                                    private global::System.IntPtr get_ResponseHeaderKeysPtr;
                                    private global::System.IntPtr get_ResponseHeadersPtr;
                                    /// <summary>
                                    /// The seven component slots have no property but still take up
                                    /// seven pointer widths. On a 64-bit process copyPtr sits at
                                    /// index 16, which is offset 128. Without these fields it would
                                    /// read offset 72, the first component slot.
                                    /// </summary>
                                    private global::System.IntPtr component1;
                                    private global::System.IntPtr component2;
                                    private global::System.IntPtr component3;
                                    private global::System.IntPtr component4;
                                    private global::System.IntPtr component5;
                                    private global::System.IntPtr component6;
                                    private global::System.IntPtr component7;
                                    private global::System.IntPtr copyPtr;
                                    private global::System.IntPtr equalsPtr;
                                    private global::System.IntPtr hashCodePtr;
                                    private global::System.IntPtr toStringPtr;

                                    /// <summary>
                                    /// Thirteen properties cover thirteen of the twenty slots. The
                                    /// component slots are reachable only through their private
                                    /// fields.
                                    /// </summary>
                                    public Func_Type Type => (Func_Type)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                    public Func_WindowsResponseRecord WindowsResponseRecord => (Func_WindowsResponseRecord)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(windowsResponseRecordPtr, typeof(Func_WindowsResponseRecord));
                                    public Func_Get_Host Get_Host => (Func_Get_Host)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_HostPtr, typeof(Func_Get_Host));
                                    public Func_Get_Method Get_Method => (Func_Get_Method)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_MethodPtr, typeof(Func_Get_Method));
                                    public Func_Get_Path Get_Path => (Func_Get_Path)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_PathPtr, typeof(Func_Get_Path));
                                    public Func_Get_ResponseBody Get_ResponseBody => (Func_Get_ResponseBody)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_ResponseBodyPtr, typeof(Func_Get_ResponseBody));
                                    public Func_Get_ResponseCode Get_ResponseCode => (Func_Get_ResponseCode)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_ResponseCodePtr, typeof(Func_Get_ResponseCode));
                                    public Func_Get_ResponseHeaderKeys Get_ResponseHeaderKeys => (Func_Get_ResponseHeaderKeys)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_ResponseHeaderKeysPtr, typeof(Func_Get_ResponseHeaderKeys));
                                    public Func_Get_ResponseHeaders Get_ResponseHeaders => (Func_Get_ResponseHeaders)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(get_ResponseHeadersPtr, typeof(Func_Get_ResponseHeaders));
                                    /// <summary>
                                    /// Copy is exposed through its own property and, like the
                                    /// others, builds a delegate on each read.
                                    /// </summary>
                                    public Func_Copy Copy => (Func_Copy)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(copyPtr, typeof(Func_Copy));
                                    /// <summary>
                                    /// A member named Equals, GetHashCode or ToString would hide
                                    /// the object members of the same name. The Kotlin prefix keeps
                                    /// the struct's own ValueType members reachable alongside the
                                    /// native ones.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => (Func_Equals)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(equalsPtr, typeof(Func_Equals));
                                    public Func_HashCode KotlinHashCode => (Func_HashCode)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(hashCodePtr, typeof(Func_HashCode));
                                    public Func_ToString KotlinToString => (Func_ToString)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(toStringPtr, typeof(Func_ToString));

                                    /// <summary>
                                    /// Same receiver-less, pointer-returning shape as every
                                    /// Func_Type in this file.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();

                                    /// <summary>
                                    /// The parameter order is host, method, path, header keys,
                                    /// headers, code, body, which differs from the getter slot
                                    /// order. The three strings are marshalled as UTF-8, and
                                    /// responseCode goes out as a 32-bit int, for example 404.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate TestWindowsResponseRecord__Internal Func_WindowsResponseRecord(
                                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
                                        global::System.String host,
                                        NetworkRequestMethod__Internal method,
                                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
                                        global::System.String path,
                                        global::CodeGen.KotlinCollectionsList__Internal responseHeaderKeys,
                                        global::CodeGen.KotlinCollectionsList__Internal responseHeaders,
                                        int responseCode,
                                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
                                        global::System.String responseBody
                                    );

                                    /// <summary>
                                    /// The result is an IntPtr, not a string, so the marshaler
                                    /// neither decodes nor frees it. The caller reads the UTF-8
                                    /// text, for instance with Marshal.PtrToStringUTF8, and handles
                                    /// the pointer's lifetime.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_Host(
                                        TestWindowsResponseRecord__Internal thiz
                                    );

                                    /// <summary>
                                    /// Returns the method as a NetworkRequestMethod__Internal
                                    /// handle by value, the same type the constructor takes.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate NetworkRequestMethod__Internal Func_Get_Method(
                                        TestWindowsResponseRecord__Internal thiz
                                    );

                                    /// <summary>
                                    /// Returns the path as a raw pointer, like Get_Host, so reading
                                    /// the text is the caller's job.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_Path(
                                        TestWindowsResponseRecord__Internal thiz
                                    );

                                    /// <summary>
                                    /// The body comes back as a pointer too, even though the
                                    /// constructor and Copy accept it as a managed string.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_ResponseBody(
                                        TestWindowsResponseRecord__Internal thiz
                                    );

                                    /// <summary>
                                    /// A plain 32-bit int crosses without conversion, so a value
                                    /// passed in as 404 comes back as 404.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_ResponseCode(
                                        TestWindowsResponseRecord__Internal thiz
                                    );

                                    /// <summary>
                                    /// Returns a list handle, not a managed collection. Elements
                                    /// have to be read through the list's own interop functions.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_ResponseHeaderKeys(
                                        TestWindowsResponseRecord__Internal thiz
                                    );

                                    /// <summary>
                                    /// Same shape as the header-keys getter, but bound to the
                                    /// headers slot.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_ResponseHeaders(
                                        TestWindowsResponseRecord__Internal thiz
                                    );

                                    /// <summary>
                                    /// The receiver comes first, followed by all seven values in
                                    /// constructor order. Nothing is optional across this boundary,
                                    /// so even unchanged fields must be passed again, with strings
                                    /// marshalled as UTF-8 as in the constructor.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate TestWindowsResponseRecord__Internal Func_Copy(
                                        TestWindowsResponseRecord__Internal thiz,
                                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
                                        global::System.String host,
                                        NetworkRequestMethod__Internal method,
                                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
                                        global::System.String path,
                                        global::CodeGen.KotlinCollectionsList__Internal responseHeaderKeys,
                                        global::CodeGen.KotlinCollectionsList__Internal responseHeaders,
                                        int responseCode,
                                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
                                        global::System.String responseBody
                                    );

                                    /// <summary>
                                    /// U1 makes the result a single byte, where zero is false and
                                    /// any other value is true. Without it, a delegate's bool
                                    /// defaults to a 4-byte BOOL and would read three extra bytes.
                                    /// The other side must be passed as a KotlinAny__Internal
                                    /// handle.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate System.Boolean Func_Equals(
                                        TestWindowsResponseRecord__Internal thiz,
                                        global::CodeGen.KotlinAny__Internal other
                                    );

                                    /// <summary>
                                    /// The hash is computed on the native side and returned as a
                                    /// 32-bit int. It is separate from the GetHashCode that the
                                    /// handle struct inherits from ValueType.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(
                                        TestWindowsResponseRecord__Internal thiz
                                    );

                                    /// <summary>
                                    /// The text comes back as an IntPtr, like the other string
                                    /// getters, so the caller decodes it and the marshaler does not
                                    /// free it.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_ToString(
                                        TestWindowsResponseRecord__Internal thiz
                                    );
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
