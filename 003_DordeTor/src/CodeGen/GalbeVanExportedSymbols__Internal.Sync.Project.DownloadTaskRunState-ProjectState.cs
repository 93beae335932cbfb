/*
 * Mirrors tables of native function pointers for download-task run states and project states as
 * plain C# structs. Each struct holds raw IntPtr slots, and their declaration order fixes the
 * offsets. A caller reads a table struct, then reads a property such as Instance, Get or GetState,
 * which wraps the matching slot with Marshal.GetDelegateForFunctionPointer and returns a Cdecl
 * delegate to invoke. Child tables are embedded by value, so a parent's layout holds each child's
 * slots inline after the parent's own pointers. The delegates keep no state, and every invocation
 * goes straight into native code.
 */
namespace CodeGen;

using System;
using System.Runtime.InteropServices;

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
                            internal partial struct ProjectNamespace
                            {
                                internal partial struct DownloadTaskRunStateVTable
                                {

                                    internal partial struct CompleteVTable
                                    {
                                        internal partial struct SuccessVTable
                                        {
                                            /// <summary>
                                            /// Wraps instancePtr in a delegate on every read. A
                                            /// zero pointer makes GetDelegateForFunctionPointer
                                            /// throw ArgumentNullException, so the slot must be
                                            /// filled before this property is used.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// Returns the Success value by value as
                                            /// SyncProjectDownloadTaskRunStateCompleteSuccess__Internal.
                                            /// The Cdecl attribute makes the marshaler call the
                                            /// native function with the C calling convention.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTaskRunStateCompleteSuccess__Internal Func_Instance();

                                            /// <summary>
                                            /// Takes no arguments and yields a raw pointer; nothing
                                            /// here converts or releases it, so what it points to
                                            /// is left to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Parameterless accessor signature for the Complete state,
                                        /// returned by value as
                                        /// SyncProjectDownloadTaskRunStateComplete__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTaskRunStateComplete__Internal Func_Complete();

                                        /// <summary>
                                        /// Same shape as every other Func_Type here: a no-argument
                                        /// native call whose IntPtr result is passed through
                                        /// untouched.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Two-slot table for the Ready state, laid out as typePtr then
                                    /// instancePtr, so instancePtr sits 8 bytes in on a 64-bit
                                    /// process and 4 bytes in on a 32-bit one.
                                    /// </summary>
                                    internal struct ReadyVTable
                                    {
                                        /// <summary>
                                        /// Kept private so code reaches this slot only through the
                                        /// typed Type property, which fixes the signature used to
                                        /// call it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Second slot; swapping it with typePtr would make
                                        /// Instance call the type function through the wrong
                                        /// signature.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        /// <summary>
                                        /// Built anew on each read, so a caller invoking it
                                        /// repeatedly can hold on to the returned delegate instead
                                        /// of converting again.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        /// <summary>
                                        /// Returns the Ready value by value, so the managed
                                        /// struct's layout must match what the native function
                                        /// hands back.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTaskRunStateReady__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Same two-slot layout as ReadyVTable, for the Running state;
                                    /// the two tables differ only in what their Func_Instance
                                    /// returns.
                                    /// </summary>
                                    internal struct RunningVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        /// <summary>
                                        /// Parameterless, so the Running value comes entirely from
                                        /// native code with no input from the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTaskRunStateRunning__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Returns a SyncProjectDownloadTaskRunState__Internal with no
                                    /// argument; it belongs to the outer table rather than to any
                                    /// per-state table above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncProjectDownloadTaskRunState__Internal Func_DownloadTaskRunState();

                                    /// <summary>
                                    /// The receiver is passed explicitly as the first argument,
                                    /// thiz. The IntPtr result is neither converted nor released
                                    /// here, so reading it and deciding who frees it fall to the
                                    /// caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(SyncProjectDownloadTaskRunState__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Table for a cancellable external download task: typePtr at
                                /// offset 0, with cancelPtr directly after it.
                                /// </summary>
                                internal struct ExternalDownloadTaskCancellableVTable
                                {
                                    private IntPtr typePtr;
                                    private IntPtr cancelPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// The returned delegate runs the native cancel for whatever
                                    /// handle is passed to it; nothing on this side checks the
                                    /// handle first.
                                    /// </summary>
                                    public Func_Cancel Cancel => Marshal.GetDelegateForFunctionPointer<Func_Cancel>(cancelPtr);

                                    /// <summary>
                                    /// Returns void, so the caller gets no result back from the
                                    /// native side about whether cancellation took effect.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Cancel(SyncProjectExternalDownloadTaskCancellable__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                internal partial struct ProjectStateVTable
                                {
                                    /// <summary>
                                    /// Within this declaration, the seven private slots come first
                                    /// and the embedded sub-table fields further down follow them,
                                    /// so adding or moving a field here shifts every later offset.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Each get_ slot backs the Get_ property of the same name
                                    /// further down; the slot order here, not the property order,
                                    /// fixes the layout.
                                    /// </summary>
                                    private IntPtr get_CanShowRedBadgePtr;
                                    private IntPtr get_OnClickActionPtr;
                                    private IntPtr get_ProgressStatePtr;
                                    private IntPtr get_ProjectIconPtr;
                                    private IntPtr get_ShowDotMenuPtr;
                                    private IntPtr get_TextEnabledPtr;

                                    /// <summary>
                                    /// Holds one getPtr. Its Get takes no input and returns a
                                    /// SyncProjectProjectState__Internal chosen entirely on the
                                    /// native side.
                                    /// </summary>
                                    internal struct InTheCloudNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectState__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same single-slot shape as InTheCloudNamespace, pointing at a
                                    /// different native getter.
                                    /// </summary>
                                    internal struct OnDeviceNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectState__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Single-slot table again; only the native function behind
                                    /// getPtr distinguishes it from the other state getters.
                                    /// </summary>
                                    internal struct OnDeviceBlockingSyncNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectState__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Last of the four one-slot state tables, each contributing
                                    /// exactly one pointer to the parent's layout.
                                    /// </summary>
                                    internal struct OnDeviceNonBlockingSyncNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectState__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Three-slot table laid out as typePtr, instancePtr and
                                    /// getStatePtr, at offsets 0, 8 and 16 on a 64-bit process.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr getStatePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        /// <summary>
                                        /// GetState is the only entry in this table that takes
                                        /// inputs. Its thiz parameter has the type that Instance
                                        /// returns.
                                        /// </summary>
                                        public Func_GetState GetState => Marshal.GetDelegateForFunctionPointer<Func_GetState>(getStatePtr);

                                        /// <summary>
                                        /// Both bool parameters carry MarshalAs U1, so each crosses
                                        /// as a single byte. Without it the marshaler would send
                                        /// the default four-byte Win32 BOOL, and the native side
                                        /// would read mismatched arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectState__Internal Func_GetState(SyncProjectProjectStateCompanion__Internal thiz,
                                                                                                           [MarshalAs(UnmanagedType.U1)] bool onDevice,
                                                                                                           SyncProjectProjectSyncStatus__Internal projectSyncStatus,
                                                                                                           [MarshalAs(UnmanagedType.U1)] bool brdDownloading);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectStateCompanion__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Type slot followed by four embedded one-slot tables, five
                                    /// pointers in all: typePtr at 0 and the four getters at 8, 16,
                                    /// 24 and 32 on a 64-bit process.
                                    /// </summary>
                                    internal struct OnClickActionVTable
                                    {
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Embedded by value, so its getPtr is stored directly in
                                        /// this table rather than reached through a pointer to a
                                        /// child table.
                                        /// </summary>
                                        public DownloadProjectNamespace download_Project;
                                        public OpenProjectOrShowSkipUpdateDialogNamespace open_Project_Or_Show_Skip_Update_Dialog;
                                        public BlockingDialogNamespace blocking_Dialog;
                                        public OpenProjectAfterNonBlockingDialogNamespace open_Project_After_Non_Blocking_Dialog;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Each of the four nested structs returns a
                                        /// SyncProjectProjectStateOnClickAction__Internal from a
                                        /// no-argument call; they differ only in which native
                                        /// function their slot points to.
                                        /// </summary>
                                        internal struct DownloadProjectNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateOnClickAction__Internal Func_Get();
                                        }

                                        internal struct OpenProjectOrShowSkipUpdateDialogNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateOnClickAction__Internal Func_Get();
                                        }

                                        internal struct BlockingDialogNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateOnClickAction__Internal Func_Get();
                                        }

                                        internal struct OpenProjectAfterNonBlockingDialogNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateOnClickAction__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// No-argument native call; its IntPtr result is returned
                                        /// as is.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct ProgressStateVTable
                                    {
                                        /// <summary>
                                        /// Within this declaration, typePtr and progressStatePtr
                                        /// come before the embedded hidden and visible tables.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr progressStatePtr;
                                        /// <summary>
                                        /// HiddenVTable is a value field, so the two pointers it
                                        /// declares sit inline right after progressStatePtr.
                                        /// </summary>
                                        public HiddenVTable hidden;
                                        public VisibleVTable visible;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Converts progressStatePtr into a Func_ProgressState
                                        /// delegate on every read, with the same
                                        /// ArgumentNullException on a zero slot.
                                        /// </summary>
                                        public Func_ProgressState ProgressState => Marshal.GetDelegateForFunctionPointer<Func_ProgressState>(progressStatePtr);

                                        internal partial struct HiddenVTable
                                        {
                                            /// <summary>
                                            /// Layout matches ReadyVTable: type slot first,
                                            /// instance slot second.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                        }
                                    }

                                    /// <summary>
                                    /// From here the struct embeds its child tables by value, and
                                    /// their declaration order decides where each child's pointers
                                    /// land in the table.
                                    /// </summary>
                                    public InTheCloudNamespace in_The_Cloud;
                                    public OnDeviceNamespace on_Device;
                                    public OnDeviceBlockingSyncNamespace on_Device_Blocking_Sync;
                                    public OnDeviceNonBlockingSyncNamespace on_Device_Non_Blocking_Sync;
                                    /// <summary>
                                    /// Companion adds three pointers inline, so every child table
                                    /// after it starts three slots further on.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    /// <summary>
                                    /// OnClickActionVTable contributes five slots inline: its own
                                    /// type pointer plus one for each of its four getters.
                                    /// </summary>
                                    public OnClickActionVTable onClickAction;
                                    public ProgressStateVTable progressState;
                                    public ProjectIconVTable projectIcon;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// None of these properties caches its delegate. Each read
                                    /// repeats GetDelegateForFunctionPointer, and a zero slot
                                    /// throws ArgumentNullException.
                                    /// </summary>
                                    public Func_Get_CanShowRedBadge Get_CanShowRedBadge => Marshal.GetDelegateForFunctionPointer<Func_Get_CanShowRedBadge>(get_CanShowRedBadgePtr);
                                    public Func_Get_OnClickAction Get_OnClickAction => Marshal.GetDelegateForFunctionPointer<Func_Get_OnClickAction>(get_OnClickActionPtr);
                                    public Func_Get_ProgressState Get_ProgressState => Marshal.GetDelegateForFunctionPointer<Func_Get_ProgressState>(get_ProgressStatePtr);
                                    public Func_Get_ProjectIcon Get_ProjectIcon => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectIcon>(get_ProjectIconPtr);
                                    public Func_Get_ShowDotMenu Get_ShowDotMenu => Marshal.GetDelegateForFunctionPointer<Func_Get_ShowDotMenu>(get_ShowDotMenuPtr);
                                    /// <summary>
                                    /// Reads get_TextEnabledPtr, the last of the seven private
                                    /// pointer slots declared at the top of this struct.
                                    /// </summary>
                                    public Func_Get_TextEnabled Get_TextEnabled => Marshal.GetDelegateForFunctionPointer<Func_Get_TextEnabled>(get_TextEnabledPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
