/*
 * Wraps a table of native function pointers, held as IntPtr fields inside nested partial structs,
 * in typed managed delegates so managed code can call the exported native functions. Each property
 * reads its own pointer field and converts it with Marshal.GetDelegateForFunctionPointer on every
 * get; nothing in these structs stores the resulting delegate. The nested structs are embedded by
 * value, so the outer struct carries the whole tree of pointers (documents, then models, then the
 * document model table) as one value whose field order sets each pointer's offset. The pointer
 * fields must hold valid addresses before any getter is read, because a zero pointer makes the
 * conversion throw.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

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

                            /// <summary>
                            /// Each getter in this struct follows the same shape: it takes the
                            /// pointer field whose name matches the property, in lower camel case
                            /// with a Ptr suffix, and casts the delegate built from it to the
                            /// property's delegate type. The delegate type's parameters, return
                            /// type and calling convention must match the native function exactly.
                            /// A mismatch is not caught at compile time or by the cast; it shows up
                            /// only when the delegate is invoked, as wrong values or a corrupted
                            /// stack.
                            /// </summary>
                            public Func_Get_Interop Get_Interop
                            {
                                // The getter does the full conversion on each read, so a caller
                                // that invokes the same export in a loop can read the property
                                // once and keep the delegate in a local.
                                get
                                {
                                    // Marshal.GetDelegateForFunctionPointer throws
                                    // ArgumentNullException when the pointer is IntPtr.Zero, so
                                    // reading this property before get_InteropPtr has been set
                                    // fails at the read, not at the later call. The returned
                                    // delegate does not keep the native code loaded; the module
                                    // that exported the function must stay in memory for as long
                                    // as the delegate is used.
                                    return (Func_Get_Interop) Marshal.GetDelegateForFunctionPointer(get_InteropPtr, typeof(Func_Get_Interop));
                                }
                            }
                            /// <summary>
                            /// Same conversion as Get_Interop, reading get_ThreadPtr; the property
                            /// name and the field name are paired by hand, so renaming one without
                            /// the other binds the delegate to a different field or breaks the
                            /// build.
                            /// </summary>
                            public Func_Get_Thread Get_Thread
                            {
                                get
                                {
                                    return (Func_Get_Thread) Marshal.GetDelegateForFunctionPointer(get_ThreadPtr, typeof(Func_Get_Thread));
                                }
                            }
                            /// <summary>
                            /// Reads get_UidStringPtr. The cast to Func_Get_UidString only checks
                            /// the managed delegate type, not what the native side returns.
                            /// </summary>
                            public Func_Get_UidString Get_UidString
                            {
                                get
                                {
                                    return (Func_Get_UidString) Marshal.GetDelegateForFunctionPointer(get_UidStringPtr, typeof(Func_Get_UidString));
                                }
                            }
                            /// <summary>
                            /// Reads cleanupCSharpInteropPtr. Like every getter here it has no side
                            /// effect of its own; the native function runs only when the returned
                            /// delegate is invoked.
                            /// </summary>
                            public Func_CleanupCSharpInterop CleanupCSharpInterop
                            {
                                get
                                {
                                    return (Func_CleanupCSharpInterop) Marshal.GetDelegateForFunctionPointer(cleanupCSharpInteropPtr, typeof(Func_CleanupCSharpInterop));
                                }
                            }
                            /// <summary>
                            /// The Create getters that follow each read a separate pointer field,
                            /// one per delegate type. Because all the fields are IntPtr, copying a
                            /// getter and changing only the delegate type would compile yet bind
                            /// that type to another export's address; field and type must be
                            /// changed together.
                            /// </summary>
                            public Func_CreateClientErrorDataResponseForReturn CreateClientErrorDataResponseForReturn
                            {
                                get
                                {
                                    return (Func_CreateClientErrorDataResponseForReturn) Marshal.GetDelegateForFunctionPointer(createClientErrorDataResponseForReturnPtr, typeof(Func_CreateClientErrorDataResponseForReturn));
                                }
                            }
                            /// <summary>
                            /// Reads createClientErrorFileResponseForReturnPtr; distinct from the
                            /// Data variant above, which reads
                            /// createClientErrorDataResponseForReturnPtr.
                            /// </summary>
                            public Func_CreateClientErrorFileResponseForReturn CreateClientErrorFileResponseForReturn
                            {
                                get
                                {
                                    return (Func_CreateClientErrorFileResponseForReturn) Marshal.GetDelegateForFunctionPointer(createClientErrorFileResponseForReturnPtr, typeof(Func_CreateClientErrorFileResponseForReturn));
                                }
                            }
                            /// <summary>
                            /// Reads createClientErrorPushOperationResponsePtr into
                            /// Func_CreateClientErrorPushOperationResponse.
                            /// </summary>
                            public Func_CreateClientErrorPushOperationResponse CreateClientErrorPushOperationResponse
                            {
                                get
                                {
                                    return (Func_CreateClientErrorPushOperationResponse) Marshal.GetDelegateForFunctionPointer(createClientErrorPushOperationResponsePtr, typeof(Func_CreateClientErrorPushOperationResponse));
                                }
                            }
                            /// <summary>
                            /// Reads createHttpErrorDataResponseForReturnPtr; same zero-pointer
                            /// rule as every other getter.
                            /// </summary>
                            public Func_CreateHttpErrorDataResponseForReturn CreateHttpErrorDataResponseForReturn
                            {
                                get
                                {
                                    return (Func_CreateHttpErrorDataResponseForReturn) Marshal.GetDelegateForFunctionPointer(createHttpErrorDataResponseForReturnPtr, typeof(Func_CreateHttpErrorDataResponseForReturn));
                                }
                            }
                            public Func_CreateHttpErrorFileResponseForReturn CreateHttpErrorFileResponseForReturn
                            {
                                get
                                {
                                    return (Func_CreateHttpErrorFileResponseForReturn) Marshal.GetDelegateForFunctionPointer(createHttpErrorFileResponseForReturnPtr, typeof(Func_CreateHttpErrorFileResponseForReturn));
                                }
                            }
                            /// <summary>
                            /// Reads createNetworkErrorPushOperationResponsePtr.
                            /// </summary>
                            public Func_CreateNetworkErrorPushOperationResponse CreateNetworkErrorPushOperationResponse
                            {
                                get
                                {
                                    return (Func_CreateNetworkErrorPushOperationResponse) Marshal.GetDelegateForFunctionPointer(createNetworkErrorPushOperationResponsePtr, typeof(Func_CreateNetworkErrorPushOperationResponse));
                                }
                            }
                            /// <summary>
                            /// Reads createGalbeVanPtr into Func_CreateGalbeVan; the delegate is
                            /// built fresh from the field on each read.
                            /// </summary>
                            public Func_CreateGalbeVan CreateGalbeVan
                            {
                                get
                                {
                                    return (Func_CreateGalbeVan) Marshal.GetDelegateForFunctionPointer(createGalbeVanPtr, typeof(Func_CreateGalbeVan));
                                }
                            }
                            /// <summary>
                            /// The two success getters here read
                            /// createSuccessDataResponseForReturnPtr and
                            /// createSuccessFileResponseForReturnPtr respectively.
                            /// </summary>
                            public Func_CreateSuccessDataResponseForReturn CreateSuccessDataResponseForReturn
                            {
                                get
                                {
                                    return (Func_CreateSuccessDataResponseForReturn) Marshal.GetDelegateForFunctionPointer(createSuccessDataResponseForReturnPtr, typeof(Func_CreateSuccessDataResponseForReturn));
                                }
                            }
                            public Func_CreateSuccessFileResponseForReturn CreateSuccessFileResponseForReturn
                            {
                                get
                                {
                                    return (Func_CreateSuccessFileResponseForReturn) Marshal.GetDelegateForFunctionPointer(createSuccessFileResponseForReturnPtr, typeof(Func_CreateSuccessFileResponseForReturn));
                                }
                            }
                            /// <summary>
                            /// The property, its delegate type and its pointer field all use the
                            /// spelling Sucess; they are matched by name, so all three must keep
                            /// the same spelling or change together.
                            /// </summary>
                            public Func_CreateSucessPushOperationResponse CreateSucessPushOperationResponse
                            {
                                get
                                {
                                    return (Func_CreateSucessPushOperationResponse) Marshal.GetDelegateForFunctionPointer(createSucessPushOperationResponsePtr, typeof(Func_CreateSucessPushOperationResponse));
                                }
                            }
                            /// <summary>
                            /// Reads createSyncTaskCancellableForReturnPtr.
                            /// </summary>
                            public Func_CreateSyncTaskCancellableForReturn CreateSyncTaskCancellableForReturn
                            {
                                get
                                {
                                    return (Func_CreateSyncTaskCancellableForReturn) Marshal.GetDelegateForFunctionPointer(createSyncTaskCancellableForReturnPtr, typeof(Func_CreateSyncTaskCancellableForReturn));
                                }
                            }
                            /// <summary>
                            /// Reads createWindowsNetworkDisposableForReturnPtr.
                            /// </summary>
                            public Func_CreateWindowsNetworkDisposableForReturn CreateWindowsNetworkDisposableForReturn
                            {
                                get
                                {
                                    return (Func_CreateWindowsNetworkDisposableForReturn) Marshal.GetDelegateForFunctionPointer(createWindowsNetworkDisposableForReturnPtr, typeof(Func_CreateWindowsNetworkDisposableForReturn));
                                }
                            }
                            /// <summary>
                            /// Reads setCSharpInteropPtr; a separate field from
                            /// cleanupCSharpInteropPtr, so each of the two delegates can be
                            /// obtained on its own.
                            /// </summary>
                            public Func_SetCSharpInterop SetCSharpInterop
                            {
                                get
                                {
                                    return (Func_SetCSharpInterop) Marshal.GetDelegateForFunctionPointer(setCSharpInteropPtr, typeof(Func_SetCSharpInterop));
                                }
                            }
                            /// <summary>
                            /// AddQueryObserver and AddQueryObserver_ are two separate exports with
                            /// two delegate types, Func_AddQueryObserver and
                            /// Func_AddQueryObserver_, read from addQueryObserverPtr and
                            /// addQueryObserver_Ptr. The trailing underscore is the only thing that
                            /// tells them apart, so swapping either the field or the type between
                            /// the two getters would call one native function through the other's
                            /// signature.
                            /// </summary>
                            public Func_AddQueryObserver AddQueryObserver
                            {
                                get
                                {
                                    return (Func_AddQueryObserver) Marshal.GetDelegateForFunctionPointer(addQueryObserverPtr, typeof(Func_AddQueryObserver));
                                }
                            }
                            public Func_AddQueryObserver_ AddQueryObserver_
                            {
                                get
                                {
                                    return (Func_AddQueryObserver_) Marshal.GetDelegateForFunctionPointer(addQueryObserver_Ptr, typeof(Func_AddQueryObserver_));
                                }
                            }
                            /// <summary>
                            /// Reads brdManagerPtr into Func_BrdManager.
                            /// </summary>
                            public Func_BrdManager BrdManager
                            {
                                get
                                {
                                    return (Func_BrdManager) Marshal.GetDelegateForFunctionPointer(brdManagerPtr, typeof(Func_BrdManager));
                                }
                            }
                            /// <summary>
                            /// CancelDownloadsBlocking and CancelDownloadsNonBlocking read
                            /// different fields, cancelDownloadsBlockingPtr and
                            /// cancelDownloadsNonBlockingPtr, and either can be zero while the
                            /// other is set.
                            /// </summary>
                            public Func_CancelDownloadsBlocking CancelDownloadsBlocking
                            {
                                get
                                {
                                    return (Func_CancelDownloadsBlocking) Marshal.GetDelegateForFunctionPointer(cancelDownloadsBlockingPtr, typeof(Func_CancelDownloadsBlocking));
                                }
                            }
                            public Func_CancelDownloadsNonBlocking CancelDownloadsNonBlocking
                            {
                                get
                                {
                                    return (Func_CancelDownloadsNonBlocking) Marshal.GetDelegateForFunctionPointer(cancelDownloadsNonBlockingPtr, typeof(Func_CancelDownloadsNonBlocking));
                                }
                            }
                            /// <summary>
                            /// Reads crashIfDevDbEnabledPtr.
                            /// </summary>
                            public Func_CrashIfDevDbEnabled CrashIfDevDbEnabled
                            {
                                get
                                {
                                    return (Func_CrashIfDevDbEnabled) Marshal.GetDelegateForFunctionPointer(crashIfDevDbEnabledPtr, typeof(Func_CrashIfDevDbEnabled));
                                }
                            }
                            /// <summary>
                            /// The delete getters from here on each read their own field:
                            /// deleteAllProjectContextsPtr, deleteGlobalDatabasePtr,
                            /// deleteGlobalProjectDataPtr and deleteProjectContextPtr.
                            /// </summary>
                            public Func_DeleteAllProjectContexts DeleteAllProjectContexts
                            {
                                get
                                {
                                    return (Func_DeleteAllProjectContexts) Marshal.GetDelegateForFunctionPointer(deleteAllProjectContextsPtr, typeof(Func_DeleteAllProjectContexts));
                                }
                            }
                            public Func_DeleteGlobalDatabase DeleteGlobalDatabase
                            {
                                get
                                {
                                    return (Func_DeleteGlobalDatabase) Marshal.GetDelegateForFunctionPointer(deleteGlobalDatabasePtr, typeof(Func_DeleteGlobalDatabase));
                                }
                            }
                            public Func_DeleteGlobalProjectData DeleteGlobalProjectData
                            {
                                get
                                {
                                    return (Func_DeleteGlobalProjectData) Marshal.GetDelegateForFunctionPointer(deleteGlobalProjectDataPtr, typeof(Func_DeleteGlobalProjectData));
                                }
                            }
                            public Func_DeleteProjectContext DeleteProjectContext
                            {
                                get
                                {
                                    return (Func_DeleteProjectContext) Marshal.GetDelegateForFunctionPointer(deleteProjectContextPtr, typeof(Func_DeleteProjectContext));
                                }
                            }
                            /// <summary>
                            /// DisableBlocking and DisableNonBlocking follow the same split as the
                            /// cancel pair, reading disableBlockingPtr and disableNonBlockingPtr.
                            /// </summary>
                            public Func_DisableBlocking DisableBlocking
                            {
                                get
                                {
                                    return (Func_DisableBlocking) Marshal.GetDelegateForFunctionPointer(disableBlockingPtr, typeof(Func_DisableBlocking));
                                }
                            }
                            public Func_DisableNonBlocking DisableNonBlocking
                            {
                                get
                                {
                                    return (Func_DisableNonBlocking) Marshal.GetDelegateForFunctionPointer(disableNonBlockingPtr, typeof(Func_DisableNonBlocking));
                                }
                            }
                            /// <summary>
                            /// Reads projectContextPtr. This getter returns a delegate; the context
                            /// itself comes only from invoking it.
                            /// </summary>
                            public Func_ProjectContext ProjectContext
                            {
                                get
                                {
                                    return (Func_ProjectContext) Marshal.GetDelegateForFunctionPointer(projectContextPtr, typeof(Func_ProjectContext));
                                }
                            }
                            /// <summary>
                            /// RegisterLogger, UnregisterLogger and UnregisterWindowsLogger read
                            /// three separate fields, so a delegate for one says nothing about
                            /// whether the others' pointers are set.
                            /// </summary>
                            public Func_RegisterLogger RegisterLogger
                            {
                                get
                                {
                                    return (Func_RegisterLogger) Marshal.GetDelegateForFunctionPointer(registerLoggerPtr, typeof(Func_RegisterLogger));
                                }
                            }
                            /// <summary>
                            /// Reads setThreadInfoPtr.
                            /// </summary>
                            public Func_SetThreadInfo SetThreadInfo
                            {
                                get
                                {
                                    return (Func_SetThreadInfo) Marshal.GetDelegateForFunctionPointer(setThreadInfoPtr, typeof(Func_SetThreadInfo));
                                }
                            }
                            /// <summary>
                            /// Reads startProjectSyncPtr.
                            /// </summary>
                            public Func_StartProjectSync StartProjectSync
                            {
                                get
                                {
                                    return (Func_StartProjectSync) Marshal.GetDelegateForFunctionPointer(startProjectSyncPtr, typeof(Func_StartProjectSync));
                                }
                            }
                            /// <summary>
                            /// Reads syncUserFeatureFlagsPtr.
                            /// </summary>
                            public Func_SyncUserFeatureFlags SyncUserFeatureFlags
                            {
                                get
                                {
                                    return (Func_SyncUserFeatureFlags) Marshal.GetDelegateForFunctionPointer(syncUserFeatureFlagsPtr, typeof(Func_SyncUserFeatureFlags));
                                }
                            }
                            public Func_UnregisterLogger UnregisterLogger
                            {
                                get
                                {
                                    return (Func_UnregisterLogger) Marshal.GetDelegateForFunctionPointer(unregisterLoggerPtr, typeof(Func_UnregisterLogger));
                                }
                            }
                            /// <summary>
                            /// Reads unregisterWindowsLoggerPtr; it is the last getter at this
                            /// level before the nested documents struct.
                            /// </summary>
                            public Func_UnregisterWindowsLogger UnregisterWindowsLogger
                            {
                                get
                                {
                                    return (Func_UnregisterWindowsLogger) Marshal.GetDelegateForFunctionPointer(unregisterWindowsLoggerPtr, typeof(Func_UnregisterWindowsLogger));
                                }
                            }
                            internal partial struct DocumentsNamespace
                            {
                                /// <summary>
                                /// Private pointer for the documents-level export; only
                                /// Get_Mime_Type_Fdx reads it, and it stays IntPtr.Zero in a
                                /// default-constructed struct until something writes it.
                                /// </summary>
                                private IntPtr get_Mime_Type_FdxPtr;
                                /// <summary>
                                /// The models field is a struct, not a reference, so its pointer
                                /// tables are stored inline inside DocumentsNamespace. Copying a
                                /// DocumentsNamespace value copies every nested pointer. A write
                                /// made through a copy does not reach the original.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DocumentsNamespace.ModelsNamespace models;
                                /// <summary>
                                /// Also embedded by value, after models, so its position in memory
                                /// depends on the total size of the models struct before it.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DocumentsNamespace.RepositoriesNamespace repositories;

                                /// <summary>
                                /// Same getter shape as the outer level, reading
                                /// get_Mime_Type_FdxPtr; a zero pointer throws here on read.
                                /// </summary>
                                public Func_Get_Mime_Type_Fdx Get_Mime_Type_Fdx
                                {
                                    get
                                    {
                                        return (Func_Get_Mime_Type_Fdx) Marshal.GetDelegateForFunctionPointer(get_Mime_Type_FdxPtr, typeof(Func_Get_Mime_Type_Fdx));
                                    }
                                }
                                internal partial struct ModelsNamespace
                                {
                                    /// <summary>
                                    /// These three fields embed one pointer table per model kind.
                                    /// They sit back to back in declaration order, so the document
                                    /// model table comes first inside ModelsNamespace.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DocumentsNamespace.ModelsNamespace.DocumentModelVTable documentModel;
                                    /// <summary>
                                    /// Follows documentModel, so its offset is the full size of
                                    /// DocumentModelVTable; adding or removing a pointer in that
                                    /// table moves this field and the one after it.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DocumentsNamespace.ModelsNamespace.FolderModelVTable folderModel;
                                    /// <summary>
                                    /// Last of the three model tables.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DocumentsNamespace.ModelsNamespace.ProjectDocumentsSettingsModelVTable projectDocumentsSettingsModel;
                                    internal partial struct DocumentModelVTable
                                    {
                                        /// <summary>
                                        /// The fields below form one flat list of IntPtr slots. C#
                                        /// structs lay out fields sequentially by default, so
                                        /// declaration order fixes each slot's offset. If the
                                        /// struct is filled by copying a native table, inserting,
                                        /// removing or reordering a field makes every later getter
                                        /// read a neighbour's address.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Second slot, read by the DocumentModel property; a
                                        /// separate pointer from typePtr.
                                        /// </summary>
                                        private IntPtr documentModelPtr;
                                        /// <summary>
                                        /// The get_ slots from here to get_VersionUidPtr appear in
                                        /// alphabetical order by name; each backs a getter whose
                                        /// name matches its field.
                                        /// </summary>
                                        private IntPtr get_AssetPathPtr;
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatedByPtr;
                                        private IntPtr get_CreatedByNamePtr;
                                        private IntPtr get_DescriptionPtr;
                                        private IntPtr get_DisplayVersionPtr;
                                        private IntPtr get_HasViewableBubblePtr;
                                        private IntPtr get_HiddenPtr;
                                        private IntPtr get_InternalVersionPtr;
                                        private IntPtr get_IsFDXPtr;
                                        private IntPtr get_IsRelevantToAEC3DViewerExperiencePtr;
                                        private IntPtr get_LatestBubbleUrnPtr;
                                        private IntPtr get_LineageUrnPtr;
                                        private IntPtr get_MimeTypePtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_ParentFolderUidPtr;
                                        private IntPtr get_StorageBucketKeyPtr;
                                        private IntPtr get_StorageObjectKeyPtr;
                                        /// <summary>
                                        /// Read as a pointer like its neighbours; the delegate type
                                        /// that wraps it decides how the native return value is
                                        /// marshaled.
                                        /// </summary>
                                        private IntPtr get_StorageSizePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UidPathPtr;
                                        private IntPtr get_UpdatedAtPtr;
                                        private IntPtr get_UpdatedByPtr;
                                        private IntPtr get_UpdatedByNamePtr;
                                        private IntPtr get_VersionUidPtr;
                                        /// <summary>
                                        /// The component slots are ordered as text sorts their
                                        /// numbers (1, 10, 11 through 19, then 2, 20 through 23,
                                        /// then 3 through 9), not numerically. Since position sets
                                        /// offset, sorting them numerically would shift twenty-one
                                        /// of the twenty-three slots onto another slot's address.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component12;
                                        private IntPtr component13;
                                        private IntPtr component14;
                                        private IntPtr component15;
                                        private IntPtr component16;
                                        private IntPtr component17;
                                        private IntPtr component18;
                                        private IntPtr component19;
                                        private IntPtr component2;
                                        private IntPtr component20;
                                        private IntPtr component21;
                                        private IntPtr component22;
                                        private IntPtr component23;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        /// <summary>
                                        /// component9 is the last of the twenty-three component
                                        /// slots; the slots after it resume alphabetical order.
                                        /// </summary>
                                        private IntPtr component9;
                                        /// <summary>
                                        /// copyPtr, equalsPtr, hashCodePtr and toStringPtr are
                                        /// plain pointers here. They do not override the managed
                                        /// Equals, GetHashCode or ToString of this struct.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Final slot of the table; nothing in this struct follows
                                        /// it, so the struct's size ends here.
                                        /// </summary>
                                        private IntPtr transformingUidPathToSlashesPtr;

                                        /// <summary>
                                        /// Converts typePtr into a Func_Type delegate on each read,
                                        /// in the same way as the outer getters.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // Throws ArgumentNullException if typePtr is
                                                // IntPtr.Zero, as in a DocumentModelVTable created
                                                // with default.
                                                return (Func_Type) Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                            }
                                        }
                                        /// <summary>
                                        /// Reads documentModelPtr; the result is a delegate that
                                        /// must be invoked to reach the native function.
                                        /// </summary>
                                        public Func_DocumentModel DocumentModel
                                        {
                                            get
                                            {
                                                return (Func_DocumentModel) Marshal.GetDelegateForFunctionPointer(documentModelPtr, typeof(Func_DocumentModel));
                                            }
                                        }
                                        /// <summary>
                                        /// Each getter from here reads the get_ slot named after
                                        /// it. Because they are all IntPtr, the compiler cannot
                                        /// detect a getter pointed at the wrong slot.
                                        /// </summary>
                                        public Func_Get_AssetPath Get_AssetPath
                                        {
                                            get
                                            {
                                                return (Func_Get_AssetPath) Marshal.GetDelegateForFunctionPointer(get_AssetPathPtr, typeof(Func_Get_AssetPath));
                                            }
                                        }
                                        /// <summary>
                                        /// Reads get_CreatedAtPtr into Func_Get_CreatedAt.
                                        /// </summary>
                                        public Func_Get_CreatedAt Get_CreatedAt
                                        {
                                            get
                                            {
                                                return (Func_Get_CreatedAt) Marshal.GetDelegateForFunctionPointer(get_CreatedAtPtr, typeof(Func_Get_CreatedAt));
                                            }
                                        }
                                        /// <summary>
                                        /// Get_CreatedBy and Get_CreatedByName read adjacent but
                                        /// separate slots, get_CreatedByPtr and
                                        /// get_CreatedByNamePtr.
                                        /// </summary>
                                        public Func_Get_CreatedBy Get_CreatedBy
                                        {
                                            get
                                            {
                                                return (Func_Get_CreatedBy) Marshal.GetDelegateForFunctionPointer(get_CreatedByPtr, typeof(Func_Get_CreatedBy));
                                            }
                                        }
                                        public Func_Get_CreatedByName Get_CreatedByName
                                        {
                                            get
                                            {
                                                return (Func_Get_CreatedByName) Marshal.GetDelegateForFunctionPointer(get_CreatedByNamePtr, typeof(Func_Get_CreatedByName));
                                            }
                                        }
                                        /// <summary>
                                        /// Reads get_DescriptionPtr.
                                        /// </summary>
                                        public Func_Get_Description Get_Description
                                        {
                                            get
                                            {
                                                return (Func_Get_Description) Marshal.GetDelegateForFunctionPointer(get_DescriptionPtr, typeof(Func_Get_Description));
                                            }
                                        }
                                        /// <summary>
                                        /// Reads get_DisplayVersionPtr; it is a different slot from
                                        /// get_InternalVersionPtr and get_VersionUidPtr.
                                        /// </summary>
                                        public Func_Get_DisplayVersion Get_DisplayVersion
                                        {
                                            get
                                            {
                                                return (Func_Get_DisplayVersion) Marshal.GetDelegateForFunctionPointer(get_DisplayVersionPtr, typeof(Func_Get_DisplayVersion));
                                            }
                                        }
                                        /// <summary>
                                        /// Reads get_HasViewableBubblePtr into
                                        /// Func_Get_HasViewableBubble.
                                        /// </summary>
                                        public Func_Get_HasViewableBubble Get_HasViewableBubble
                                        {
                                            get
                                            {
                                                return (Func_Get_HasViewableBubble) Marshal.GetDelegateForFunctionPointer(get_HasViewableBubblePtr, typeof(Func_Get_HasViewableBubble));
                                            }
                                        }
                                        /// <summary>
                                        /// Reads get_HiddenPtr; like the others, it builds a
                                        /// delegate on each read and caches nothing.
                                        /// </summary>
                                        public Func_Get_Hidden Get_Hidden
                                        {
                                            get
                                            {
                                                return (Func_Get_Hidden) Marshal.GetDelegateForFunctionPointer(get_HiddenPtr, typeof(Func_Get_Hidden));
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
}
