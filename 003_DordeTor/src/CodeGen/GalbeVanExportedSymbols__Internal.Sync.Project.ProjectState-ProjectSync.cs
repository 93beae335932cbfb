/*
 * Mirrors the function-pointer tables that a Kotlin/Native library exports for a sync project's
 * state, progress state, project icon and project sync, and turns each pointer into a callable
 * managed delegate. Each table keeps its raw pointers in private IntPtr fields. Their declaration
 * order reproduces the native layout, because C# structs default to sequential layout and embed
 * nested tables inline. Public properties build a delegate from a pointer on every read through
 * Marshal.GetDelegateForFunctionPointer, using the Cdecl delegate types declared beside them.
 * Instance functions take the native object as a leading thiz argument, while the others take no
 * receiver.
 */
using System;
using System.Runtime.InteropServices;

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
                            internal partial struct ProjectNamespace
                            {
                                internal partial struct ProjectStateVTable
                                {
                                    internal partial struct ProgressStateVTable
                                    {
                                        internal partial struct HiddenVTable
                                        {
                                            /// <summary>
                                            /// Cdecl matches the C calling convention of the
                                            /// exported functions. It takes no arguments and
                                            /// returns the native Hidden value by value as its
                                            /// handle struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateProgressStateHidden__Internal Func_Instance();
                                            /// <summary>
                                            /// The IntPtr result points at Kotlin bytes, as the
                                            /// inline type comment records. The caller reads them
                                            /// from native memory, and the returned pointer is not
                                            /// a managed string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr /*KotlinByte**/ Func_Type();
                                            /// <summary>
                                            /// Every read creates a fresh delegate, so callers that
                                            /// invoke repeatedly can cache the result. If the
                                            /// stored pointer is IntPtr.Zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        }
                                        /// <summary>
                                        /// Not declared partial, so every slot the native table
                                        /// holds must appear in the fields below, in native order.
                                        /// </summary>
                                        internal struct VisibleVTable
                                        {
                                            /// <summary>
                                            /// The receiver comes first, followed by four ints
                                            /// passed as two progress/total pairs. The native side
                                            /// computes the single int it returns from them, and
                                            /// the managed layer does no arithmetic here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int /*KotlinInt*/ Func_CalculateProgress(SyncProjectProjectStateProgressStateVisible__Internal thiz, int /*KotlinInt*/ downloadTaskProgress, int /*KotlinInt*/ downloadTaskTotal, int /*KotlinInt*/ binaryProgress, int /*KotlinInt*/ binaryTotal);
                                            /// <summary>
                                            /// Takes an existing Visible value and a replacement
                                            /// description text and returns a new Visible value.
                                            /// The thiz argument is passed through unchanged.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateProgressStateVisible__Internal Func_Copy(SyncProjectProjectStateProgressStateVisible__Internal thiz, SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal descriptionText);
                                            /// <summary>
                                            /// U1 marshals the return as a single byte, matching
                                            /// the one-byte boolean of the native side. The default
                                            /// .NET bool marshalling would read four bytes.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool /*KotlinBoolean*/ Func_Equals(SyncProjectProjectStateProgressStateVisible__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// A getter that returns the description text held by
                                            /// the given Visible instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal Func_Get_DescriptionText(SyncProjectProjectStateProgressStateVisible__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int /*KotlinInt*/ Func_HashCode(SyncProjectProjectStateProgressStateVisible__Internal thiz);
                                            /// <summary>
                                            /// Like Type, this returns a pointer to native bytes
                                            /// rather than a managed string, so the caller must
                                            /// read them out of native memory.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr /*KotlinByte**/ Func_ToString(SyncProjectProjectStateProgressStateVisible__Internal thiz);
                                            /// <summary>
                                            /// This Type delegate has the same signature as the
                                            /// other nested Type delegates but is a distinct
                                            /// delegate type. The typePtr of one table cannot be
                                            /// read through another table's delegate without a
                                            /// cast.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr /*KotlinByte**/ Func_Type();
                                            /// <summary>
                                            /// Takes no receiver. It builds a Visible value from a
                                            /// description text, which makes it the entry point for
                                            /// obtaining a Visible at all.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateProgressStateVisible__Internal Func_Visible(SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal descriptionText);
                                            /// <summary>
                                            /// Embedded inline in VisibleVTable after toStringPtr,
                                            /// so its own field order continues the parent table's
                                            /// layout.
                                            /// </summary>
                                            internal struct DescriptionTextVTable
                                            {
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate IntPtr /*KotlinByte**/ Func_Type();
                                                /// <summary>
                                                /// The first slot of this table. The blocking and
                                                /// non_Blocking sub-tables follow it directly in
                                                /// memory.
                                                /// </summary>
                                                private unsafe IntPtr /*KotlinByte**/ typePtr;
                                                /// <summary>
                                                /// Each sub-table holds exactly one pointer, so
                                                /// together these two fields occupy two consecutive
                                                /// pointer slots after typePtr.
                                                /// </summary>
                                                public BlockingNamespace blocking;
                                                public NonBlockingNamespace non_Blocking;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                /// <summary>
                                                /// Its single getter takes no arguments and returns a
                                                /// DescriptionText value, so the result depends on no
                                                /// instance.
                                                /// </summary>
                                                internal struct BlockingNamespace
                                                {
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal Func_Get();
                                                    /// <summary>
                                                    /// Private, so callers reach it only through the Get
                                                    /// property below, which wraps it in a delegate.
                                                    /// </summary>
                                                    private unsafe IntPtr /*SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal* ()**/ getPtr;
                                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                                /// <summary>
                                                /// Has the same shape as BlockingNamespace. It is
                                                /// kept as a separate struct so that each getter has
                                                /// its own named delegate type and field position.
                                                /// </summary>
                                                internal struct NonBlockingNamespace
                                                {
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal Func_Get();
                                                    private unsafe IntPtr /*SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal* ()**/ getPtr;
                                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Comes first in VisibleVTable. The order of these
                                            /// fields, not the order of the properties further
                                            /// down, determines which native slot each pointer is
                                            /// read from.
                                            /// </summary>
                                            private unsafe IntPtr /*KotlinByte**/ typePtr;
                                            /// <summary>
                                            /// The pointer behind the Visible property, which
                                            /// constructs a Visible from a description text.
                                            /// </summary>
                                            private unsafe IntPtr /*SyncProjectProjectStateProgressStateVisible__Internal* (SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal* descriptionText)**/ visiblePtr;
                                            private unsafe IntPtr /*SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal* (SyncProjectProjectStateProgressStateVisible__Internal* thiz)**/ get_DescriptionTextPtr;
                                            private unsafe IntPtr calculateProgressPtr;
                                            /// <summary>
                                            /// Has no accessor, but it still fills a pointer-sized
                                            /// slot between calculateProgressPtr and copyPtr. That
                                            /// keeps copyPtr and every later field at their native
                                            /// offsets.
                                            /// </summary>
                                            private unsafe IntPtr component1;
                                            /// <summary>
                                            /// The inline comment records the native signature. The
                                            /// Func_Copy delegate must keep the same parameter
                                            /// order, receiver first and then the description text.
                                            /// </summary>
                                            private unsafe IntPtr /*SyncProjectProjectStateProgressStateVisible__Internal* (SyncProjectProjectStateProgressStateVisible__Internal* thiz, SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal* descriptionText)**/ copyPtr;
                                            private unsafe IntPtr equalsPtr;
                                            private unsafe IntPtr hashCodePtr;
                                            private unsafe IntPtr toStringPtr;
                                            /// <summary>
                                            /// Declared last, so the nested table starts right
                                            /// after toStringPtr.
                                            /// </summary>
                                            public DescriptionTextVTable descriptionText;
                                            /// <summary>
                                            /// Property order is free, and these accessors may be
                                            /// rearranged without touching the memory layout.
                                            /// </summary>
                                            public Func_CalculateProgress CalculateProgress => Marshal.GetDelegateForFunctionPointer<Func_CalculateProgress>(calculateProgressPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            /// <summary>
                                            /// Named KotlinEquals so that it does not clash with
                                            /// object.Equals, which every struct inherits. The
                                            /// other argument is passed as a KotlinAny handle, so
                                            /// any Kotlin object can be compared.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_Get_DescriptionText Get_DescriptionText => Marshal.GetDelegateForFunctionPointer<Func_Get_DescriptionText>(get_DescriptionTextPtr);
                                            /// <summary>
                                            /// Prefixed with Kotlin for the same reason as
                                            /// KotlinEquals: it avoids hiding object.GetHashCode.
                                            /// KotlinToString avoids hiding object.ToString.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Reads visiblePtr. As with the other accessors, the
                                            /// pointer is wrapped freshly on each access.
                                            /// </summary>
                                            public Func_Visible Visible => Marshal.GetDelegateForFunctionPointer<Func_Visible>(visiblePtr);
                                        }
                                        /// <summary>
                                        /// Takes no arguments and returns a ProgressState handle by
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectStateProgressState__Internal Func_ProgressState();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr /*KotlinByte**/ Func_Type();
                                    }
                                    /// <summary>
                                    /// Not declared partial. It holds a type pointer followed by
                                    /// three one-pointer sub-tables, each a getter that returns an
                                    /// icon value.
                                    /// </summary>
                                    internal struct ProjectIconVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr /*KotlinByte**/ Func_Type();
                                        /// <summary>
                                        /// Its Get takes no receiver and returns one ProjectIcon
                                        /// value.
                                        /// </summary>
                                        internal struct IconBuildingNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateProjectIcon__Internal Func_Get();
                                            private unsafe IntPtr /*SyncProjectProjectStateProjectIcon__Internal* ()**/ getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        internal struct IconDownloadGrayNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateProjectIcon__Internal Func_Get();
                                            private unsafe IntPtr /*SyncProjectProjectStateProjectIcon__Internal* ()**/ getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        internal struct IndeterminateProgressBarNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectStateProjectIcon__Internal Func_Get();
                                            private unsafe IntPtr /*SyncProjectProjectStateProjectIcon__Internal* ()**/ getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        /// <summary>
                                        /// Precedes the three sub-table fields, so the native table
                                        /// must begin with the type pointer followed by the
                                        /// building, download-gray and progress-bar getters in that
                                        /// order.
                                        /// </summary>
                                        private unsafe IntPtr /*KotlinByte**/ typePtr;
                                        /// <summary>
                                        /// Field names keep their underscores. They are the handles
                                        /// callers use, for example icon_Building.Get() to obtain
                                        /// that icon.
                                        /// </summary>
                                        public IconBuildingNamespace icon_Building;
                                        public IconDownloadGrayNamespace icon_Download_Gray;
                                        public IndeterminateProgressBarNamespace indeterminate_Progress_Bar;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                    /// <summary>
                                    /// These ProjectState getters take the state as thiz. The
                                    /// bool-returning ones marshal the result as one byte, like
                                    /// Func_Equals above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_CanShowRedBadge(SyncProjectProjectState__Internal thiz);
                                    /// <summary>
                                    /// Returns the click action stored on the given state as a
                                    /// native handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncProjectProjectStateOnClickAction__Internal Func_Get_OnClickAction(SyncProjectProjectState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncProjectProjectStateProgressState__Internal Func_Get_ProgressState(SyncProjectProjectState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncProjectProjectStateProjectIcon__Internal Func_Get_ProjectIcon(SyncProjectProjectState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_ShowDotMenu(SyncProjectProjectState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_TextEnabled(SyncProjectProjectState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr /*KotlinByte**/ Func_Type();
                                }
                                internal partial struct ProjectSyncVTable
                                {
                                    /// <summary>
                                    /// The first field of ProjectSyncVTable. This struct is
                                    /// partial, so its full layout is the concatenation of fields
                                    /// across its declarations, and their order must match the
                                    /// native table.
                                    /// </summary>
                                    private unsafe IntPtr /*KotlinByte**/ typePtr;
                                    /// <summary>
                                    /// The three default-args getters take no receiver and return a
                                    /// ProjectSyncArgs handle, as their inline comments record.
                                    /// </summary>
                                    private unsafe IntPtr /*SyncProjectProjectSyncArgs__Internal* ()**/ get_DefaultSyncCancelledPtr;
                                    private unsafe IntPtr /*SyncProjectProjectSyncArgs__Internal* ()**/ get_DefaultSyncReadyPtr;
                                    private unsafe IntPtr /*SyncProjectProjectSyncArgs__Internal* ()**/ get_DefaultSyncStartingPtr;
                                    /// <summary>
                                    /// Returns a pointer to native bytes and takes no arguments,
                                    /// per its inline signature.
                                    /// </summary>
                                    private unsafe IntPtr /*KotlinByte* ()**/ get_ProjectUidPtr;
                                    /// <summary>
                                    /// The inline comment gives a void return with only the
                                    /// receiver, so any result of the cancellation is not reported
                                    /// through this call.
                                    /// </summary>
                                    private unsafe IntPtr /*void (SyncProjectProjectSync__Internal* thiz)**/ cancelBlockingPtr;
                                    /// <summary>
                                    /// Pointers without a signature comment still occupy one slot
                                    /// each. Their order fixes the offsets of all fields after
                                    /// them, including args.
                                    /// </summary>
                                    private unsafe IntPtr hasSuccessfullyCompletedRequiredDownloadTasksPtr;
                                    private unsafe IntPtr isCompletePtr;
                                    private unsafe IntPtr isFullSyncPtr;
                                    private unsafe IntPtr isSyncStatusSyncPtr;
                                    private unsafe IntPtr isSyncingPtr;
                                    private unsafe IntPtr isSyncingBlockingTasksPtr;
                                    private unsafe IntPtr setSuccessfullyCompletedRequiredDownloadTasksPtr;
                                    /// <summary>
                                    /// Embedded inline after the last pointer slot, so the args
                                    /// table begins where
                                    /// setSuccessfullyCompletedRequiredDownloadTasksPtr ends.
                                    /// </summary>
                                    public ArgsVTable args;
                                    /// <summary>
                                    /// As elsewhere, each accessor wraps its pointer anew on every
                                    /// read and throws if that pointer is zero.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_Get_DefaultSyncCancelled Get_DefaultSyncCancelled => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultSyncCancelled>(get_DefaultSyncCancelledPtr);
                                    public Func_Get_DefaultSyncReady Get_DefaultSyncReady => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultSyncReady>(get_DefaultSyncReadyPtr);
                                    public Func_Get_DefaultSyncStarting Get_DefaultSyncStarting => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultSyncStarting>(get_DefaultSyncStartingPtr);
                                    public Func_Get_ProjectUid Get_ProjectUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);
                                    /// <summary>
                                    /// Invoking it runs the native cancellation for the project
                                    /// sync passed as thiz.
                                    /// </summary>
                                    public Func_CancelBlocking CancelBlocking => Marshal.GetDelegateForFunctionPointer<Func_CancelBlocking>(cancelBlockingPtr);
                                    public Func_HasSuccessfullyCompletedRequiredDownloadTasks HasSuccessfullyCompletedRequiredDownloadTasks => Marshal.GetDelegateForFunctionPointer<Func_HasSuccessfullyCompletedRequiredDownloadTasks>(hasSuccessfullyCompletedRequiredDownloadTasksPtr);
                                    public Func_IsComplete IsComplete => Marshal.GetDelegateForFunctionPointer<Func_IsComplete>(isCompletePtr);
                                    public Func_IsFullSync IsFullSync => Marshal.GetDelegateForFunctionPointer<Func_IsFullSync>(isFullSyncPtr);
                                    public Func_IsSyncStatusSync IsSyncStatusSync => Marshal.GetDelegateForFunctionPointer<Func_IsSyncStatusSync>(isSyncStatusSyncPtr);
                                    /// <summary>
                                    /// No accessors sit beside isSyncingBlockingTasksPtr or
                                    /// setSuccessfullyCompletedRequiredDownloadTasksPtr. Those
                                    /// fields still hold their layout slots.
                                    /// </summary>
                                    public Func_IsSyncing IsSyncing => Marshal.GetDelegateForFunctionPointer<Func_IsSyncing>(isSyncingPtr);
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
