/*
 * Describes the exported entry points for a project sync object and its status values as
 * sequential tables of native function pointers, and turns each pointer into a typed Cdecl
 * delegate when it is read. A caller reads a table struct laid out over native memory, calls a
 * property such as Args or Complete, and invokes the returned delegate with the handle values it
 * needs. The nested table for each status kind sits inline inside its parent table, so field order
 * alone decides which pointer each accessor reads. Delegates that act on an existing object take
 * it as their first argument, named thiz.
 */
using System.Runtime.InteropServices;

namespace CodeGen;

internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                            internal partial struct ProjectNamespace
                            {
                                internal partial struct ProjectSyncVTable
                                {
                                    /// <summary>
                                    /// Converts the pointer stored in isSyncingBlockingTasksPtr to
                                    /// a delegate on every read.
                                    /// Marshal.GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException if that pointer is zero.
                                    /// </summary>
                                    public Func_IsSyncingBlockingTasks IsSyncingBlockingTasks => Marshal.GetDelegateForFunctionPointer<Func_IsSyncingBlockingTasks>(isSyncingBlockingTasksPtr);

                                    /// <summary>
                                    /// Uses the same on-demand conversion as the property above.
                                    /// The returned delegate takes the sync handle and a
                                    /// single-byte flag and returns nothing.
                                    /// </summary>
                                    public Func_SetSuccessfullyCompletedRequiredDownloadTasks SetSuccessfullyCompletedRequiredDownloadTasks => Marshal.GetDelegateForFunctionPointer<Func_SetSuccessfullyCompletedRequiredDownloadTasks>(setSuccessfullyCompletedRequiredDownloadTasksPtr);

                                    /// <summary>
                                    /// Sequential layout makes typePtr the first slot and argsPtr
                                    /// the second. Swapping the two field declarations would make
                                    /// each property wrap the other function's pointer.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ArgsVTable
                                    {
                                        /// <summary>
                                        /// Builds the argument object from twelve values passed in
                                        /// exactly this order. The three bool parameters are
                                        /// marshaled as one byte each, and concurrentDownloadTasks
                                        /// crosses as a 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectSyncArgs__Internal Func_Args(NetworkNetwork__Internal network, RepositoriesGlobalObjectRepository__Internal globalRepository, RepositoriesProjectObjectRepository__Internal projectRepository, SyncPushPushQueue__Internal pushQueue, [MarshalAs(UnmanagedType.U1)] bool cascadeToDependents, KotlinCollectionsSet__Internal onlyServices, KotlinFunction3__Internal runExternalTask, KotlinFunction1__Internal downloadTaskStateCallback, SyncProjectSyncOption__Internal syncOption, int concurrentDownloadTasks, [MarshalAs(UnmanagedType.U1)] bool openingProject, [MarshalAs(UnmanagedType.U1)] bool onDevice);
                                        /// <summary>
                                        /// Takes no arguments and returns a native-sized value,
                                        /// which is passed back without being interpreted here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        private nint typePtr;
                                        /// <summary>
                                        /// Each read creates a fresh delegate, so code that invokes
                                        /// it in a loop can keep the returned delegate instead of
                                        /// reading the property each time.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        private nint argsPtr;
                                        /// <summary>
                                        /// The delegate returned here wraps argsPtr and uses the
                                        /// twelve-parameter signature of Func_Args.
                                        /// </summary>
                                        public Func_Args Args => Marshal.GetDelegateForFunctionPointer<Func_Args>(argsPtr);
                                    }

                                    /// <summary>
                                    /// Every member delegate in this table takes the ProjectSync
                                    /// handle as thiz and uses Cdecl, so the caller cleans up the
                                    /// stack after each call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_CancelBlocking(SyncProjectProjectSync__Internal thiz);

                                    /// <summary>
                                    /// The three Get_Default delegates each take a sync handle and
                                    /// return a general ProjectSyncStatus handle, not one of the
                                    /// specific status types declared further down.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncProjectProjectSyncStatus__Internal Func_Get_DefaultSyncCancelled(SyncProjectProjectSync__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncProjectProjectSyncStatus__Internal Func_Get_DefaultSyncReady(SyncProjectProjectSync__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncProjectProjectSyncStatus__Internal Func_Get_DefaultSyncStarting(SyncProjectProjectSync__Internal thiz);

                                    /// <summary>
                                    /// Returns the project identifier as a handle struct rather
                                    /// than a managed value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ProjectUid__Internal Func_Get_ProjectUid(SyncProjectProjectSync__Internal thiz);

                                    /// <summary>
                                    /// The return attribute reads the result as one byte. Without
                                    /// it, the marshaler would treat the bool as a four-byte Win32
                                    /// BOOL.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_HasSuccessfullyCompletedRequiredDownloadTasks(SyncProjectProjectSync__Internal thiz);

                                    /// <summary>
                                    /// Like the other bool-returning delegates here, this one
                                    /// passes only the receiver handle and reads a one-byte result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsComplete(SyncProjectProjectSync__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsFullSync(SyncProjectProjectSync__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsSyncStatusSync(SyncProjectProjectSync__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsSyncing(SyncProjectProjectSync__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsSyncingBlockingTasks(SyncProjectProjectSync__Internal thiz);

                                    /// <summary>
                                    /// The successfullyCompleted flag is passed as a single byte,
                                    /// matching the U1 handling of the bool results above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_SetSuccessfullyCompletedRequiredDownloadTasks(SyncProjectProjectSync__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool successfullyCompleted);

                                    /// <summary>
                                    /// This has the same signature as ArgsVTable.Func_Type, but it
                                    /// is declared at a different level, so C# treats the two as
                                    /// distinct delegate types that are not interchangeable.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct ProjectSyncStatusVTable
                                {
                                    /// <summary>
                                    /// Holds two pointers, type then instance. The Canceled, Ready,
                                    /// Blocking and NonBlocking tables all share this two-slot
                                    /// shape.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CanceledVTable
                                    {
                                        /// <summary>
                                        /// Takes no thiz argument: it returns a Canceled handle
                                        /// without needing an existing object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectSyncStatusCanceled__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        private nint typePtr;
                                        /// <summary>
                                        /// Converts typePtr, the first slot, each time it is read.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        private nint instancePtr;
                                        /// <summary>
                                        /// Converts instancePtr, the second slot. Reading it while
                                        /// that slot is zero throws instead of returning a
                                        /// delegate.
                                        /// </summary>
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                    }

                                    /// <summary>
                                    /// Holds nine pointer slots in this order: type, complete,
                                    /// get_Errors, get_HasFatalError, component1, copy, equals,
                                    /// hashCode and toString. Eight of them have delegate
                                    /// accessors.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CompleteVTable
                                    {
                                        /// <summary>
                                        /// Builds a Complete status from a list of errors passed as
                                        /// a Kotlin list handle, with no receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectSyncStatusComplete__Internal Func_Complete(KotlinCollectionsList__Internal errors);

                                        /// <summary>
                                        /// Unlike Func_Complete, this delegate takes an existing
                                        /// Complete handle as well as an errors list, and it
                                        /// returns a Complete handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectSyncStatusComplete__Internal Func_Copy(SyncProjectProjectSyncStatusComplete__Internal thiz, KotlinCollectionsList__Internal errors);

                                        /// <summary>
                                        /// The other parameter is typed as a general Kotlin object
                                        /// handle, so any object handle can be passed, not only
                                        /// another Complete.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SyncProjectProjectSyncStatusComplete__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the errors as a Kotlin list handle. Reading the
                                        /// elements requires further native calls.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Errors(SyncProjectProjectSyncStatusComplete__Internal thiz);

                                        /// <summary>
                                        /// Reads the fatal-error flag as a single byte, like the
                                        /// other bool results.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_HasFatalError(SyncProjectProjectSyncStatusComplete__Internal thiz);

                                        /// <summary>
                                        /// Returns the hash as a 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SyncProjectProjectSyncStatusComplete__Internal thiz);

                                        /// <summary>
                                        /// Returns a raw native pointer rather than a managed
                                        /// string, so turning it into text is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(SyncProjectProjectSyncStatusComplete__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        private nint typePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        private nint completePtr;
                                        public Func_Complete Complete => Marshal.GetDelegateForFunctionPointer<Func_Complete>(completePtr);

                                        private nint get_ErrorsPtr;
                                        public Func_Get_Errors Get_Errors => Marshal.GetDelegateForFunctionPointer<Func_Get_Errors>(get_ErrorsPtr);

                                        private nint get_HasFatalErrorPtr;
                                        public Func_Get_HasFatalError Get_HasFatalError => Marshal.GetDelegateForFunctionPointer<Func_Get_HasFatalError>(get_HasFatalErrorPtr);

                                        /// <summary>
                                        /// This slot has no accessor but must stay in place.
                                        /// Removing it would move copyPtr, equalsPtr, hashCodePtr
                                        /// and toStringPtr one pointer earlier, and each property
                                        /// would then call the wrong function.
                                        /// </summary>
                                        private nint component1;

                                        private nint copyPtr;
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// The Kotlin prefix keeps these three properties separate
                                        /// from the Equals, GetHashCode and ToString members that
                                        /// every struct inherits from object.
                                        /// </summary>
                                        private nint equalsPtr;
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        private nint hashCodePtr;
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        private nint toStringPtr;
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }

                                    /// <summary>
                                    /// Has the same two-slot shape as CanceledVTable, with Instance
                                    /// returning a Ready handle.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ReadyVTable
                                    {
                                        /// <summary>
                                        /// Takes no arguments, like the other Instance delegates.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectSyncStatusReady__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        private nint typePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        private nint instancePtr;
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SyncingVTable
                                    {
                                        /// <summary>
                                        /// The Blocking and NonBlocking tables nest inside
                                        /// SyncingVTable. In memory, their slots follow the
                                        /// typePtr, syncingPtr and toStringPtr of SyncingVTable
                                        /// itself.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct BlockingVTable
                                        {
                                            /// <summary>
                                            /// Returns a Blocking handle without taking a receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectSyncStatusSyncingBlocking__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            private nint typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            private nint instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        }

                                        /// <summary>
                                        /// Mirrors BlockingVTable slot for slot. Only the return
                                        /// type of Func_Instance differs.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct NonBlockingVTable
                                        {
                                            /// <summary>
                                            /// Returns a NonBlocking handle without taking a
                                            /// receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectSyncStatusSyncingNonBlocking__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            private nint typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            private nint instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct StartedVTable
                                        {
                                            /// <summary>
                                            /// In this part of the struct, StartedVTable declares
                                            /// only the type and instance slots, with no delegate
                                            /// accessors. These two fields still take up two
                                            /// pointers in the layout of SyncingVTable.
                                            /// </summary>
                                            private nint typePtr;

                                            private nint instancePtr;
                                        }

                                        /// <summary>
                                        /// The own pointers of SyncingVTable come first, ahead of
                                        /// the nested blocking, nonBlocking and started tables.
                                        /// </summary>
                                        private nint typePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Converts syncingPtr, the second slot of this table, on
                                        /// each read.
                                        /// </summary>
                                        private nint syncingPtr;
                                        public Func_Syncing Syncing => Marshal.GetDelegateForFunctionPointer<Func_Syncing>(syncingPtr);

                                        /// <summary>
                                        /// Like the other ToString accessors, this returns a
                                        /// delegate whose result is a raw pointer.
                                        /// </summary>
                                        private nint toStringPtr;
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// The Blocking table is embedded by value, so its two
                                        /// pointers sit directly after toStringPtr rather than
                                        /// being reached through a separate pointer.
                                        /// </summary>
                                        public BlockingVTable blocking;

                                        /// <summary>
                                        /// The NonBlocking table follows the Blocking table
                                        /// immediately, adding two more pointer slots.
                                        /// </summary>
                                        public NonBlockingVTable nonBlocking;

                                        /// <summary>
                                        /// The Started table comes last, so its two slots end the
                                        /// layout of SyncingVTable.
                                        /// </summary>
                                        public StartedVTable started;
                                    }

                                    /// <summary>
                                    /// The top-level status table begins with the type,
                                    /// projectSyncStatus and toString pointers, followed by the
                                    /// canceled, complete, ready and syncing tables in that order.
                                    /// </summary>
                                    private nint typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    private nint projectSyncStatusPtr;
                                    /// <summary>
                                    /// Converts projectSyncStatusPtr, the second slot, into a
                                    /// Func_ProjectSyncStatus delegate on each read.
                                    /// </summary>
                                    public Func_ProjectSyncStatus ProjectSyncStatus => Marshal.GetDelegateForFunctionPointer<Func_ProjectSyncStatus>(projectSyncStatusPtr);

                                    private nint toStringPtr;
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// Reordering these four embedded tables would misalign every
                                    /// pointer from the first moved table onward.
                                    /// </summary>
                                    public CanceledVTable canceled;

                                    /// <summary>
                                    /// The complete table is the widest nested table here at nine
                                    /// slots, so every slot after it depends on its field count
                                    /// staying fixed.
                                    /// </summary>
                                    public CompleteVTable complete;

                                    /// <summary>
                                    /// The ready table sits after the nine Complete slots and
                                    /// before the syncing table.
                                    /// </summary>
                                    public ReadyVTable ready;

                                    /// <summary>
                                    /// The syncing table is last and carries its own nested tables,
                                    /// so it ends the layout.
                                    /// </summary>
                                    public SyncingVTable syncing;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
