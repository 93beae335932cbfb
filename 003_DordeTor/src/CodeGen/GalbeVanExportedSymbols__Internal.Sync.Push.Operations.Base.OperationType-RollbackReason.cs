/*
 * Exposes native function tables for the push-operation sync model as structs of raw function
 * pointers. Properties turn each pointer into a callable Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer at the moment they are read. Operation types and rollback
 * reasons are reached through small nested structs whose parameterless Get delegate returns a
 * value handle. PushOperationVTable pairs a factory with per-instance accessors. A handle such as
 * the one the factory returns is passed as the thiz argument to every getter and to Set_Data, and
 * the declaration order of the pointer fields fixes where each entry is read from.
 */
using System;
using System.Reactive;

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
                                internal partial struct PushNamespace
                                {
                                    internal partial struct OperationsNamespace
                                    {
                                        internal partial struct BaseNamespace
                                        {
                                            internal partial struct OperationTypeVTable
                                            {
                                                internal partial struct DeleteAssetRelationshipNamespace
                                                {
                                                    /// <summary>
                                                    /// Builds a fresh delegate over getPtr on every read,
                                                    /// so a caller invoking it repeatedly pays the
                                                    /// conversion each time and may keep the result
                                                    /// instead. A zero getPtr makes
                                                    /// Marshal.GetDelegateForFunctionPointer throw
                                                    /// ArgumentNullException. The delegate takes no
                                                    /// arguments and returns the operation-type handle by
                                                    /// value.
                                                    /// </summary>
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    /// <summary>
                                                    /// Marks the delegate as Cdecl so the marshaller
                                                    /// calls the native entry with the C convention, in
                                                    /// which the caller pops the arguments; on 32-bit x86
                                                    /// a different convention would leave the stack
                                                    /// unbalanced after each call.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                /// <summary>
                                                /// Holds exactly one function-pointer field, so its
                                                /// size is one pointer and it can sit inline in a
                                                /// larger table at a fixed offset, like the other
                                                /// single-entry structs beside it.
                                                /// </summary>
                                                internal struct CreateGgAssetNamespace
                                                {
                                                    /// <summary>
                                                    /// Private and never assigned in this code, so its
                                                    /// value comes only with the memory the struct is
                                                    /// read from; a default-constructed instance leaves
                                                    /// it zero.
                                                    /// </summary>
                                                    IntPtr getPtr;
                                                    /// <summary>
                                                    /// Reading this from a default CreateGgAssetNamespace
                                                    /// value throws rather than returning a delegate,
                                                    /// because getPtr is still zero at that point.
                                                    /// </summary>
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    /// <summary>
                                                    /// This Func_Get is a separate delegate type from the
                                                    /// identically shaped ones in the sibling structs, so
                                                    /// a delegate of one cannot be stored as another's
                                                    /// type even though the signatures match.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                /// <summary>
                                                /// Nothing in the struct ties it to a particular
                                                /// operation type except which native function its
                                                /// single pointer holds.
                                                /// </summary>
                                                internal struct DeleteGgAssetNamespace
                                                {
                                                    IntPtr getPtr;
                                                    /// <summary>
                                                    /// The delegate keeps no reference back to this
                                                    /// struct, so copying the struct and reading Get from
                                                    /// the copy gives a delegate over the same native
                                                    /// function.
                                                    /// </summary>
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                /// <summary>
                                                /// Being a value type, the struct is copied on
                                                /// assignment, so a copy taken while getPtr was zero
                                                /// stays zero regardless of later changes to the
                                                /// source.
                                                /// </summary>
                                                internal struct ModifyAssetNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                /// <summary>
                                                /// Same single-entry shape; the returned handle's
                                                /// meaning comes entirely from the native function
                                                /// behind getPtr.
                                                /// </summary>
                                                internal struct ModifyMeetingNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                internal struct ModifyMeetingParticipantNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                /// <summary>
                                                /// Same pattern again; each operation-type entry is
                                                /// reached by invoking its Get delegate with no
                                                /// arguments.
                                                /// </summary>
                                                internal struct CreateGgIssueCommentNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                internal struct CreateGgIssueReportNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                internal struct DeletePhotoRelationshipNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                internal struct Create3loRelationshipNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                internal struct Delete3loRelationshipNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                /// <summary>
                                                /// The create, delete and modify calibration entries
                                                /// each carry their own pointer; nothing here checks
                                                /// that they differ, so each returned handle is
                                                /// whatever that native function produces.
                                                /// </summary>
                                                internal struct CreateCalibrationNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                internal struct DeleteCalibrationNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                internal struct ModifyCalibrationNamespace
                                                {
                                                    IntPtr getPtr;
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                
                                                /// <summary>
                                                /// Takes no arguments and hands back an untyped
                                                /// pointer that this code neither marshals nor frees,
                                                /// so the caller decides how to read it.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                                
                                            }
                                            
                                            /// <summary>
                                            /// Table for push operations with eleven slots: one
                                            /// type entry, one factory, one setter and eight
                                            /// getters, each a raw pointer paired with a property
                                            /// that wraps it.
                                            /// </summary>
                                            internal struct PushOperationVTable
                                            {
                                                
                                                /// <summary>
                                                /// C# structs default to sequential layout, so each
                                                /// IntPtr takes one pointer width in declaration
                                                /// order. In a 64-bit process typePtr sits at offset
                                                /// 0, pushOperationPtr at 8 and get_UidPtr at 80;
                                                /// inserting or reordering a field shifts every later
                                                /// slot.
                                                /// </summary>
                                                IntPtr typePtr;
                                                /// <summary>
                                                /// Factory slot that turns a description, uid and
                                                /// target identifier into a push-operation handle.
                                                /// </summary>
                                                IntPtr pushOperationPtr;
                                                IntPtr get_CreatedAtPtr;
                                                IntPtr get_DataPtr;
                                                /// <summary>
                                                /// Data is the only member with a setter; every other
                                                /// member in this table is read-only.
                                                /// </summary>
                                                IntPtr set_DataPtr;
                                                IntPtr get_FailedPtr;
                                                IntPtr get_LocalizedDescriptionPtr;
                                                /// <summary>
                                                /// Yields the same handle type that the
                                                /// operation-type Get delegates return, so the two
                                                /// can be compared by the caller.
                                                /// </summary>
                                                IntPtr get_OperationTypePtr;
                                                IntPtr get_RetryCountPtr;
                                                IntPtr get_TargetIdentifierPtr;
                                                IntPtr get_UidPtr;
                                                /// <summary>
                                                /// Like every property here, this creates a new
                                                /// delegate on each read and throws if its pointer is
                                                /// zero.
                                                /// </summary>
                                                public Func_Type Type { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                                /// <summary>
                                                /// For example, PushOperation("Upload", uid,
                                                /// "asset-1") passes both strings as null-terminated
                                                /// UTF-8 and returns a handle that the getters below
                                                /// accept as thiz.
                                                /// </summary>
                                                public Func_PushOperation PushOperation { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PushOperation>(pushOperationPtr); } }
                                                public Func_Get_CreatedAt Get_CreatedAt { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr); } }
                                                /// <summary>
                                                /// Get_Data yields the raw IntPtr the native side
                                                /// returns rather than a string, while Set_Data takes
                                                /// a managed string, so reading back a stored value
                                                /// means decoding that pointer in the caller.
                                                /// </summary>
                                                public Func_Get_Data Get_Data { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Data>(get_DataPtr); } }
                                                public Func_Set_Data Set_Data { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Set_Data>(set_DataPtr); } }
                                                /// <summary>
                                                /// The delegate behind this returns a one-byte
                                                /// boolean; see its declaration for why the size is
                                                /// fixed.
                                                /// </summary>
                                                public Func_Get_Failed Get_Failed { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Failed>(get_FailedPtr); } }
                                                public Func_Get_LocalizedDescription Get_LocalizedDescription { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_LocalizedDescription>(get_LocalizedDescriptionPtr); } }
                                                public Func_Get_OperationType Get_OperationType { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_OperationType>(get_OperationTypePtr); } }
                                                /// <summary>
                                                /// Retry count comes back as a 32-bit int with no
                                                /// range check in this code.
                                                /// </summary>
                                                public Func_Get_RetryCount Get_RetryCount { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_RetryCount>(get_RetryCountPtr); } }
                                                public Func_Get_TargetIdentifier Get_TargetIdentifier { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_TargetIdentifier>(get_TargetIdentifierPtr); } }
                                                public Func_Get_Uid Get_Uid { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); } }
                                                
                                                /// <summary>
                                                /// Returns an untyped pointer with no arguments;
                                                /// interpretation and lifetime are left to the
                                                /// caller.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                                
                                                /// <summary>
                                                /// Argument order is localizedDescription, uid,
                                                /// targetIdentifier. Swapping the two strings still
                                                /// compiles since both are string, so call sites must
                                                /// keep this order. LPUTF8Str makes the marshaller
                                                /// pass each string as a temporary null-terminated
                                                /// UTF-8 copy for the call's duration, and a null
                                                /// string goes across as a null pointer.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate SyncPushOperationsBasePushOperation__Internal Func_PushOperation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]string localizedDescription, OperationUid__Internal uid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]string targetIdentifier);
                                                
                                                /// <summary>
                                                /// Returns the creation time as a struct by value, so
                                                /// no native memory is handed to the caller for this
                                                /// field.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(SyncPushOperationsBasePushOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Returned as a bare pointer, not a marshalled
                                                /// string, so no conversion or freeing happens here.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Get_Data(SyncPushOperationsBasePushOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// The UTF-8 buffer built for value lives only for
                                                /// the duration of the call, so the native side has
                                                /// to copy it if it keeps the data.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate void Func_Set_Data(SyncPushOperationsBasePushOperation__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]string value);
                                                
                                                /// <summary>
                                                /// U1 makes the return a single byte; without it bool
                                                /// marshals as a four-byte Win32 BOOL, and the three
                                                /// upper bytes the native function never set could
                                                /// turn a false result into true.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                                internal delegate bool Func_Get_Failed(SyncPushOperationsBasePushOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Unlike the factory, which takes the description as
                                                /// a managed string, this getter gives back a raw
                                                /// pointer for the caller to decode.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Get_LocalizedDescription(SyncPushOperationsBasePushOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Takes the push-operation handle as thiz and
                                                /// returns the operation-type handle by value.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get_OperationType(SyncPushOperationsBasePushOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Plain 32-bit integer result; no marshalling
                                                /// attributes are needed for it.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate int Func_Get_RetryCount(SyncPushOperationsBasePushOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Raw pointer result, matching the other text-valued
                                                /// getters rather than the string parameter the
                                                /// factory takes.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Get_TargetIdentifier(SyncPushOperationsBasePushOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Returns the same OperationUid__Internal type the
                                                /// factory accepts, so a uid read here can be passed
                                                /// straight back into PushOperation.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate OperationUid__Internal Func_Get_Uid(SyncPushOperationsBasePushOperation__Internal thiz);
                                                
                                            }
                                            
                                            internal partial struct RollbackReasonVTable
                                            {
                                                /// <summary>
                                                /// The table begins with typePtr, followed by three
                                                /// inline one-pointer structs. In a 64-bit process
                                                /// that places typePtr at offset 0 and
                                                /// user_Initiated, operation_Initiated and
                                                /// project_Sync at 8, 16 and 24.
                                                /// </summary>
                                                IntPtr typePtr;
                                                /// <summary>
                                                /// Public value-type field, so
                                                /// table.user_Initiated.Get() yields the delegate,
                                                /// and invoking it returns the rollback-reason
                                                /// handle.
                                                /// </summary>
                                                public UserInitiatedNamespace user_Initiated;
                                                /// <summary>
                                                /// Holds its own pointer in the second nested slot;
                                                /// reading Get here is independent of the
                                                /// user_Initiated entry.
                                                /// </summary>
                                                public OperationInitiatedNamespace operation_Initiated;
                                                /// <summary>
                                                /// Third nested slot; its position after the other
                                                /// two is what places it at the last offset in the
                                                /// table.
                                                /// </summary>
                                                public ProjectSyncNamespace project_Sync;
                                                /// <summary>
                                                /// Wraps typePtr the same way as the other Type
                                                /// properties and throws if that pointer is zero.
                                                /// </summary>
                                                public Func_Type Type { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                                /// <summary>
                                                /// Single-pointer struct laid inline in the rollback
                                                /// table, mirroring the operation-type entries but
                                                /// returning a rollback-reason handle.
                                                /// </summary>
                                                internal struct UserInitiatedNamespace
                                                {
                                                    IntPtr getPtr;
                                                    /// <summary>
                                                    /// Converts getPtr on each read; calling the result
                                                    /// with no arguments yields the user-initiated
                                                    /// rollback-reason handle.
                                                    /// </summary>
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    /// <summary>
                                                    /// Cdecl here as well, matching every other native
                                                    /// entry in these tables.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseRollbackReason__Internal Func_Get();
                                                }
                                                
                                                /// <summary>
                                                /// Same one-pointer layout as the user-initiated
                                                /// entry; only the native function behind getPtr
                                                /// differs.
                                                /// </summary>
                                                internal struct OperationInitiatedNamespace
                                                {
                                                    IntPtr getPtr;
                                                    /// <summary>
                                                    /// Each read builds a new delegate and throws for a
                                                    /// zero pointer, like every other accessor in these
                                                    /// tables.
                                                    /// </summary>
                                                    public Func_Get Get { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                                    /// <summary>
                                                    /// Returns the rollback-reason handle by value, the
                                                    /// same type as the user-initiated entry, so both
                                                    /// results can be compared by the caller.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseRollbackReason__Internal Func_Get();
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
