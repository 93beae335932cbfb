/*
 * Describes, as C# structs, the layout of function-pointer tables for a global sync object and for
 * several download task kinds, so that managed code can read tables filled in by native code and
 * call their entries. Each table holds raw IntPtr slots in a fixed order. Each slot is paired with
 * a Cdecl delegate type and a property that turns the pointer into a callable delegate when read.
 * Sync operations take the sync handle as their first argument. The task tables expose a type
 * accessor, a parameterless instance accessor and a name getter keyed on that instance.
 */
#nullable disable

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Reactive.Disposables;

#pragma warning restore CS0612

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
                                internal partial struct GlobalNamespace
                                {
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct GlobalSyncVTable
                                    {
                                        /// <summary>
                                        /// First slot of the table, at offset 0. With sequential
                                        /// layout, only the IntPtr fields and the embedded args
                                        /// struct take space, in the order they are declared;
                                        /// delegate types and properties add nothing. Reordering,
                                        /// adding or removing a field shifts every later offset,
                                        /// and the wrong native function would then be called.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        /// <summary>
                                        /// Cdecl has to match the native side's calling convention.
                                        /// With a mismatch the stack is not restored correctly
                                        /// after the call returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        /// <summary>
                                        /// Each read wraps the stored pointer in a new delegate by
                                        /// calling Marshal.GetDelegateForFunctionPointer, so
                                        /// callers that make many calls can cache the result. A
                                        /// zero pointer makes that call throw ArgumentNullException
                                        /// rather than return a delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Nested table embedded by value, so its two pointers sit
                                        /// inline in the parent table instead of behind a pointer.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ArgsVTable
                                        {
                                            /// <summary>
                                            /// Offset 0 within the args table, which is offset 8 in
                                            /// the parent on a 64-bit process (4 on 32-bit),
                                            /// directly after the parent's own typePtr.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Second slot of the args table, at parent offset 16
                                            /// on 64-bit or 8 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr instancePtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            /// <summary>
                                            /// Takes no arguments. Unlike the sync operations
                                            /// below, it needs no handle.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncGlobalGlobalSyncArgs__Internal Func_Instance();
                                            /// <summary>
                                            /// Parameterless accessor that returns an args handle
                                            /// by value. The caller gets that struct directly and
                                            /// passes in nothing.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        }
                                        /// <summary>
                                        /// Public so callers can reach args.Type and args.Instance
                                        /// through the parent table. It occupies two pointer
                                        /// widths, 16 bytes on 64-bit, so the next slot starts at
                                        /// offset 24.
                                        /// </summary>
                                        public ArgsVTable args;
                                        /// <summary>
                                        /// First of the sync-operation slots: offset 24 on 64-bit,
                                        /// 12 on 32-bit. From here on each slot is one pointer
                                        /// width after the previous one.
                                        /// </summary>
                                        private System.IntPtr get_DefaultSyncCancelledPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatus__Internal Func_Get_DefaultSyncCancelled(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Passes the sync handle as thiz and gets back a status
                                        /// struct by value. Ready and Starting below have the same
                                        /// shape, so only the slot read differs between the three.
                                        /// </summary>
                                        public Func_Get_DefaultSyncCancelled Get_DefaultSyncCancelled => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultSyncCancelled>(get_DefaultSyncCancelledPtr);

                                        private System.IntPtr get_DefaultSyncReadyPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatus__Internal Func_Get_DefaultSyncReady(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Offset 32 on 64-bit. Same signature as the cancelled
                                        /// getter, but a different slot.
                                        /// </summary>
                                        public Func_Get_DefaultSyncReady Get_DefaultSyncReady => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultSyncReady>(get_DefaultSyncReadyPtr);

                                        private System.IntPtr get_DefaultSyncStartingPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalSyncStatus__Internal Func_Get_DefaultSyncStarting(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Offset 40 on 64-bit; the last of the three status
                                        /// getters.
                                        /// </summary>
                                        public Func_Get_DefaultSyncStarting Get_DefaultSyncStarting => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultSyncStarting>(get_DefaultSyncStartingPtr);

                                        private System.IntPtr cancelBlockingPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_CancelBlocking(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Takes only the sync handle and returns nothing, so this
                                        /// call reports no result back to managed code.
                                        /// </summary>
                                        public Func_CancelBlocking CancelBlocking => Marshal.GetDelegateForFunctionPointer<Func_CancelBlocking>(cancelBlockingPtr);

                                        private System.IntPtr executePtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Execute(SyncGlobalGlobalSync__Internal thiz, KotlinFunction1__Internal statusCallback);
                                        /// <summary>
                                        /// The status callback value is passed by value after the
                                        /// handle and goes to native code unchanged. The delegate
                                        /// returns void, so any results can only reach the caller
                                        /// through that callback.
                                        /// </summary>
                                        public Func_Execute Execute => Marshal.GetDelegateForFunctionPointer<Func_Execute>(executePtr);

                                        private System.IntPtr executeCreateTrialOperationPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_ExecuteCreateTrialOperation(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Returns an error struct by value. Every sync-step entry
                                        /// below returns the same struct type.
                                        /// </summary>
                                        public Func_ExecuteCreateTrialOperation ExecuteCreateTrialOperation => Marshal.GetDelegateForFunctionPointer<Func_ExecuteCreateTrialOperation>(executeCreateTrialOperationPtr);

                                        private System.IntPtr isCompletePtr;
                                        /// <summary>
                                        /// Marks the native return as a single byte. Without it,
                                        /// the default bool marshalling reads four bytes and can
                                        /// pick up garbage in the upper bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsComplete(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Offset 72 on 64-bit. The return byte is treated as true
                                        /// when nonzero and false when zero.
                                        /// </summary>
                                        public Func_IsComplete IsComplete => Marshal.GetDelegateForFunctionPointer<Func_IsComplete>(isCompletePtr);

                                        private System.IntPtr isSyncingPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsSyncing(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Offset 80 on 64-bit; the one-byte bool return is read
                                        /// the same way as IsComplete.
                                        /// </summary>
                                        public Func_IsSyncing IsSyncing => Marshal.GetDelegateForFunctionPointer<Func_IsSyncing>(isSyncingPtr);

                                        private System.IntPtr syncCurrentUserPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_SyncCurrentUser(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Offset 88 on 64-bit. Like the other sync steps, it takes
                                        /// only the handle, and any result comes back through the
                                        /// returned error struct.
                                        /// </summary>
                                        public Func_SyncCurrentUser SyncCurrentUser => Marshal.GetDelegateForFunctionPointer<Func_SyncCurrentUser>(syncCurrentUserPtr);

                                        private System.IntPtr syncCurrentUserFeatureFlagsPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_SyncCurrentUserFeatureFlags(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Offset 96 on 64-bit.
                                        /// </summary>
                                        public Func_SyncCurrentUserFeatureFlags SyncCurrentUserFeatureFlags => Marshal.GetDelegateForFunctionPointer<Func_SyncCurrentUserFeatureFlags>(syncCurrentUserFeatureFlagsPtr);

                                        private System.IntPtr syncProjectVersionsPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_SyncProjectVersions(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Offset 104 on 64-bit.
                                        /// </summary>
                                        public Func_SyncProjectVersions SyncProjectVersions => Marshal.GetDelegateForFunctionPointer<Func_SyncProjectVersions>(syncProjectVersionsPtr);

                                        private System.IntPtr syncProjectsPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_SyncProjects(SyncGlobalGlobalSync__Internal thiz);
                                        /// <summary>
                                        /// Offset 112 on 64-bit.
                                        /// </summary>
                                        public Func_SyncProjects SyncProjects => Marshal.GetDelegateForFunctionPointer<Func_SyncProjects>(syncProjectsPtr);

                                        /// <summary>
                                        /// Last slot of the sync table: offset 120 on 64-bit and 60
                                        /// on 32-bit, for a total table size of 128 or 64 bytes.
                                        /// </summary>
                                        private System.IntPtr syncUserOfferingsPtr;
                                        /// <summary>
                                        /// Builds a delegate from the last slot in the same way as
                                        /// the other sync entries.
                                        /// </summary>
                                        public Func_SyncUserOfferings SyncUserOfferings => Marshal.GetDelegateForFunctionPointer<Func_SyncUserOfferings>(syncUserOfferingsPtr);

                                    }
                                    internal partial struct GlobalDownloadTaskVTable
                                    {
                                        /// <summary>
                                        /// Type accessor shape shared by the download task tables:
                                        /// no arguments, raw pointer result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Parameterless accessor returning a task handle by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncGlobalGlobalDownloadTask__Internal Func_GlobalDownloadTask();

                                        /// <summary>
                                        /// Takes a task handle and returns a raw pointer. Turning
                                        /// that pointer into a managed value is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Name(SyncGlobalGlobalDownloadTask__Internal thiz);

                                        internal partial struct CurrentUserVTable
                                        {
                                            /// <summary>
                                            /// Same parameterless type accessor shape as the
                                            /// sibling task tables below.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            /// <summary>
                                            /// Reads typePtr and wraps it as a delegate each time
                                            /// the property is read.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncGlobalGlobalDownloadTaskCurrentUser__Internal Func_Instance();
                                            /// <summary>
                                            /// Returns the current-user task handle that Get_Name
                                            /// below expects as thiz.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Name(SyncGlobalGlobalDownloadTaskCurrentUser__Internal thiz);
                                            /// <summary>
                                            /// Needs the handle obtained from Instance. It returns
                                            /// a raw pointer rather than a converted managed value.
                                            /// </summary>
                                            public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        }
                                        /// <summary>
                                        /// Three-slot table: type, instance and name, at offsets 0,
                                        /// 8 and 16 on 64-bit (0, 4 and 8 on 32-bit).
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct FeatureFlagsVTable
                                        {
                                            /// <summary>
                                            /// Declaration order fixes the offsets, so these three
                                            /// fields must stay in the order the native table uses.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_NamePtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            /// <summary>
                                            /// Wraps the type slot each time it is read; a zero
                                            /// slot throws instead of returning a delegate.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncGlobalGlobalDownloadTaskFeatureFlags__Internal Func_Instance();
                                            /// <summary>
                                            /// Produces the feature-flags handle whose type matches
                                            /// the thiz parameter of Get_Name.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Name(SyncGlobalGlobalDownloadTaskFeatureFlags__Internal thiz);
                                            /// <summary>
                                            /// Calls through the third slot with the given handle
                                            /// and returns the raw pointer unchanged.
                                            /// </summary>
                                            public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        }
                                        /// <summary>
                                        /// Same three-slot layout as the feature-flags table. Only
                                        /// the handle type in Instance and Get_Name differs.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ProjectListVTable
                                        {
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            /// <summary>
                                            /// Third slot, at offset 16 on 64-bit.
                                            /// </summary>
                                            private System.IntPtr get_NamePtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncGlobalGlobalDownloadTaskProjectList__Internal Func_Instance();
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Name(SyncGlobalGlobalDownloadTaskProjectList__Internal thiz);
                                            /// <summary>
                                            /// Takes the project-list handle from Instance and
                                            /// returns a raw pointer.
                                            /// </summary>
                                            public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        }
                                        /// <summary>
                                        /// Same three-slot layout, keyed on the project-version
                                        /// handle type.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ProjectVersionVTable
                                        {
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_NamePtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncGlobalGlobalDownloadTaskProjectVersion__Internal Func_Instance();
                                            /// <summary>
                                            /// Returns the project-version handle that Get_Name
                                            /// below expects.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Name(SyncGlobalGlobalDownloadTaskProjectVersion__Internal thiz);
                                            public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        }
                                        /// <summary>
                                        /// Same three-slot layout, keyed on the user-offerings
                                        /// handle type.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct UserOfferingsVTable
                                        {
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            /// <summary>
                                            /// Third slot, at offset 16 on 64-bit or 8 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr get_NamePtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncGlobalGlobalDownloadTaskUserOfferings__Internal Func_Instance();
                                            /// <summary>
                                            /// Parameterless accessor returning the user-offerings
                                            /// handle by value.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Name(SyncGlobalGlobalDownloadTaskUserOfferings__Internal thiz);
                                            /// <summary>
                                            /// Wraps the name slot. Calling it with a handle from a
                                            /// different task table type does not compile, because
                                            /// each table's Get_Name takes its own handle type.
                                            /// </summary>
                                            public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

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
