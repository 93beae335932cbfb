/*
 * Mirrors a native table of function pointers as nested C# structs, covering project sync status,
 * sync groups, sync options and push processing stop reasons. Each struct holds private IntPtr
 * fields and public fields of further structs of the same kind. Embedded struct fields are stored
 * inline, so each table is a run of pointer-sized slots in declaration order. A caller walks the
 * fields down to a leaf and reads its property. That property turns the stored pointer into a
 * delegate through Marshal.GetDelegateForFunctionPointer. Invoking the delegate calls straight
 * into native code with the cdecl convention, returning an __Internal struct or an IntPtr.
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
                            internal partial struct SyncNamespace {
                                internal partial struct ProjectNamespace {
                                    internal partial struct ProjectSyncStatusVTable {
                                        internal partial struct SyncingVTable {
                                            internal partial struct StartedVTable {
                                                /// <summary>
                                                /// Builds a new delegate from typePtr on every read,
                                                /// so a caller that invokes it in a loop should keep
                                                /// the delegate in a local. A zero pointer makes
                                                /// GetDelegateForFunctionPointer throw
                                                /// ArgumentNullException instead of returning null.
                                                /// </summary>
                                                public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                /// <summary>
                                                /// Converts instancePtr the same way. The resulting
                                                /// Func_Instance takes no arguments and returns the
                                                /// native instance as a
                                                /// SyncProjectProjectSyncStatusSyncingStarted__Internal
                                                /// struct by value.
                                                /// </summary>
                                                public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                /// <summary>
                                                /// The marshaler takes this calling convention on
                                                /// trust and does not check it against the native
                                                /// function the pointer targets, so it must match
                                                /// what that function actually uses.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncProjectProjectSyncStatusSyncingStarted__Internal Func_Instance();
                                                /// <summary>
                                                /// Takes no arguments and returns a raw IntPtr that
                                                /// nothing in this file interprets; what it refers to
                                                /// is left to the code that calls it.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate global::System.IntPtr Func_Type();
                                            }
                                            /// <summary>
                                            /// Returns the Syncing value by value, so
                                            /// SyncProjectProjectSyncStatusSyncing__Internal must
                                            /// have exactly the layout of the native return type or
                                            /// the fields will be misread.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectProjectSyncStatusSyncing__Internal Func_Syncing();
                                            /// <summary>
                                            /// A native function pointer has no implicit receiver,
                                            /// so the instance is passed explicitly as thiz. The
                                            /// IntPtr result is returned raw and is not converted
                                            /// to a managed string here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_ToString(SyncProjectProjectSyncStatusSyncing__Internal thiz);
                                            /// <summary>
                                            /// Has the same shape as the other Func_Type delegates
                                            /// but is a separate nested type, so a delegate built
                                            /// for one table cannot be assigned where another
                                            /// table's Func_Type is expected.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Parameterless accessor returning the status by value as
                                        /// SyncProjectProjectSyncStatus__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectProjectSyncStatus__Internal Func_ProjectSyncStatus();
                                        /// <summary>
                                        /// Same explicit-receiver pattern as the Syncing ToString:
                                        /// the status is passed as thiz and the result comes back
                                        /// as an unconverted IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(SyncProjectProjectSyncStatus__Internal thiz);
                                        /// <summary>
                                        /// Returns an IntPtr with no arguments, like every
                                        /// Func_Type in this file.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Starts with a type pointer, followed by one embedded
                                    /// single-pointer struct per group. That gives fourteen
                                    /// pointer-sized slots, in the order the fields are declared.
                                    /// </summary>
                                    internal struct SyncGroupVTable {
                                        /// <summary>
                                        /// Private, so the pointer is reached only through the Type
                                        /// property. Being declared first, it occupies offset zero
                                        /// of the table.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Each group field wraps exactly one getter pointer.
                                        /// Inserting, removing or reordering any of these fields
                                        /// shifts the offset of every group declared after it.
                                        /// </summary>
                                        public SheetsNamespace sheets;
                                        public AnnotationsNamespace annotations;
                                        public DocumentsNamespace documents;
                                        public IssuesNamespace issues;
                                        public PhotosNamespace photos;
                                        public RfisNamespace rfis;
                                        public SubmittalsNamespace submittals;
                                        /// <summary>
                                        /// The field keeps an underscore between words, while its
                                        /// nested type name joins them; both spellings refer to the
                                        /// same slot.
                                        /// </summary>
                                        public MeetingMinutesNamespace meeting_Minutes;
                                        public AssetsNamespace assets;
                                        public ProgressNamespace progress;
                                        public ScheduleNamespace schedule;
                                        public CommonNamespace common;
                                        /// <summary>
                                        /// Last group slot, immediately before the table ends.
                                        /// </summary>
                                        public ModelsNamespace models;
                                        /// <summary>
                                        /// Like every accessor here, it allocates a new delegate on
                                        /// each read and passes typePtr through without checking it
                                        /// for zero.
                                        /// </summary>
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        /// <summary>
                                        /// Every group namespace below has this same layout: one
                                        /// private getPtr and a Get property whose delegate returns
                                        /// a SyncProjectSyncGroup__Internal by value. Only the type
                                        /// name differs between them.
                                        /// </summary>
                                        internal struct SheetsNamespace {
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Calling the returned delegate yields the sheets
                                            /// group value; the other group namespaces work the
                                            /// same way for their own slot.
                                            /// </summary>
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct AnnotationsNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct DocumentsNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct IssuesNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct PhotosNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct RfisNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct SubmittalsNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct MeetingMinutesNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct AssetsNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct ProgressNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct ScheduleNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct CommonNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        internal struct ModelsNamespace {
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Same conversion as the other groups, applied to the
                                            /// final slot of the table.
                                            /// </summary>
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncGroup__Internal Func_Get();
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Same pattern as the group table: a leading type pointer,
                                    /// then four single-pointer option structs, making five slots
                                    /// in declaration order.
                                    /// </summary>
                                    internal struct SyncOptionVTable {
                                        /// <summary>
                                        /// Private and first, so it sits at offset zero and is
                                        /// reached only through the Type property below.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// The option fields follow in this order; adding or moving
                                        /// one changes the offsets of the options after it.
                                        /// </summary>
                                        public FullNamespace full;
                                        public BackgroundNamespace background;
                                        public BackgroundRelationshipsNamespace background_Relationships;
                                        public SyncStatusNamespace sync_Status;
                                        /// <summary>
                                        /// Creates a new delegate from typePtr on every access,
                                        /// with no check for a zero pointer beforehand.
                                        /// </summary>
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        /// <summary>
                                        /// Each option namespace holds one getter pointer. Its
                                        /// delegate returns the option as a
                                        /// SyncProjectSyncOption__Internal by value.
                                        /// </summary>
                                        internal struct FullNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncOption__Internal Func_Get();
                                        }
                                        internal struct BackgroundNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncOption__Internal Func_Get();
                                        }
                                        internal struct BackgroundRelationshipsNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncOption__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Last option slot. It has the same single-pointer shape
                                        /// as the three options before it.
                                        /// </summary>
                                        internal struct SyncStatusNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectSyncOption__Internal Func_Get();
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }
                                }
                                internal partial struct PushNamespace {
                                    /// <summary>
                                    /// An embedded table rather than a pointer to one, so the whole
                                    /// stop-reason table is stored inline in PushNamespace.
                                    /// </summary>
                                    public ProcessingStopReasonVTable processingStopReason;
                                    /// <summary>
                                    /// The queue, client hooks, event and operations tables are
                                    /// likewise embedded by value, each with its full size.
                                    /// </summary>
                                    public PushQueueVTable pushQueue;
                                    public PushQueueClientHooksVTable pushQueueClientHooks;
                                    public PushQueueEventVTable pushQueueEvent;
                                    public OperationsNamespace operations;
                                    internal partial struct ProcessingStopReasonVTable {
                                        /// <summary>
                                        /// Leads the stop-reason table and is followed by one
                                        /// getter slot per reason, in declaration order.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// The five reason fields each take one pointer-sized slot.
                                        /// Changing their order moves every reason declared after
                                        /// the change.
                                        /// </summary>
                                        public InvalidEntitlementsNamespace invalid_Entitlements;
                                        public UnauthorizedNamespace unauthorized;
                                        public MaintenanceModeNamespace maintenance_Mode;
                                        public NetworkAvailabilityNamespace network_Availability;
                                        public WaitingForNativeOperationNamespace waiting_For_Native_Operation;
                                        /// <summary>
                                        /// Converts typePtr into a new delegate on every read. A
                                        /// zero pointer throws at conversion time, not when the
                                        /// delegate is called.
                                        /// </summary>
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        /// <summary>
                                        /// The getter returns the stop reason as a
                                        /// SyncPushProcessingStopReason__Internal struct by value.
                                        /// </summary>
                                        internal struct InvalidEntitlementsNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncPushProcessingStopReason__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Same single-pointer layout and return type as the
                                        /// entitlements reason.
                                        /// </summary>
                                        internal struct UnauthorizedNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncPushProcessingStopReason__Internal Func_Get();
                                        }
                                        internal partial struct MaintenanceModeNamespace {
                                            /// <summary>
                                            /// Stored exactly like the other getPtr fields, so this
                                            /// reason occupies one pointer slot in the stop-reason
                                            /// table.
                                            /// </summary>
                                            private IntPtr getPtr;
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
