/*
 * Mirrors native tables of function pointers for a storage type and a manager object, so that a
 * block of exported entry points can be read as C# structs and each slot turned into a callable
 * delegate. The pointer fields are never assigned in C#, which is why warning CS0649 is silenced.
 * Their values come from the memory the struct is laid over, so the declared field order must
 * match the native slot order one for one. Each property wraps a single slot with
 * Marshal.GetDelegateForFunctionPointer every time it is read. Arguments are converted using the
 * Cdecl convention and the marshaling attributes on the delegate type. Calls that act on an object
 * receive its handle explicitly as the first argument, thiz.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct BrdNamespace
                            {
                                #pragma warning disable CS0649
                                internal partial struct StorageTypeVTable
                                {
                                    private nint typePtr;
                                    /// <summary>
                                    /// Stored inline, so its getPtr is the slot right after
                                    /// typePtr. The @ prefix is needed because internal is a C#
                                    /// keyword.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.BrdNamespace.StorageTypeVTable.InternalNamespace @internal;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.BrdNamespace.StorageTypeVTable.ExternalNamespace external;
                                    #pragma warning restore CS0649

                                    /// <summary>
                                    /// Holds one slot whose entry point takes no arguments and
                                    /// returns a storage-type value. Because there is no receiver
                                    /// parameter, it can be called without any object handle.
                                    /// </summary>
                                    internal struct InternalNamespace
                                    {
                                        #pragma warning disable CS0649
                                        private nint getPtr;
                                        #pragma warning restore CS0649

                                        /// <summary>
                                        /// Cdecl makes the caller clean up the arguments. The
                                        /// native entry point must use the same convention, or the
                                        /// stack is left unbalanced on 32-bit x86.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.BrdStorageType__Internal Func_Get();

                                        /// <summary>
                                        /// Every read calls GetDelegateForFunctionPointer again.
                                        /// Store the delegate if it is invoked repeatedly rather
                                        /// than reading the property each time.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // GetDelegateForFunctionPointer throws
                                                // ArgumentNullException when getPtr is zero. Reading
                                                // Get before the table memory holds a pointer
                                                // therefore fails here, not inside native code.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }

                                    internal struct ExternalNamespace
                                    {
                                        #pragma warning disable CS0649
                                        private nint getPtr;
                                        #pragma warning restore CS0649

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.BrdStorageType__Internal Func_Get();

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Returns the type handle as a raw nint. Nothing is converted
                                    /// or released on return, so how the handle is used is left to
                                    /// the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                }

                                internal partial struct BrdManagerVTable
                                {
                                    /// <summary>
                                    /// The result is marshaled as one byte (U1), not the default
                                    /// four-byte Win32 BOOL; a native 0 reads as false and any
                                    /// nonzero byte as true. ownerUid is copied into a
                                    /// null-terminated UTF-8 buffer that exists only for the
                                    /// duration of the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_IsBinaryPrioritized(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string ownerUid);

                                    /// <summary>
                                    /// thiz carries the manager handle explicitly because a C
                                    /// function pointer has no implicit this, and projectUid
                                    /// selects the project the call concerns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_OnBeginSync(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_OnCancelProjectSync(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid);

                                    /// <summary>
                                    /// Takes only the manager handle, with no project argument,
                                    /// unlike the surrounding project-scoped callbacks.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_OnLogout(global::CodeGen.BrdBrdManager__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_OnProjectOpen(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid);

                                    public Func_OnProjectOpen OnProjectOpen
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_OnProjectOpen>(onProjectOpenPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_OnRemoveProject(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid);

                                    public Func_OnRemoveProject OnRemoveProject
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_OnRemoveProject>(onRemoveProjectPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Both flags cross as single bytes (U1). For example, success
                                    /// true with openingProject false passes the bytes 1 and 0,
                                    /// followed by the sync option value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_OnSyncComplete(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid, [MarshalAs(UnmanagedType.U1)] bool success, [MarshalAs(UnmanagedType.U1)] bool openingProject, global::CodeGen.SyncProjectSyncOption__Internal syncOption);

                                    public Func_OnSyncComplete OnSyncComplete
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_OnSyncComplete>(onSyncCompletePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Arguments reach native code by position: manager, project,
                                    /// binary type, owner as UTF-8 text, then the one-byte
                                    /// shouldDownloadDisabled flag. The C# compiler checks
                                    /// parameter types, but swapping two parameters of the same
                                    /// type here would go unnoticed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_PrioritizeBinaryDownload(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid, global::CodeGen.ModelsBinaryDataBinaryType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string ownerUid, [MarshalAs(UnmanagedType.U1)] bool shouldDownloadDisabled);

                                    public Func_PrioritizeBinaryDownload PrioritizeBinaryDownload
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_PrioritizeBinaryDownload>(prioritizeBinaryDownloadPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_RestartBinaryDownloads(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid);

                                    public Func_RestartBinaryDownloads RestartBinaryDownloads
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_RestartBinaryDownloads>(restartBinaryDownloadsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes only the manager handle, unlike
                                    /// RestartBinaryDownloads, which also names a project.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_RestartOnDeviceBinaryDownloads(global::CodeGen.BrdBrdManager__Internal thiz);

                                    public Func_RestartOnDeviceBinaryDownloads RestartOnDeviceBinaryDownloads
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_RestartOnDeviceBinaryDownloads>(restartOnDeviceBinaryDownloadsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The options list handle comes before projectUid, the reverse
                                    /// of the other project calls. Reordering these parameters
                                    /// would hand the native code the wrong handle in each
                                    /// position.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_SetDownloadOptions(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal options, global::CodeGen.ProjectUid__Internal projectUid);

                                    public Func_SetDownloadOptions SetDownloadOptions
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SetDownloadOptions>(setDownloadOptionsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The open project handle comes first and the list handle of
                                    /// on-device projects second, the opposite of
                                    /// SetDownloadOptions.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_UpdateOnDeviceProjects(global::CodeGen.BrdBrdManager__Internal thiz, global::CodeGen.ProjectUid__Internal currentlyOpenProject, global::CodeGen.KotlinCollectionsList__Internal onDeviceProjects);

                                    public Func_UpdateOnDeviceProjects UpdateOnDeviceProjects
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateOnDeviceProjects>(updateOnDeviceProjectsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Same raw type-handle signature as
                                    /// StorageTypeVTable.Func_Type, declared again because each
                                    /// table nests its own delegate types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
