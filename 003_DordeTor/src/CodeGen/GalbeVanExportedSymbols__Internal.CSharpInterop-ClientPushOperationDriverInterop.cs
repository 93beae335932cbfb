/*
 * Declares the shapes of unmanaged Cdecl functions and the tables of raw function pointers through
 * which .NET code reaches them. Each table struct stores one IntPtr per entry and exposes a
 * property that turns that pointer into a typed delegate with
 * Marshal.GetDelegateForFunctionPointer. Calling code reads a table, picks an entry and invokes
 * it, passing handle structs such as ProjectUid__Internal. Instance entries take the owning
 * object's handle first as thiz. Strings cross as zero-terminated UTF-8 and booleans as single
 * bytes, so both sides must use exactly these encodings.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct CSharpInteropVTable {
                                /// <summary>
                                /// Takes a list handle of models plus a project handle and returns
                                /// another list handle, so no managed collection is built during
                                /// the call and the result has to be read through the list interop
                                /// types.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_BinariesShouldBeDeleted(CSharpInterop__Internal thiz, KotlinCollectionsList__Internal models, ProjectUid__Internal projectUid);
                                /// <summary>
                                /// Carries the model, its project and a failure value as handle
                                /// structs; the return type is void, so the callee has no way to
                                /// report anything back through this call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_BinaryDownloadDidError(CSharpInterop__Internal thiz, ModelsBinaryDataBinaryDataModel__Internal model, ProjectUid__Internal projectUid, NetworkRequestFileResponseFailure__Internal error);
                                /// <summary>
                                /// The project handle comes before the model here, the reverse of
                                /// the download-error entry above; arguments are matched by
                                /// position, so a native implementation must take them in this
                                /// order.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_BinaryStatusChanged(CSharpInterop__Internal thiz, ProjectUid__Internal projectUid, ModelsBinaryDataBinaryDataModel__Internal newModel);
                                /// <summary>
                                /// Builds the interop object from 22 raw callback pointers plus
                                /// three interop handles for key-value storage, web sockets and the
                                /// client push driver. Every callback is an untyped IntPtr, so the
                                /// compiler cannot catch two swapped arguments; position alone
                                /// tells them apart. A pointer made from a managed delegate with
                                /// Marshal.GetFunctionPointerForDelegate stays valid only while
                                /// that delegate is kept reachable, so such delegates must outlive
                                /// the returned object's use of them.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CSharpInterop__Internal Func_CSharpInterop(
                                    IntPtr authTokenProviderImpl, 
                                    IntPtr loggerImpl, 
                                    IntPtr crashImpl, 
                                    IntPtr makeRequestImpl, 
                                    IntPtr downloadAssetImpl, 
                                    IntPtr uploadRequestImpl, 
                                    IntPtr runSyncTaskImpl, 
                                    IntPtr isNetworkAvailableImpl, 
                                    IntPtr getForgeEnvironmentImpl, 
                                    IntPtr getForgeRegionImpl, 
                                    IntPtr eventListenerForProjectImpl, 
                                    IntPtr incrementProjectVersionImpl, 
                                    IntPtr entitlementsValidationForProjectImpl, 
                                    IntPtr binariesDidStartDownloadingImpl, 
                                    IntPtr binaryStatusChangedImpl, 
                                    IntPtr binaryDownloadDidErrorImpl, 
                                    IntPtr binaryShouldBeDeletedImpl, 
                                    IntPtr postProcessBinaryModelImpl, 
                                    IntPtr binariesDidStopDownloadingImpl, 
                                    IntPtr aggregateStatusChangedImpl, 
                                    IntPtr viewableSyncGotEmptyHashDataImpl, 
                                    IntPtr gzipDecompressImpl, 
                                    KeyValueStoreInterop__Internal keyValueStoreInterop, 
                                    WebSocketClientInterop__Internal webSocketClientInterop, 
                                    ClientPushOperationDriverInterop__Internal clientPushOperationDriverInterop);
                                /// <summary>
                                /// Two independent flags choose whether the last accessed page
                                /// survives and whether the count is reset. U1 makes each a
                                /// one-byte value; without it, delegate bool parameters default to
                                /// a four-byte Win32 BOOL and the two sides would disagree on the
                                /// width.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_ClearPagedQuery(CSharpInterop__Internal thiz, UtilityPagingQueryDataSource__Internal pagedQuery, [MarshalAs(UnmanagedType.U1)] bool preserveLastAccessedPage, [MarshalAs(UnmanagedType.U1)] bool resetCount);
                                /// <summary>
                                /// Passes a buffer address and its length as separate values and
                                /// returns a byte-array handle. The length is a 32-bit int, so a
                                /// 3-byte buffer passes 3, and a buffer longer than int.MaxValue
                                /// bytes cannot be described in one call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinByteArray__Internal Func_CreateByteArray(CSharpInterop__Internal thiz, IntPtr data, int length);
                                /// <summary>
                                /// The destination path crosses as zero-terminated UTF-8 and
                                /// overwrite as one byte. The request and both completion values
                                /// stay raw pointers that this signature does not interpret, and
                                /// the IntPtr result is returned unconverted.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_DownloadAsset(CSharpInterop__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationPath, [MarshalAs(UnmanagedType.U1)] bool overwrite, IntPtr requestPtr, IntPtr completion, IntPtr nativeCompletionPointer);
                                /// <summary>
                                /// Takes only the object handle and returns the environment as a
                                /// handle struct, not as a managed enum.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate NetworkForgeAPIEnvironment__Internal Func_GetForgeEnvironment(CSharpInterop__Internal thiz);
                                /// <summary>
                                /// Same shape as the environment entry, returning the region
                                /// handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate NetworkForgeRegion__Internal Func_GetForgeRegion(CSharpInterop__Internal thiz);
                                /// <summary>
                                /// The path and the hashes arrive as two separate UTF-8 strings,
                                /// with the count of empty entries passed alongside as a 32-bit int
                                /// rather than derived from the hashes text.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_GotEmptyHashData(CSharpInterop__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string hashlistPath, int numberEmpty, [MarshalAs(UnmanagedType.LPUTF8Str)] string hashes);
                                /// <summary>
                                /// The amount is a signed 32-bit int, so nothing in the signature
                                /// stops zero or negative values from being passed.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_IncrementProjectVersion(CSharpInterop__Internal thiz, ProjectUid__Internal projectUid, int amount);
                                /// <summary>
                                /// The result is marshalled as one byte, matching the U1 parameters
                                /// elsewhere in this table.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_IsNetworkAvailable(CSharpInterop__Internal thiz);
                                /// <summary>
                                /// Items reach the caller through the forEach function pointer
                                /// instead of a return value; the list-items entry below returns
                                /// the whole list handle instead.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_IterateListQuery(CSharpInterop__Internal thiz, ListQuery__Internal items, IntPtr forEach);
                                /// <summary>
                                /// Returns every item of the query at once as one native list
                                /// handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_ListQueryItems(CSharpInterop__Internal thiz, ListQuery__Internal items);
                                /// <summary>
                                /// The level travels as a handle struct and the message as UTF-8
                                /// text.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Log(CSharpInterop__Internal thiz, LogLevel__Internal level, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);
                                /// <summary>
                                /// Unlike the path in the download entry, the host is a raw IntPtr
                                /// and not a marshalled string, so any text encoding is the
                                /// caller's job.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_MakeRequest(CSharpInterop__Internal thiz, IntPtr host, IntPtr requestPtr, IntPtr completion, IntPtr nativeCompletionPointer);
                                /// <summary>
                                /// Returns an observation handle; the ObserveOne and
                                /// ObservePagedQuery entries below return the same type, so one
                                /// kind of handle represents an observation of any of the three
                                /// query kinds.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate QueryObservation__Internal Func_ObserveList(CSharpInterop__Internal thiz, ListQuery__Internal listQuery, IntPtr onUpdated);
                                /// <summary>
                                /// Single-item form of the list observation above, with onUpdated
                                /// passed as a raw function pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate QueryObservation__Internal Func_ObserveOne(CSharpInterop__Internal thiz, OneQuery__Internal oneQuery, IntPtr onUpdated);
                                /// <summary>
                                /// Paged form; its callback parameter is named onDataChanged
                                /// instead of onUpdated, but it is still just a raw pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate QueryObservation__Internal Func_ObservePagedQuery(CSharpInterop__Internal thiz, UtilityPagingQueryDataSource__Internal pagedQuery, IntPtr onDataChanged);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_OnEventForProjectPushQueue(CSharpInterop__Internal thiz, ProjectUid__Internal projectUid, SyncPushPushQueueEvent__Internal @event);
                                /// <summary>
                                /// Even for a single-item query the result comes back as a list
                                /// handle; SingleOrDefault below delivers the item through a
                                /// callback instead.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_OneQueryItem(CSharpInterop__Internal thiz, OneQuery__Internal itemQuery);
                                /// <summary>
                                /// Returns the total count of the paged source as a 32-bit int.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_PagedQueryCount(CSharpInterop__Internal thiz, UtilityPagingQueryDataSource__Internal pagedQuery);
                                /// <summary>
                                /// Fetches one element at an int index and returns it as the
                                /// general object handle, so the caller has to know the element's
                                /// concrete type.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinAny__Internal Func_PagedQueryGet(CSharpInterop__Internal thiz, UtilityPagingQueryDataSource__Internal pagedQuery, int index);
                                /// <summary>
                                /// Loads items near an int index and returns them as a list handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_PagedQueryLoadAround(CSharpInterop__Internal thiz, UtilityPagingQueryDataSource__Internal pagedQuery, int index);
                                /// <summary>
                                /// Returns the page size as a 32-bit int; the count entry above is
                                /// a separate value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_PagedQueryPageSize(CSharpInterop__Internal thiz, UtilityPagingQueryDataSource__Internal pagedQuery);
                                /// <summary>
                                /// Takes a post-processing model and its project, and returns one
                                /// byte read as a bool.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_PostProcessBinaryModel(CSharpInterop__Internal thiz, ModelsBinaryDataPostprocessingBinaryDataModel__Internal processingModel, ProjectUid__Internal projectUid);
                                /// <summary>
                                /// Here the project id is a UTF-8 string, not the
                                /// ProjectUid__Internal handle used by the other entries, so
                                /// callers pass its text form. The download task and both
                                /// completion values stay raw pointers.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_RunSyncTask(CSharpInterop__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string syncUniqueId, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid, IntPtr downloadTask, IntPtr completion, IntPtr nativeCompletionPointer);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_SingleOrDefault(CSharpInterop__Internal thiz, OneQuery__Internal itemQuery, IntPtr forEach);
                                /// <summary>
                                /// Takes no thiz, so it can be called before any object handle
                                /// exists; the type comes back as a bare IntPtr.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                /// <summary>
                                /// The file path is marshalled as UTF-8, while the upload request
                                /// and upload type are raw pointers that this signature does not
                                /// interpret.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_UploadRequest(CSharpInterop__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string filePath, IntPtr uploadRequest, IntPtr uploadType, IntPtr completion, IntPtr nativeCompletionPointer);
                                /// <summary>
                                /// Pairs a byte-array handle with a raw callback pointer and
                                /// returns nothing, so whatever is done with the bytes has to go
                                /// through that callback.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_UseBytes(CSharpInterop__Internal thiz, KotlinByteArray__Internal data, IntPtr callback);
                                /// <summary>
                                /// Returns one byte read as a bool for the given project.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_ValidateEntitlementsForProject(CSharpInterop__Internal thiz, ProjectUid__Internal projectUid);
                            }
                            /// <summary>
                            /// Function table for a calibration id: two creation entries, a raw
                            /// text accessor, copy, equality, hash and text conversion, each turned
                            /// into a delegate on demand by a property. The fields are private and
                            /// nothing in the struct assigns them, so they hold values only when
                            /// the whole struct is filled at once.
                            /// </summary>
                            internal struct CalibrationUidVTable {
                                /// <summary>
                                /// A C# struct is laid out sequentially by default, so field order
                                /// is the table layout: inserting, removing or reordering a field
                                /// shifts every later pointer onto the wrong function.
                                /// </summary>
                                private IntPtr typePtr;
                                /// <summary>
                                /// This slot and the next differ only by the trailing underscore;
                                /// this one backs the no-argument creator and the next backs the
                                /// creator that takes a string.
                                /// </summary>
                                private IntPtr calibrationUidPtr;
                                private IntPtr calibrationUid_Ptr;
                                /// <summary>
                                /// Backs Get_UidString, which returns the id text as a raw pointer.
                                /// </summary>
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;
                                /// <summary>
                                /// Each read calls Marshal.GetDelegateForFunctionPointer again
                                /// rather than caching the result, so code that calls often can
                                /// keep the delegate in a local. A zero pointer makes the call
                                /// throw ArgumentNullException instead of yielding a delegate.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_Type>(typePtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the no-argument creator, which returns a new handle.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_CalibrationUid CalibrationUid {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_CalibrationUid>(calibrationUidPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the creator that takes the id as a UTF-8 string.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_CalibrationUid_ CalibrationUid_ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_CalibrationUid_>(calibrationUid_Ptr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the accessor whose result the caller must turn into a
                                /// string.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_Get_UidString Get_UidString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_Get_UidString>(get_UidStringPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the copy entry, which takes the existing handle and a
                                /// replacement id string.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_Copy Copy {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_Copy>(copyPtr);
                                    }
                                }
                                /// <summary>
                                /// Named KotlinEquals rather than Equals; an Equals property would
                                /// hide the struct's inherited ValueType.Equals method.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_Equals KotlinEquals {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_Equals>(equalsPtr);
                                    }
                                }
                                /// <summary>
                                /// The Kotlin prefix likewise leaves the inherited GetHashCode
                                /// unhidden.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_HashCode KotlinHashCode {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_HashCode>(hashCodePtr);
                                    }
                                }
                                /// <summary>
                                /// And leaves the inherited ToString unhidden.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_ToString KotlinToString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable.Func_ToString>(toStringPtr);
                                    }
                                }
                                /// <summary>
                                /// Needs no argument and no thiz, and returns a handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CalibrationUid__Internal Func_CalibrationUid();
                                /// <summary>
                                /// Same return type as the no-argument form; the UTF-8 string is
                                /// the only input.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CalibrationUid__Internal Func_CalibrationUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string calibrationUid);
                                /// <summary>
                                /// Returns a handle distinct from thiz, built from thiz and the
                                /// given id string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate CalibrationUid__Internal Func_Copy(CalibrationUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string calibrationUid);
                                /// <summary>
                                /// The other value is the general object handle, so a calibration
                                /// id can be compared with any native object; the result is one
                                /// byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(CalibrationUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Returns an IntPtr rather than a marshalled string, so no string
                                /// conversion happens during the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(CalibrationUid__Internal thiz);
                                /// <summary>
                                /// The hash is a 32-bit int.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(CalibrationUid__Internal thiz);
                                /// <summary>
                                /// Also returns a raw pointer, like the uid accessor.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(CalibrationUid__Internal thiz);
                                /// <summary>
                                /// Parameterless type lookup, the same shape as the other tables'
                                /// Type entries.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }
                            /// <summary>
                            /// Function table for a push operation driver: apply, commit, delete
                            /// and roll back an operation, and fetch the native data for one item.
                            /// Each of those entries identifies its target by a UTF-8 string
                            /// together with a project handle.
                            /// </summary>
                            internal struct ClientPushOperationDriverVTable {
                                /// <summary>
                                /// Field order is the table layout, for the same reason as in the
                                /// calibration table.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr commitPtr;
                                private IntPtr delete_Ptr;
                                private IntPtr nativeOperationDataPtr;
                                private IntPtr performOperationPtr;
                                private IntPtr rollbackPtr;
                                /// <summary>
                                /// Reads and converts the type pointer again on every access.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_Type>(typePtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the commit entry.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_Commit Commit {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_Commit>(commitPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the delete entry; the trailing underscore is part of the
                                /// name.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_Delete_ Delete_ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_Delete_>(delete_Ptr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the lookup of native operation data.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_NativeOperationData NativeOperationData {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_NativeOperationData>(nativeOperationDataPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the entry that performs an operation.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_PerformOperation PerformOperation {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_PerformOperation>(performOperationPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the rollback entry.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_Rollback Rollback {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable.Func_Rollback>(rollbackPtr);
                                    }
                                }
                                /// <summary>
                                /// Takes the client operation identifier and the project and
                                /// returns nothing, so any failure surfaces outside the return
                                /// value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Commit(ClientPushOperationDriver__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientOperationIdentifier, ProjectUid__Internal projectUid);
                                /// <summary>
                                /// Same arguments as commit; the two differ only by which function
                                /// pointer is called.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Delete_(ClientPushOperationDriver__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientOperationIdentifier, ProjectUid__Internal projectUid);
                                /// <summary>
                                /// Keyed by a native push item uid rather than a client operation
                                /// identifier, and returns a data handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate NativeOperationData__Internal Func_NativeOperationData(ClientPushOperationDriver__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string nativePushItemUid, ProjectUid__Internal projectUid);
                                /// <summary>
                                /// The only operation entry that returns a value, a response handle
                                /// for the identified operation.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SyncPushOperationsBaseOperationResponse__Internal Func_PerformOperation(ClientPushOperationDriver__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientOperationIdentifier, ProjectUid__Internal projectUid);
                                /// <summary>
                                /// Adds a reason handle after the identifier and project, so a
                                /// rollback can be told apart by cause.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Rollback(ClientPushOperationDriver__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientOperationIdentifier, ProjectUid__Internal projectUid, SyncPushOperationsBaseRollbackReason__Internal rollbackReason);
                                /// <summary>
                                /// Parameterless type lookup, the same as in the other tables.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }
                            internal partial struct ClientPushOperationDriverInteropVTable {
                                /// <summary>
                                /// Field order is the table layout; every slot shifts if one is
                                /// added or moved ahead of it.
                                /// </summary>
                                private IntPtr typePtr;
                                /// <summary>
                                /// Backs the entry that builds the driver interop value.
                                /// </summary>
                                private IntPtr clientPushOperationDriverInteropPtr;
                                /// <summary>
                                /// These five slots back the getters for the commit, delete,
                                /// native-data, perform and rollback parts of the value.
                                /// </summary>
                                private IntPtr get_CommitPtr;
                                private IntPtr get_DeletePtr;
                                private IntPtr get_NativeOperationDataImplPtr;
                                private IntPtr get_PerformOperationPtr;
                                private IntPtr get_RollbackPtr;
                                /// <summary>
                                /// These five slots lack the Ptr suffix but still take their places
                                /// in the layout, so copyPtr and the later fields sit after them.
                                /// </summary>
                                private IntPtr component1;
                                private IntPtr component2;
                                private IntPtr component3;
                                private IntPtr component4;
                                private IntPtr component5;
                                /// <summary>
                                /// Copy, equality, hash and text slots follow the five component
                                /// slots.
                                /// </summary>
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;
                                /// <summary>
                                /// Each accessor converts its pointer on every read; a zero pointer
                                /// throws ArgumentNullException.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Type>(typePtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the creation entry for the interop value.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_ClientPushOperationDriverInterop ClientPushOperationDriverInterop {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_ClientPushOperationDriverInterop>(clientPushOperationDriverInteropPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the getter for the commit part.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_Commit Get_Commit {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_Commit>(get_CommitPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the getter for the delete part.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_Delete Get_Delete {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_Delete>(get_DeletePtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the getter for the native operation data implementation.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_NativeOperationDataImpl Get_NativeOperationDataImpl {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_NativeOperationDataImpl>(get_NativeOperationDataImplPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the getter for the perform part.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_PerformOperation Get_PerformOperation {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_PerformOperation>(get_PerformOperationPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the getter for the rollback part.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_Rollback Get_Rollback {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Get_Rollback>(get_RollbackPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps the copy entry.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Copy Copy {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Copy>(copyPtr);
                                    }
                                }
                                /// <summary>
                                /// The Kotlin prefix keeps the inherited ValueType.Equals visible
                                /// on this struct.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Equals KotlinEquals {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable.Func_Equals>(equalsPtr);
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
