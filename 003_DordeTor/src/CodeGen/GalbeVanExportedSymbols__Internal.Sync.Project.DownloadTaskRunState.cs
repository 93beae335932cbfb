/*
 * Exposes native function tables for download-task run states as typed C# delegates: an error case
 * with a nested task-error case, a skip case with six sub-cases, and a success case. Each table
 * struct stores raw function addresses in pointer-sized fields. Each property turns one address
 * into a Cdecl delegate through Marshal.GetDelegateForFunctionPointer every time it is read.
 * Callers read a table, fetch a delegate such as Copy or Skip, and invoke it with the Internal
 * handle structs, so each invocation runs the native function directly. C# structs lay out fields
 * sequentially by default, so declaration order fixes each address's offset and must match the
 * memory the table is read from.
 */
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
                                    internal partial struct DownloadTaskRunStateVTable
                                    {
                                        internal partial struct CompleteVTable
                                        {
                                            internal partial struct ErrorVTable
                                            {
                                                internal partial struct TaskErrorVTable
                                                {
                                                    /// <summary>
                                                    /// The delegate is built from copyPtr on every read.
                                                    /// A zero copyPtr makes GetDelegateForFunctionPointer
                                                    /// throw ArgumentNullException rather than return
                                                    /// null. A caller invoking the same function many
                                                    /// times can keep the returned delegate instead of
                                                    /// reading the property again.
                                                    /// </summary>
                                                    public Func_Copy Copy
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                                    }

                                                    /// <summary>
                                                    /// The Kotlin prefix keeps these three properties
                                                    /// apart from the Equals, GetHashCode and ToString
                                                    /// methods that every C# struct inherits. Those
                                                    /// inherited methods act on this table struct, not on
                                                    /// the native value.
                                                    /// </summary>
                                                    public Func_Equals KotlinEquals
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                                    }

                                                    /// <summary>
                                                    /// The returned delegate yields a 32-bit int computed
                                                    /// by the native function for the given handle.
                                                    /// </summary>
                                                    public Func_HashCode KotlinHashCode
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                                    }

                                                    /// <summary>
                                                    /// The delegate returns a raw nint, not a managed
                                                    /// string. Turning it into text, and any handling of
                                                    /// the memory it refers to, is left to the caller.
                                                    /// </summary>
                                                    public Func_ToString KotlinToString
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                                    }

                                                    /// <summary>
                                                    /// Takes the existing value as thiz plus a full set
                                                    /// of field values, error and isFatal, and returns a
                                                    /// new handle. Both fields must be supplied even when
                                                    /// only one changes. isFatal crosses as a single byte
                                                    /// because of U1.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTaskRunStateCompleteErrorTaskError__Internal Func_Copy(SyncProjectDownloadTaskRunStateCompleteErrorTaskError__Internal thiz, SyncDownloadSyncError__Internal error, [MarshalAs(UnmanagedType.U1)] bool isFatal);

                                                    /// <summary>
                                                    /// other is typed as the general KotlinAny handle, so
                                                    /// any value can be passed, not only another task
                                                    /// error. The result is read as one byte (U1) instead
                                                    /// of the four-byte BOOL that bool marshals as by
                                                    /// default.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    [return: MarshalAs(UnmanagedType.U1)]
                                                    internal delegate bool Func_Equals(SyncProjectDownloadTaskRunStateCompleteErrorTaskError__Internal thiz, KotlinAny__Internal other);

                                                    /// <summary>
                                                    /// Reads the error field of thiz and returns it as
                                                    /// its own SyncDownloadSyncError handle.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncDownloadSyncError__Internal Func_Get_Error(SyncProjectDownloadTaskRunStateCompleteErrorTaskError__Internal thiz);

                                                    /// <summary>
                                                    /// Same one-byte return as Func_Equals. With the
                                                    /// default four-byte BOOL, the marshaller would read
                                                    /// three bytes beyond a one-byte native result.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    [return: MarshalAs(UnmanagedType.U1)]
                                                    internal delegate bool Func_Get_IsFatal(SyncProjectDownloadTaskRunStateCompleteErrorTaskError__Internal thiz);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate int Func_HashCode(SyncProjectDownloadTaskRunStateCompleteErrorTaskError__Internal thiz);

                                                    /// <summary>
                                                    /// Builds a new task-error value from the two field
                                                    /// values alone. Unlike Func_Copy, it needs no
                                                    /// existing instance.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTaskRunStateCompleteErrorTaskError__Internal Func_TaskError(SyncDownloadSyncError__Internal error, [MarshalAs(UnmanagedType.U1)] bool isFatal);

                                                    /// <summary>
                                                    /// Like KotlinToString's delegate, this returns a
                                                    /// pointer-sized value with no conversion applied.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_ToString(SyncProjectDownloadTaskRunStateCompleteErrorTaskError__Internal thiz);

                                                    /// <summary>
                                                    /// Takes no arguments and returns a pointer-sized
                                                    /// value. Each struct here declares its own Func_Type
                                                    /// with this signature, so each struct's Type
                                                    /// property binds the delegate type declared in that
                                                    /// same struct.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }

                                                /// <summary>
                                                /// Takes no arguments and returns an Error handle, so
                                                /// unlike Func_TaskError it needs no error or isFatal
                                                /// input.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncProjectDownloadTaskRunStateCompleteError__Internal Func_Error();

                                                /// <summary>
                                                /// Reads isFatal from an Error handle. It is a
                                                /// separate delegate type from the TaskErrorVTable
                                                /// one of the same name, which takes the task-error
                                                /// handle instead.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Get_IsFatal(SyncProjectDownloadTaskRunStateCompleteError__Internal thiz);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }

                                            /// <summary>
                                            /// Two own function slots come first, then six nested
                                            /// tables embedded by value, so their slots lie inline
                                            /// rather than behind pointers. On a 64-bit process,
                                            /// typePtr is at offset 0 and skipPtr at 8.
                                            /// dependencyNoPermission spans 16 to 79 (eight slots).
                                            /// Each following two-slot table takes 16 bytes,
                                            /// starting at 80, 96, 112, 128 and 144, for 160 bytes
                                            /// in all. A 32-bit process halves every figure.
                                            /// </summary>
                                            internal struct SkipVTable
                                            {
                                                private nint typePtr;
                                                private nint skipPtr;

                                                /// <summary>
                                                /// The nested tables are public fields, so a sub-case
                                                /// delegate is reached by plain field access on the
                                                /// managed copy, such as skip.taskNotDirty.Instance.
                                                /// Reordering these six fields changes every offset
                                                /// after the first moved one.
                                                /// </summary>
                                                public DependencyNoPermissionVTable dependencyNoPermission;
                                                public TaskMissingEntitlementVTable taskMissingEntitlement;
                                                public TaskNoPermissionVTable taskNoPermission;
                                                public TaskNotDirtyVTable taskNotDirty;
                                                public TaskNotInServiceSetVTable taskNotInServiceSet;
                                                public TaskUnsupportedProjectTypeVTable taskUnsupportedProjectType;

                                                public Func_Type Type
                                                {
                                                    // The delegate is built from typePtr on each read
                                                    // and throws if the slot is zero.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                }

                                                /// <summary>
                                                /// The delegate takes no arguments and returns the
                                                /// general Skip handle. The six nested tables supply
                                                /// the sub-case values.
                                                /// </summary>
                                                public Func_Skip Skip
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Skip>(skipPtr); }
                                                }

                                                /// <summary>
                                                /// The only skip sub-case here that carries data, a
                                                /// dependency task. It therefore has a building
                                                /// function, a getter, Copy, and equality, hash and
                                                /// text functions. The other five sub-case tables
                                                /// offer only Type and Instance.
                                                /// </summary>
                                                internal struct DependencyNoPermissionVTable
                                                {
                                                    private nint typePtr;
                                                    private nint dependencyNoPermissionPtr;
                                                    private nint get_DependencyPtr;
                                                    /// <summary>
                                                    /// This slot has no accessor in this struct, yet it
                                                    /// still sits between get_DependencyPtr and copyPtr.
                                                    /// Dropping or moving it would shift copyPtr,
                                                    /// equalsPtr, hashCodePtr and toStringPtr one slot
                                                    /// earlier, so each property would call the wrong
                                                    /// native function.
                                                    /// </summary>
                                                    private nint component1;
                                                    private nint copyPtr;
                                                    private nint equalsPtr;
                                                    private nint hashCodePtr;
                                                    private nint toStringPtr;

                                                    public Func_Type Type
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                    }

                                                    public Func_DependencyNoPermission DependencyNoPermission
                                                    {
                                                        // The delegate builds a new value from a dependency
                                                        // handle, with no existing instance needed.
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_DependencyNoPermission>(dependencyNoPermissionPtr); }
                                                    }

                                                    public Func_Get_Dependency Get_Dependency
                                                    {
                                                        // The delegate returns the dependency stored in thiz
                                                        // as a SyncProjectDownloadTask handle.
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Dependency>(get_DependencyPtr); }
                                                    }

                                                    public Func_Copy Copy
                                                    {
                                                        // Converted from copyPtr, which lies one slot past
                                                        // component1 (offset 32 within this table on a
                                                        // 64-bit process).
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                                    }

                                                    public Func_Equals KotlinEquals
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                                    }

                                                    public Func_HashCode KotlinHashCode
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                                    }

                                                    public Func_ToString KotlinToString
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                                    }

                                                    /// <summary>
                                                    /// The value has one field, so copying takes thiz
                                                    /// plus a replacement dependency and returns a new
                                                    /// handle. The original thiz is passed by value as a
                                                    /// handle struct.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTaskRunStateCompleteSkipDependencyNoPermission__Internal Func_Copy(SyncProjectDownloadTaskRunStateCompleteSkipDependencyNoPermission__Internal thiz, SyncProjectDownloadTask__Internal dependency);

                                                    /// <summary>
                                                    /// Unlike Func_Copy, this takes only the dependency
                                                    /// and no existing value.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTaskRunStateCompleteSkipDependencyNoPermission__Internal Func_DependencyNoPermission(SyncProjectDownloadTask__Internal dependency);

                                                    /// <summary>
                                                    /// other is the general KotlinAny handle, so any
                                                    /// value can be compared. The result comes back as
                                                    /// one byte through U1.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    [return: MarshalAs(UnmanagedType.U1)]
                                                    internal delegate bool Func_Equals(SyncProjectDownloadTaskRunStateCompleteSkipDependencyNoPermission__Internal thiz, KotlinAny__Internal other);

                                                    /// <summary>
                                                    /// Returns the dependency as its own task handle, not
                                                    /// as part of the skip value.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTask__Internal Func_Get_Dependency(SyncProjectDownloadTaskRunStateCompleteSkipDependencyNoPermission__Internal thiz);

                                                    /// <summary>
                                                    /// The hash is a 32-bit int produced natively.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate int Func_HashCode(SyncProjectDownloadTaskRunStateCompleteSkipDependencyNoPermission__Internal thiz);

                                                    /// <summary>
                                                    /// Returns a raw pointer-sized value that the caller
                                                    /// must interpret.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_ToString(SyncProjectDownloadTaskRunStateCompleteSkipDependencyNoPermission__Internal thiz);

                                                    /// <summary>
                                                    /// Same no-argument pointer-sized signature as every
                                                    /// other Func_Type here.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }

                                                /// <summary>
                                                /// Two slots, typePtr then instancePtr, taking 16
                                                /// bytes on a 64-bit process. The four tables after
                                                /// it have the same shape and differ only in the
                                                /// handle type Func_Instance returns.
                                                /// </summary>
                                                internal struct TaskMissingEntitlementVTable
                                                {
                                                    private nint typePtr;
                                                    private nint instancePtr;

                                                    public Func_Type Type
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                    }

                                                    /// <summary>
                                                    /// Converts instancePtr on each read. The delegate
                                                    /// takes no arguments, so the native side supplies
                                                    /// the value without input from the caller.
                                                    /// </summary>
                                                    public Func_Instance Instance
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                    }

                                                    /// <summary>
                                                    /// Returns a handle typed to this sub-case rather
                                                    /// than the general Skip handle that Func_Skip
                                                    /// returns.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTaskRunStateCompleteSkipTaskMissingEntitlement__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }

                                                /// <summary>
                                                /// Same two-slot shape as
                                                /// TaskMissingEntitlementVTable. Its Instance
                                                /// delegate yields the TaskNoPermission handle.
                                                /// </summary>
                                                internal struct TaskNoPermissionVTable
                                                {
                                                    private nint typePtr;
                                                    private nint instancePtr;

                                                    public Func_Type Type
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                    }

                                                    public Func_Instance Instance
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTaskRunStateCompleteSkipTaskNoPermission__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }

                                                /// <summary>
                                                /// Same two-slot shape. Its Instance delegate yields
                                                /// the TaskNotDirty handle.
                                                /// </summary>
                                                internal struct TaskNotDirtyVTable
                                                {
                                                    private nint typePtr;
                                                    private nint instancePtr;

                                                    public Func_Type Type
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                    }

                                                    public Func_Instance Instance
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTaskRunStateCompleteSkipTaskNotDirty__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }

                                                /// <summary>
                                                /// Same two-slot shape. Its Instance delegate yields
                                                /// the TaskNotInServiceSet handle.
                                                /// </summary>
                                                internal struct TaskNotInServiceSetVTable
                                                {
                                                    private nint typePtr;
                                                    private nint instancePtr;

                                                    public Func_Type Type
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                    }

                                                    public Func_Instance Instance
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTaskRunStateCompleteSkipTaskNotInServiceSet__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }

                                                /// <summary>
                                                /// Same two-slot shape. Its Instance delegate yields
                                                /// the TaskUnsupportedProjectType handle, and this is
                                                /// the last table embedded in SkipVTable.
                                                /// </summary>
                                                internal struct TaskUnsupportedProjectTypeVTable
                                                {
                                                    private nint typePtr;
                                                    private nint instancePtr;

                                                    public Func_Type Type
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                    }

                                                    public Func_Instance Instance
                                                    {
                                                        get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncProjectDownloadTaskRunStateCompleteSkipTaskUnsupportedProjectType__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }

                                                /// <summary>
                                                /// Returns the general Skip handle, while each nested
                                                /// table's Instance delegate returns a narrower
                                                /// sub-case handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncProjectDownloadTaskRunStateCompleteSkip__Internal Func_Skip();

                                                /// <summary>
                                                /// Bound by SkipVTable.Type and read from typePtr at
                                                /// offset 0 of the skip table.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }

                                            internal partial struct SuccessVTable
                                            {
                                                /// <summary>
                                                /// typePtr must stay first and instancePtr second,
                                                /// the same two-slot order the skip sub-case tables
                                                /// use.
                                                /// </summary>
                                                private nint typePtr;
                                                private nint instancePtr;

                                                /// <summary>
                                                /// Like the other Type properties, this converts
                                                /// typePtr on each read and throws if the slot is
                                                /// zero.
                                                /// </summary>
                                                public Func_Type Type
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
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
}
