/*
 * Lets managed code call functions exported by a native library for the global sync status types
 * and the Bim360 project sync type. Each table is a struct of raw function pointers stored in nint
 * fields. Each pointer is exposed through a property that calls
 * Marshal.GetDelegateForFunctionPointer on every read, wrapping the pointer in a Cdecl delegate.
 * Nested tables are embedded by value, so the order of every nint field, whether or not it has an
 * accessor, fixes the offset at which each pointer is read, and that order must match the native
 * table. Objects cross the boundary as the __Internal handle structs named in the delegate
 * signatures.
 */
namespace CodeGen;
using System;
using System.Runtime.InteropServices;
#pragma warning disable CA1707
#pragma warning disable CS0105
internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
        internal partial struct RootNamespace {
            internal partial struct ComNamespace {
                internal partial struct DordetorNamespace {
                    internal partial struct GalbevanNamespace {
                        internal partial struct SyncNamespace {
                            internal partial struct GlobalNamespace {
                                /// <summary>
                                /// Table for the global sync status type. It holds two pointers of
                                /// its own, then one embedded sub-table per status case, in the
                                /// order declared below.
                                /// </summary>
                                internal struct GlobalSyncStatusVTable {
                                    /// <summary>
                                    /// Field order is the layout. Structs default to sequential
                                    /// layout, so typePtr is read at offset 0 and
                                    /// globalSyncStatusPtr right after it. Swapping them would make
                                    /// each accessor call the other's entry.
                                    /// </summary>
                                    nint typePtr;
                                    nint globalSyncStatusPtr;
                                    /// <summary>
                                    /// A new delegate is built over the stored pointer on each
                                    /// read, and Marshal.GetDelegateForFunctionPointer throws if
                                    /// that pointer is zero instead of returning null.
                                    /// </summary>
                                    public Func_GlobalSyncStatus GlobalSyncStatus => Marshal.GetDelegateForFunctionPointer<Func_GlobalSyncStatus>(globalSyncStatusPtr);
                                    /// <summary>
                                    /// The native entries use the C calling convention, and this
                                    /// attribute makes the delegate invocation match it. Dropping
                                    /// it would risk a mismatched stack or arguments on platforms
                                    /// where the default differs.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncGlobalGlobalSyncStatus__Internal Func_GlobalSyncStatus();
                                    /// <summary>
                                    /// The result comes back as an opaque nint and is not
                                    /// interpreted at this layer.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    /// <summary>
                                    /// The sub-tables sit inline, each taking one pointer-sized
                                    /// slot per nint field. On a 64-bit process: completeCanceled
                                    /// spans bytes 16–31, completeError 32–95 (eight slots),
                                    /// completeSuccess 96–111, ready 112–127, syncStarting 128–143
                                    /// and syncing 144–159. Reordering these fields moves every
                                    /// later table.
                                    /// </summary>
                                    public CompleteCanceledVTable completeCanceled;
                                    public CompleteErrorVTable completeError;
                                    public CompleteSuccessVTable completeSuccess;
                                    public ReadyVTable ready;
                                    public SyncStartingVTable syncStarting;
                                    public SyncingVTable syncing;
                                    /// <summary>
                                    /// This case carries no data, so its table has only two slots,
                                    /// typePtr then instancePtr. Instance returns the case's object
                                    /// from a parameterless call. CompleteSuccess, Ready,
                                    /// SyncStarting and Syncing use the same two-slot shape.
                                    /// </summary>
                                    internal struct CompleteCanceledVTable {
                                        nint typePtr;
                                        nint instancePtr;
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatusCompleteCanceled__Internal Func_Instance();
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// The one status case here that carries data, a
                                    /// SyncDownloadSyncError__Internal. CompleteError builds the
                                    /// case from an error and Get_Error reads the error back from a
                                    /// handle. Copy returns a new handle from an existing one plus
                                    /// an error. The last three slots supply equality, hashing and
                                    /// text.
                                    /// </summary>
                                    internal struct CompleteErrorVTable {
                                        nint typePtr;
                                        nint completeErrorPtr;
                                        public Func_CompleteError CompleteError => Marshal.GetDelegateForFunctionPointer<Func_CompleteError>(completeErrorPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatusCompleteError__Internal Func_CompleteError(SyncDownloadSyncError__Internal error);
                                        nint get_ErrorPtr;
                                        public Func_Get_Error Get_Error => Marshal.GetDelegateForFunctionPointer<Func_Get_Error>(get_ErrorPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_Get_Error(SyncGlobalGlobalSyncStatusCompleteError__Internal thiz);
                                        /// <summary>
                                        /// Has no accessor but still occupies a slot. It keeps
                                        /// copyPtr, equalsPtr, hashCodePtr and toStringPtr at their
                                        /// native offsets. Removing it would make Copy call the
                                        /// entry one slot further on, and so on down the table.
                                        /// </summary>
                                        nint component1;
                                        nint copyPtr;
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatusCompleteError__Internal Func_Copy(SyncGlobalGlobalSyncStatusCompleteError__Internal thiz, SyncDownloadSyncError__Internal error);
                                        nint equalsPtr;
                                        /// <summary>
                                        /// Named KotlinEquals so it does not collide with the
                                        /// Equals method that every struct inherits from object.
                                        /// The other argument is typed as KotlinAny__Internal, so
                                        /// any object handle can be passed for comparison.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        /// <summary>
                                        /// The return value is marshaled as a single byte. Without
                                        /// U1, the default bool return marshaling reads a four-byte
                                        /// value and could pick up bytes that a one-byte native
                                        /// boolean never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SyncGlobalGlobalSyncStatusCompleteError__Internal thiz, KotlinAny__Internal other);
                                        nint hashCodePtr;
                                        /// <summary>
                                        /// The hash is returned directly as an int and needs no
                                        /// conversion.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SyncGlobalGlobalSyncStatusCompleteError__Internal thiz);
                                        nint toStringPtr;
                                        /// <summary>
                                        /// The text comes back as a raw nint, so no string
                                        /// marshaling happens at this layer. Turning the pointer
                                        /// into a managed string is left to the caller.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(SyncGlobalGlobalSyncStatusCompleteError__Internal thiz);
                                        /// <summary>
                                        /// Where a property is written has no effect on layout;
                                        /// only nint fields take space. typePtr is still the first
                                        /// slot of this table even though its accessor comes last.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    internal struct CompleteSuccessVTable {
                                        nint typePtr;
                                        nint instancePtr;
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatusCompleteSuccess__Internal Func_Instance();
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    internal struct ReadyVTable {
                                        nint typePtr;
                                        nint instancePtr;
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatusReady__Internal Func_Instance();
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    internal struct SyncStartingVTable {
                                        nint typePtr;
                                        nint instancePtr;
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatusSyncStarting__Internal Func_Instance();
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    internal struct SyncingVTable {
                                        nint typePtr;
                                        nint instancePtr;
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatusSyncing__Internal Func_Instance();
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                }

                                internal partial struct GlobalSyncVTable {
                                    /// <summary>
                                    /// This part of GlobalSyncVTable declares the delegate shape
                                    /// for SyncUserOfferings. It takes the GlobalSync handle as
                                    /// thiz and returns a SyncDownloadSyncError__Internal handle,
                                    /// and is invoked with the C calling convention.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncDownloadSyncError__Internal Func_SyncUserOfferings(
                                        SyncGlobalGlobalSync__Internal thiz
                                    );
                                }
                            }

                            internal partial struct ProjectNamespace {
                                /// <summary>
                                /// ProjectNamespace is itself a table of tables. bim360Sync is its
                                /// first field, and the tables declared after the nested struct
                                /// follow it in declaration order.
                                /// </summary>
                                public Bim360SyncVTable bim360Sync;
                                internal partial struct Bim360SyncVTable {
                                    /// <summary>
                                    /// Slots in this table run typePtr, get_ProjectUidPtr, then the
                                    /// legacy sync entries in the order written. The properties
                                    /// interleaved between these fields take no space and do not
                                    /// shift the offsets.
                                    /// </summary>
                                    nint typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    nint get_ProjectUidPtr;
                                    /// <summary>
                                    /// Takes a Bim360Sync handle as thiz and returns the project's
                                    /// identifier as a ProjectUid__Internal handle.
                                    /// </summary>
                                    public Func_Get_ProjectUid Get_ProjectUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ProjectUid__Internal Func_Get_ProjectUid(SyncProjectBim360Sync__Internal thiz);
                                    /// <summary>
                                    /// Both step-set entries take three arguments in this order:
                                    /// the Bim360Sync handle, a network handle and a project object
                                    /// repository handle. Each returns a
                                    /// SyncDownloadSyncError__Internal handle. Passing the
                                    /// arguments in a different order would not match the native
                                    /// signature.
                                    /// </summary>
                                    nint legacySyncAssetCategoryStatusStepSetsPtr;
                                    public Func_LegacySyncAssetCategoryStatusStepSets LegacySyncAssetCategoryStatusStepSets => Marshal.GetDelegateForFunctionPointer<Func_LegacySyncAssetCategoryStatusStepSets>(legacySyncAssetCategoryStatusStepSetsPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncDownloadSyncError__Internal Func_LegacySyncAssetCategoryStatusStepSets(
                                        SyncProjectBim360Sync__Internal thiz,
                                        NetworkNetwork__Internal network,
                                        RepositoriesProjectObjectRepository__Internal repository
                                    );
                                    nint legacySyncAssetStatusStepSetsPtr;
                                    public Func_LegacySyncAssetStatusStepSets LegacySyncAssetStatusStepSets => Marshal.GetDelegateForFunctionPointer<Func_LegacySyncAssetStatusStepSets>(legacySyncAssetStatusStepSetsPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncDownloadSyncError__Internal Func_LegacySyncAssetStatusStepSets(
                                        SyncProjectBim360Sync__Internal thiz,
                                        NetworkNetwork__Internal network,
                                        RepositoriesProjectObjectRepository__Internal repository
                                    );
                                    /// <summary>
                                    /// Each remaining legacy entry keeps its own slot, in this
                                    /// order: asset statuses, assets, categories, custom
                                    /// attributes, then custom-attribute categories. Moving one of
                                    /// these fields changes which native function the neighbouring
                                    /// accessors call.
                                    /// </summary>
                                    nint legacySyncAssetStatusesPtr;
                                    public Func_LegacySyncAssetStatuses LegacySyncAssetStatuses => Marshal.GetDelegateForFunctionPointer<Func_LegacySyncAssetStatuses>(legacySyncAssetStatusesPtr);
                                    nint legacySyncAssetsPtr;
                                    public Func_LegacySyncAssets LegacySyncAssets => Marshal.GetDelegateForFunctionPointer<Func_LegacySyncAssets>(legacySyncAssetsPtr);
                                    nint legacySyncCategoriesPtr;
                                    public Func_LegacySyncCategories LegacySyncCategories => Marshal.GetDelegateForFunctionPointer<Func_LegacySyncCategories>(legacySyncCategoriesPtr);
                                    nint legacySyncCustomAttributesPtr;
                                    public Func_LegacySyncCustomAttributes LegacySyncCustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_LegacySyncCustomAttributes>(legacySyncCustomAttributesPtr);
                                    nint legacySyncCustomAttributesCategoriesPtr;
                                    public Func_LegacySyncCustomAttributesCategories LegacySyncCustomAttributesCategories => Marshal.GetDelegateForFunctionPointer<Func_LegacySyncCustomAttributesCategories>(legacySyncCustomAttributesCategoriesPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                /// <summary>
                                /// The remaining project tables follow bim360Sync inline in this
                                /// order. Because each embedded table's size depends on its own
                                /// nint fields, inserting or removing a field anywhere in one of
                                /// them shifts every table after it.
                                /// </summary>
                                public DownloadSyncRunnerVTable downloadSyncRunner;
                                public DownloadTaskVTable downloadTask;
                                public DownloadTaskRunStateVTable downloadTaskRunState;
                                public ExternalDownloadTaskCancellableVTable externalDownloadTaskCancellable;
                                public ProjectStateVTable projectState;
                                public ProjectSyncVTable projectSync;
                                public ProjectSyncStatusVTable projectSyncStatus;
                                public SyncGroupVTable syncGroup;
                                public SyncOptionVTable syncOption;
                            }
                        }
                    }
                }
            }
        }
    }
}
