/*
 * Describes, as nested structs whose nesting follows a namespace path, the tables of native
 * function pointers for the push-queue event types and the client push operation types. Each
 * vtable struct holds one pointer-sized field per native entry point, in a fixed order. Its
 * properties turn a stored pointer into a typed managed delegate through
 * Marshal.GetDelegateForFunctionPointer, so a caller first gets a filled table, then reads a
 * property, then invokes the delegate it returns. The attributes on each nested delegate type set
 * how arguments and results cross the boundary. These include the Cdecl convention, UTF-8 string
 * arguments and one-byte booleans. The table structs embed one another by value, so a parent's
 * layout is its children's fields laid end to end.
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
                            internal partial struct PushNamespace
                            {
                                internal partial struct PushQueueEventVTable
                                {
                                    internal partial struct OperationFailedVTable
                                    {
                                        /// <summary>
                                        /// Factory entry for the failed-operation event. Both
                                        /// string arguments are marshalled as null-terminated UTF-8
                                        /// buffers that exist only for the duration of the call,
                                        /// and a null string is passed as a null pointer. The
                                        /// argument order errorMessage, uid, description is part of
                                        /// the native signature, so reordering these parameters
                                        /// would pass values into the wrong slots with no
                                        /// compile-time error.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushPushQueueEventOperationFailed__Internal Func_OperationFailed([MarshalAs(UnmanagedType.LPUTF8Str)] string errorMessage, OperationUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string description);
                                        /// <summary>
                                        /// The U1 return marshalling reads a single byte from the
                                        /// native side, where zero becomes false and any other
                                        /// value becomes true. Without it the default bool
                                        /// marshalling would read four bytes. The other argument is
                                        /// typed as the general any-object handle, so it can be
                                        /// compared with values of other event types.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SyncPushPushQueueEventOperationFailed__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the description text as a raw pointer rather
                                        /// than a string, so no marshaller converts or frees it.
                                        /// The caller has to turn the address into text itself, for
                                        /// example with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Description(SyncPushPushQueueEventOperationFailed__Internal thiz);
                                        /// <summary>
                                        /// Like the description getter, this yields an unconverted
                                        /// native pointer to the error text, not a managed string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ErrorMessage(SyncPushPushQueueEventOperationFailed__Internal thiz);
                                        /// <summary>
                                        /// Returns the operation identifier handle by value, in the
                                        /// same handle type that the factory above accepts.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OperationUid__Internal Func_Get_Uid(SyncPushPushQueueEventOperationFailed__Internal thiz);
                                        /// <summary>
                                        /// The hash arrives as a plain 32-bit int, so it needs no
                                        /// marshalling attribute.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SyncPushPushQueueEventOperationFailed__Internal thiz);
                                        /// <summary>
                                        /// The text form of the event comes back as a native
                                        /// pointer, which the caller must read on its own.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(SyncPushPushQueueEventOperationFailed__Internal thiz);
                                        /// <summary>
                                        /// Takes no instance, and it is the only entry point here
                                        /// without a thiz argument apart from the factory. It
                                        /// returns a pointer-sized value that stands for the type
                                        /// itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// A C# struct defaults to sequential layout, so the eight nint
                                    /// fields below sit back to back at fixed offsets. On a 64-bit
                                    /// process typePtr is at 0, processingStoppedPtr at 8,
                                    /// get_ReasonPtr at 16, component1 at 24, copyPtr at 32,
                                    /// equalsPtr at 40, hashCodePtr at 48 and toStringPtr at 56,
                                    /// for 64 bytes in all. On 32-bit each step is 4 bytes.
                                    /// </summary>
                                    internal struct ProcessingStoppedVTable
                                    {
                                        /// <summary>
                                        /// The first slot, which the Type property reads. Every
                                        /// slot here is one pointer wide, so adding, removing or
                                        /// reordering any field shifts the offset of every field
                                        /// after it.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint processingStoppedPtr;
                                        private nint get_ReasonPtr;
                                        /// <summary>
                                        /// Has no property in this struct, but it still takes up
                                        /// one pointer-sized slot. Copy, KotlinEquals,
                                        /// KotlinHashCode and KotlinToString only read the right
                                        /// addresses while it stays in place.
                                        /// </summary>
                                        private nint component1;
                                        /// <summary>
                                        /// Read by the Copy property. Its position after component1
                                        /// fixes it at the fifth slot.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Each read builds a delegate from typePtr through
                                        /// Marshal.GetDelegateForFunctionPointer. If the slot still
                                        /// holds zero, for example in a default-initialised table,
                                        /// that call throws ArgumentNullException rather than
                                        /// returning null.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                // The generic overload needs a concrete, non-generic
                                                // delegate type. The Cdecl attribute and marshalling
                                                // attributes on Func_Type then control how the
                                                // returned delegate calls the native code.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the factory slot that builds a
                                        /// processing-stopped event from a stop reason. Its pointer
                                        /// is stored second, directly after typePtr.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_ProcessingStopped ProcessingStopped
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_ProcessingStopped>(processingStoppedPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the getter that reads the stop reason back from
                                        /// an event handle passed as thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_Get_Reason Get_Reason
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_Get_Reason>(get_ReasonPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the copy entry, which takes an existing event
                                        /// plus a reason and returns a new event handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The Kotlin prefix keeps this property apart from the
                                        /// Equals member that every C# struct inherits. A property
                                        /// named Equals would hide that member.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Prefixed for the same reason as KotlinEquals, so it
                                        /// stays separate from the inherited GetHashCode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Prefixed like the other two, so it does not clash with
                                        /// the inherited ToString. The delegate it returns yields a
                                        /// native pointer rather than a string.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.ProcessingStoppedVTable.Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes the event to copy and the stop reason to store in
                                        /// the copy. It returns a handle of the same event type, so
                                        /// the caller works with the returned value, not the one
                                        /// passed in.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushPushQueueEventProcessingStopped__Internal Func_Copy(SyncPushPushQueueEventProcessingStopped__Internal thiz, SyncPushProcessingStopReason__Internal reason);
                                        /// <summary>
                                        /// Same one-byte boolean contract as the other equality
                                        /// delegates. A result of true or false depends only on
                                        /// whether the native return byte is zero.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SyncPushPushQueueEventProcessingStopped__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The result is the stop-reason handle type that both the
                                        /// factory and Copy take as input.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushProcessingStopReason__Internal Func_Get_Reason(SyncPushPushQueueEventProcessingStopped__Internal thiz);
                                        /// <summary>
                                        /// A plain 32-bit result, so no marshalling attribute is
                                        /// needed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SyncPushPushQueueEventProcessingStopped__Internal thiz);
                                        /// <summary>
                                        /// The factory takes only the reason and no instance, which
                                        /// is why its slot sits among the type-level entries near
                                        /// the start of the table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushPushQueueEventProcessingStopped__Internal Func_ProcessingStopped(SyncPushProcessingStopReason__Internal reason);
                                        /// <summary>
                                        /// Returns a native text pointer that the caller must
                                        /// convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(SyncPushPushQueueEventProcessingStopped__Internal thiz);
                                        /// <summary>
                                        /// Parameterless type query. It is declared separately in
                                        /// each vtable struct so that every table's Type property
                                        /// returns its own nested delegate type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// Has the same eight-slot shape and order as the
                                    /// processing-stopped table, so it is also 64 bytes on 64-bit.
                                    /// Here the payload is an operation identifier instead of a
                                    /// stop reason, and the getter and copy entries use that
                                    /// identifier type.
                                    /// </summary>
                                    internal struct RetryingOperationVTable
                                    {
                                        private nint typePtr;
                                        /// <summary>
                                        /// The factory slot, second in order. It builds a
                                        /// retrying-operation event from an operation identifier.
                                        /// </summary>
                                        private nint retryingOperationPtr;
                                        /// <summary>
                                        /// The identifier getter slot. The Get_Uid property reads
                                        /// it.
                                        /// </summary>
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// A pointer-sized slot with no accessor here. It holds
                                        /// copyPtr at the fifth position, offset 32 on 64-bit.
                                        /// </summary>
                                        private nint component1;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Converts typePtr on every read. It throws if the table
                                        /// was never filled and the slot is zero.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the factory delegate, which needs only the
                                        /// identifier.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_RetryingOperation RetryingOperation
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_RetryingOperation>(retryingOperationPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the getter that returns the identifier stored in
                                        /// a retrying-operation event.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_Get_Uid>(get_UidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the copy delegate, which pairs an existing event
                                        /// with a replacement identifier.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Uses the same Kotlin prefix as the other tables, so it
                                        /// does not hide the inherited Equals.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Prefixed so it does not hide the inherited GetHashCode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Prefixed so it does not hide the inherited ToString. The
                                        /// delegate it returns gives back a native pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RetryingOperationVTable.Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a new retrying-operation handle built from thiz
                                        /// with its identifier replaced by uid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushPushQueueEventRetryingOperation__Internal Func_Copy(SyncPushPushQueueEventRetryingOperation__Internal thiz, OperationUid__Internal uid);
                                        /// <summary>
                                        /// The result is read as one byte. The comparison target is
                                        /// the general any-object handle, not a retrying-operation
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SyncPushPushQueueEventRetryingOperation__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The identifier comes back by value, in the same handle
                                        /// type that the factory and Copy accept.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OperationUid__Internal Func_Get_Uid(SyncPushPushQueueEventRetryingOperation__Internal thiz);
                                        /// <summary>
                                        /// A 32-bit hash with no marshalling needed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SyncPushPushQueueEventRetryingOperation__Internal thiz);
                                        /// <summary>
                                        /// The factory signature has no thiz, because it creates
                                        /// the instance rather than acting on one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushPushQueueEventRetryingOperation__Internal Func_RetryingOperation(OperationUid__Internal uid);
                                        /// <summary>
                                        /// Returns a native text pointer, not a managed string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(SyncPushPushQueueEventRetryingOperation__Internal thiz);
                                        /// <summary>
                                        /// The type query for this table, with no arguments and a
                                        /// pointer-sized result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// The same eight-slot layout as the retrying-operation table,
                                    /// with identical field order and offsets. The only difference
                                    /// is that every instance-typed argument and result is the
                                    /// rolled-back-operation handle.
                                    /// </summary>
                                    internal struct RolledBackOperationVTable
                                    {
                                        private nint typePtr;
                                        /// <summary>
                                        /// The factory slot for the rolled-back event, second in
                                        /// order.
                                        /// </summary>
                                        private nint rolledBackOperationPtr;
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// An unexposed slot. Copy and the three object-method
                                        /// slots depend on it staying here to keep their offsets.
                                        /// </summary>
                                        private nint component1;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Builds the type-query delegate from the first slot on
                                        /// each read.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the factory that wraps an operation identifier
                                        /// in a rolled-back event.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_RolledBackOperation RolledBackOperation
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_RolledBackOperation>(rolledBackOperationPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the identifier getter for rolled-back events.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_Get_Uid>(get_UidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the copy delegate, which takes the event and a
                                        /// replacement identifier.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Prefixed so it does not hide the inherited Equals.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Prefixed so it does not hide the inherited GetHashCode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Prefixed so it does not hide the inherited ToString.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.RolledBackOperationVTable.Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a rolled-back event handle carrying the given
                                        /// identifier in place of the original one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushPushQueueEventRolledBackOperation__Internal Func_Copy(SyncPushPushQueueEventRolledBackOperation__Internal thiz, OperationUid__Internal uid);
                                        /// <summary>
                                        /// One-byte boolean result, compared against an any-object
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SyncPushPushQueueEventRolledBackOperation__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the identifier handle stored in the event.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OperationUid__Internal Func_Get_Uid(SyncPushPushQueueEventRolledBackOperation__Internal thiz);
                                        /// <summary>
                                        /// A plain int hash.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SyncPushPushQueueEventRolledBackOperation__Internal thiz);
                                        /// <summary>
                                        /// The parameterless-instance factory for rolled-back
                                        /// events.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushPushQueueEventRolledBackOperation__Internal Func_RolledBackOperation(OperationUid__Internal uid);
                                        /// <summary>
                                        /// Gives the text form as a native pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(SyncPushPushQueueEventRolledBackOperation__Internal thiz);
                                        /// <summary>
                                        /// The type query for rolled-back events.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// Belongs to the enclosing event table, not to any of the
                                    /// nested ones. It takes no arguments and returns a handle of
                                    /// the base push-queue event type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SyncPushPushQueueEvent__Internal Func_PushQueueEvent();
                                    /// <summary>
                                    /// The type query for the base event type, declared apart from
                                    /// the nested tables' own Func_Type delegates.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                internal partial struct OperationsNamespace
                                {
                                    /// <summary>
                                    /// These public fields embed each child table by value, in
                                    /// declaration order. The layout of OperationsNamespace is
                                    /// therefore the clientPushOperation slots, then the
                                    /// clientPushOperationData slots, then each child namespace in
                                    /// turn. Reordering these fields would misalign every table
                                    /// after the change.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationVTable clientPushOperation;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationDataVTable clientPushOperationData;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace assets;
                                    /// <summary>
                                    /// The @ prefix is required because base is a C# keyword. The
                                    /// field is otherwise an ordinary embedded child namespace.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace @base;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.MeetingsNamespace meetings;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RelationshipsNamespace relationships;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace rfis;
                                    /// <summary>
                                    /// Three pointer slots, 24 bytes on 64-bit, so
                                    /// clientPushOperationData begins right after them in the
                                    /// parent layout.
                                    /// </summary>
                                    internal struct ClientPushOperationVTable
                                    {
                                        private nint typePtr;
                                        private nint clientPushOperationPtr;
                                        private nint get_OperationTypePtr;
                                        /// <summary>
                                        /// Returns the type-query delegate for client push
                                        /// operations.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the factory slot. The delegate it returns needs
                                        /// the two strings, the operation data handle and the
                                        /// driver handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationVTable.Func_ClientPushOperation ClientPushOperation
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationVTable.Func_ClientPushOperation>(clientPushOperationPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposes the getter that reports an operation's base
                                        /// operation type.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationVTable.Func_Get_OperationType Get_OperationType
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationVTable.Func_Get_OperationType>(get_OperationTypePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Both strings are marshalled as temporary UTF-8 buffers
                                        /// for the call, and a null string becomes a null pointer.
                                        /// The operation data and driver are passed as handles, in
                                        /// the order shown, and that order must match the native
                                        /// signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushOperationsClientPushOperation__Internal Func_ClientPushOperation([MarshalAs(UnmanagedType.LPUTF8Str)] string localizedDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] string targetIdentifier, SyncPushOperationsClientPushOperationData__Internal operationData, ClientPushOperationDriver__Internal driver);
                                        /// <summary>
                                        /// Reads the operation type from an existing client push
                                        /// operation handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get_OperationType(SyncPushOperationsClientPushOperation__Internal thiz);
                                        /// <summary>
                                        /// The type query for client push operations.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    internal partial struct ClientPushOperationDataVTable
                                    {
                                        /// <summary>
                                        /// Thirteen pointer slots come before the embedded
                                        /// serializer and companion tables. On 64-bit that places
                                        /// serializer at offset 13 × 8 = 104, and companion
                                        /// directly after serializer's own fields. These slots have
                                        /// to stay exactly in this count and order.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// This and the next slot are separate entries with nearly
                                        /// the same name. Both take a position in the layout, so
                                        /// neither can be removed or merged without moving the
                                        /// getter slots after them.
                                        /// </summary>
                                        private nint clientPushOperationDataPtr;
                                        private nint clientPushOperationData_Ptr;
                                        /// <summary>
                                        /// The first of the three getter slots. They are followed
                                        /// by three unexposed component slots.
                                        /// </summary>
                                        private nint get_CategoryPtr;
                                        private nint get_ClientOperationIdentifierPtr;
                                        private nint get_ProjectUidPtr;
                                        /// <summary>
                                        /// component1, component2 and component3 each take one
                                        /// pointer slot. They keep copyPtr at the tenth position,
                                        /// offset 72 on 64-bit.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        /// <summary>
                                        /// Together with equalsPtr, hashCodePtr and toStringPtr,
                                        /// this completes the thirteen leading slots.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Embedded by value, so the serializer table's fields come
                                        /// directly after toStringPtr in memory, not behind a
                                        /// separate pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationDataVTable.SerializerVTable serializer;
                                        /// <summary>
                                        /// Also embedded by value, directly after the serializer
                                        /// table's fields. Its starting offset therefore depends on
                                        /// the size of SerializerVTable.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationDataVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// Converts typePtr into the type-query delegate on each
                                        /// read. As with the other tables, a zero slot makes the
                                        /// conversion throw.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationDataVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                // The Func_Type used here is the one nested in
                                                // ClientPushOperationDataVTable, so its attributes
                                                // control how this call is made.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.ClientPushOperationDataVTable.Func_Type>(typePtr);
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
