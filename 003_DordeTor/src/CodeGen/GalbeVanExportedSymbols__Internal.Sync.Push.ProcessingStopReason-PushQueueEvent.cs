/*
 * Wraps tables of native function pointers as typed managed delegates. Each table is a struct of
 * private IntPtr slots whose sequential layout fixes which slot holds which function. Nothing here
 * writes those slots, so their values come only from the memory the struct is filled from. Each
 * slot is paired with a Cdecl delegate type and a property that converts the raw pointer with
 * Marshal.GetDelegateForFunctionPointer on every read. Instance functions take their receiver as
 * an explicit thiz first argument, strings cross as UTF-8, and booleans cross as one byte.
 */
using System;
using System.Runtime.InteropServices;
using o = CodeGen.GalbeVanExportedSymbols__Internal;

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
                                    internal partial struct ProcessingStopReasonVTable
                                    {
                                        /// <summary>
                                        /// Func_Type takes no arguments and returns a raw IntPtr,
                                        /// so nothing is marshaled on return. Cdecl must match the
                                        /// native function's convention, because a mismatch
                                        /// unbalances the stack at call time instead of raising a
                                        /// managed error.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        internal partial struct MaintenanceModeNamespace
                                        {
                                            /// <summary>
                                            /// Returns SyncPushProcessingStopReason__Internal by
                                            /// value with no receiver argument. The delegate's
                                            /// return type must match the native getter exactly,
                                            /// since GetDelegateForFunctionPointer cannot inspect
                                            /// the target's signature.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncPushProcessingStopReason__Internal Func_Get();
                                            /// <summary>
                                            /// The qualified path through the o alias names this
                                            /// struct's own nested Func_Get, keeping it distinct
                                            /// from the identically named delegates declared in the
                                            /// sibling structs below.
                                            /// </summary>
                                            public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.ProcessingStopReasonVTable.MaintenanceModeNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // If getPtr holds IntPtr.Zero,
                                                    // GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException, so reading this property
                                                    // before the slot is filled fails here rather than
                                                    // inside native code.
                                                    return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.ProcessingStopReasonVTable.MaintenanceModeNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Holds a single pointer slot, so the struct is exactly
                                        /// IntPtr.Size bytes (8 in a 64-bit process) and getPtr
                                        /// sits at offset 0.
                                        /// </summary>
                                        internal struct NetworkAvailabilityNamespace
                                        {
                                            /// <summary>
                                            /// Private and never assigned in this struct, so the
                                            /// Get property can only ever wrap whatever value the
                                            /// struct's memory was filled with.
                                            /// </summary>
                                            private System.IntPtr getPtr;
                                            /// <summary>
                                            /// Same no-argument, by-value return shape as the
                                            /// MaintenanceModeNamespace getter, but declared
                                            /// separately so each struct carries its own nested
                                            /// delegate type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncPushProcessingStopReason__Internal Func_Get();
                                            /// <summary>
                                            /// Each read runs the pointer-to-delegate conversion
                                            /// again, so a caller invoking the getter in a loop can
                                            /// hold the returned delegate in a local instead.
                                            /// </summary>
                                            public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.ProcessingStopReasonVTable.NetworkAvailabilityNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // A pointer to a function with a different signature
                                                    // converts here without error; the mismatch only
                                                    // shows up as wrong values or a crash when the
                                                    // delegate is invoked.
                                                    return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.ProcessingStopReasonVTable.NetworkAvailabilityNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same one-slot layout and getter pattern as
                                        /// NetworkAvailabilityNamespace; only the nested delegate
                                        /// type differs, so each wrapper is typed to its own table.
                                        /// </summary>
                                        internal struct WaitingForNativeOperationNamespace
                                        {
                                            /// <summary>
                                            /// Sole field at offset 0; adding a field ahead of it
                                            /// would move the slot the filled pointer lands in, and
                                            /// Get would wrap the wrong value.
                                            /// </summary>
                                            private System.IntPtr getPtr;
                                            /// <summary>
                                            /// Every delegate declared in this file uses Cdecl, so
                                            /// a table whose functions follow another calling
                                            /// convention cannot be wrapped by these types
                                            /// unchanged.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncPushProcessingStopReason__Internal Func_Get();
                                            public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.ProcessingStopReasonVTable.WaitingForNativeOperationNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // Throws ArgumentNullException for a zero slot, like
                                                    // every getter in this file.
                                                    return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.ProcessingStopReasonVTable.WaitingForNativeOperationNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Twenty-one pointer slots in declaration order: typePtr
                                    /// first, then the others in alphabetical order of their names.
                                    /// Sequential layout places slot n at n × IntPtr.Size, so in a
                                    /// 64-bit process addNativeOperationPtr is at 8 and
                                    /// rollbackAndRemoveFailedOperationPtr is at 20 × 8 = 160, for
                                    /// 168 bytes in all (84 in a 32-bit process). Inserting,
                                    /// removing or reordering a field shifts every later offset,
                                    /// and each property would then wrap a neighbour's pointer.
                                    /// </summary>
                                    internal struct PushQueueVTable
                                    {
                                        /// <summary>
                                        /// Slot 0. Its delegate takes no receiver, unlike every
                                        /// other function in this table.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr addNativeOperationPtr;
                                        private System.IntPtr allOperationsPtr;
                                        /// <summary>
                                        /// Clear, Enable, Load, Process and ReapplyChanges all
                                        /// share the void(thiz) shape, so misplacing any of these
                                        /// slots would still convert and call without complaint but
                                        /// run a different operation.
                                        /// </summary>
                                        private System.IntPtr clearPtr;
                                        private System.IntPtr clearPlaceholdersNotInSetPtr;
                                        private System.IntPtr disablePtr;
                                        private System.IntPtr enablePtr;
                                        /// <summary>
                                        /// failedOperationCountPtr precedes failedOperationsPtr.
                                        /// Swapping them would still compile, but each pointer
                                        /// would be wrapped in the other's delegate, and their
                                        /// return types differ (int versus
                                        /// KotlinCollectionsList__Internal).
                                        /// </summary>
                                        private System.IntPtr failedOperationCountPtr;
                                        private System.IntPtr failedOperationsPtr;
                                        /// <summary>
                                        /// isEnabledPtr and isRunningPtr share the thiz → bool
                                        /// shape, so a swapped order would go unnoticed and each
                                        /// property would silently report the other flag.
                                        /// </summary>
                                        private System.IntPtr isEnabledPtr;
                                        private System.IntPtr isRunningPtr;
                                        private System.IntPtr loadPtr;
                                        /// <summary>
                                        /// This slot and the next two all take (thiz, string), so
                                        /// their relative order is the only thing that ties each
                                        /// notification to the right native function.
                                        /// </summary>
                                        private System.IntPtr nativeOperationOrphanedPtr;
                                        private System.IntPtr nativePushQueueOperationAddedPtr;
                                        private System.IntPtr nativePushQueueOperationAttemptedPtr;
                                        /// <summary>
                                        /// operationCountPtr and failedOperationCountPtr share the
                                        /// thiz → int shape, so a misplaced slot here returns the
                                        /// other count with no error.
                                        /// </summary>
                                        private System.IntPtr operationCountPtr;
                                        private System.IntPtr processPtr;
                                        private System.IntPtr processingOperationPtr;
                                        private System.IntPtr reapplyChangesPtr;
                                        /// <summary>
                                        /// RetryFailedOperation and
                                        /// RollbackAndRemoveFailedOperation take identical
                                        /// arguments, so swapping these two slots would roll back
                                        /// an operation when a retry was requested.
                                        /// </summary>
                                        private System.IntPtr retryFailedOperationPtr;
                                        private System.IntPtr rollbackAndRemoveFailedOperationPtr;
                                        /// <summary>
                                        /// Returns a raw IntPtr without a receiver; the Type
                                        /// property below converts slot 0 into this delegate.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                // Converts typePtr on every read and throws
                                                // ArgumentNullException if that slot is zero.
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// thiz comes first because a plain function pointer
                                        /// carries no implicit receiver. Both strings are marshaled
                                        /// as null-terminated UTF-8 buffers that exist only for the
                                        /// duration of the call, so native code must copy them if
                                        /// it keeps them. A null string is passed as a null
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_AddNativeOperation(SyncPushPushQueue__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string userFacingDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] string targetIdentifier, SyncPushOperationsClientPushOperationData__Internal operationData);
                                        /// <summary>
                                        /// userFacingDescription and targetIdentifier are matched
                                        /// by position at the native boundary. Because both are
                                        /// strings, swapping the arguments compiles and marshals
                                        /// normally but passes each value in the other's place.
                                        /// </summary>
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_AddNativeOperation AddNativeOperation
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_AddNativeOperation>(addNativeOperationPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a KotlinCollectionsList__Internal for the queue
                                        /// passed as thiz. That return type must match the native
                                        /// function exactly, as nothing verifies it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_AllOperations(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_AllOperations AllOperations
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_AllOperations>(allOperationsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Takes only the receiver and returns nothing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Clear(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Clear Clear
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Clear>(clearPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// currentNativeOperationUids carries no MarshalAs
                                        /// attribute, so it goes through the default marshaling for
                                        /// KotlinCollectionsSet__Internal, unlike the string
                                        /// parameters elsewhere in this table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_ClearPlaceholdersNotInSet(SyncPushPushQueue__Internal thiz, KotlinCollectionsSet__Internal currentNativeOperationUids);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_ClearPlaceholdersNotInSet ClearPlaceholdersNotInSet
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_ClearPlaceholdersNotInSet>(clearPlaceholdersNotInSetPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Disable takes a completion argument of type
                                        /// KotlinFunction0__Internal besides thiz, while Enable
                                        /// takes none, so the two delegates are not interchangeable
                                        /// even though their names pair up.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Disable(SyncPushPushQueue__Internal thiz, KotlinFunction0__Internal completion);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Disable Disable
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Disable>(disablePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Receiver-only, with no return value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Enable(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Enable Enable
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Enable>(enablePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a 32-bit signed int, so the native function must
                                        /// return a 32-bit value for the result to be read
                                        /// correctly.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_FailedOperationCount(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_FailedOperationCount FailedOperationCount
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_FailedOperationCount>(failedOperationCountPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Shares its return type with AllOperations. Only the slot
                                        /// the delegate is built from distinguishes the two lists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_FailedOperations(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_FailedOperations FailedOperations
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_FailedOperations>(failedOperationsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The U1 return attribute reads the result as a single
                                        /// byte, with nonzero meaning true. Without it, default
                                        /// bool marshaling expects a 4-byte value and could pick up
                                        /// stray upper bytes from the return register.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsEnabled(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_IsEnabled IsEnabled
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_IsEnabled>(isEnabledPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Marshaled as one byte for the same reason as
                                        /// Func_IsEnabled.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsRunning(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_IsRunning IsRunning
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_IsRunning>(isRunningPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Receiver-only, with no return value, like Clear and
                                        /// Process.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Load(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Load Load
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Load>(loadPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// nativeOperationUid crosses as a temporary UTF-8 buffer.
                                        /// The Added and Attempted notifications below use the same
                                        /// delegate shape.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_NativeOperationOrphaned(SyncPushPushQueue__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string nativeOperationUid);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_NativeOperationOrphaned NativeOperationOrphaned
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_NativeOperationOrphaned>(nativeOperationOrphanedPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Identical signature to Func_NativeOperationOrphaned;
                                        /// only the slot it is built from selects the native
                                        /// function.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_NativePushQueueOperationAdded(SyncPushPushQueue__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string nativeOperationUid);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_NativePushQueueOperationAdded NativePushQueueOperationAdded
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_NativePushQueueOperationAdded>(nativePushQueueOperationAddedPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Identical signature to the two notifications above.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_NativePushQueueOperationAttempted(SyncPushPushQueue__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string nativeOperationUid);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_NativePushQueueOperationAttempted NativePushQueueOperationAttempted
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_NativePushQueueOperationAttempted>(nativePushQueueOperationAttemptedPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a 32-bit signed count for the queue passed as
                                        /// thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_OperationCount(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_OperationCount OperationCount
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_OperationCount>(operationCountPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Receiver-only, with no return value; the delegate
                                        /// returns as soon as the native function does.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Process(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Process Process
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_Process>(processPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns OperationUid__Internal by value for the queue
                                        /// passed as thiz; no marshaling attribute is applied to
                                        /// the result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OperationUid__Internal Func_ProcessingOperation(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_ProcessingOperation ProcessingOperation
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_ProcessingOperation>(processingOperationPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Receiver-only, with no return value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_ReapplyChanges(SyncPushPushQueue__Internal thiz);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_ReapplyChanges ReapplyChanges
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_ReapplyChanges>(reapplyChangesPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Takes the operation as a
                                        /// SyncPushOperationsBasePushOperation__Internal after the
                                        /// receiver; no marshaling attribute is applied to either
                                        /// argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_RetryFailedOperation(SyncPushPushQueue__Internal thiz, SyncPushOperationsBasePushOperation__Internal operation);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_RetryFailedOperation RetryFailedOperation
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_RetryFailedOperation>(retryFailedOperationPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Same argument list as Func_RetryFailedOperation, which
                                        /// is why the two slots' order must be kept.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_RollbackAndRemoveFailedOperation(SyncPushPushQueue__Internal thiz, SyncPushOperationsBasePushOperation__Internal operation);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_RollbackAndRemoveFailedOperation RollbackAndRemoveFailedOperation
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueVTable.Func_RollbackAndRemoveFailedOperation>(rollbackAndRemoveFailedOperationPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Two slots: typePtr at offset 0 and
                                    /// incrementProjectVersionPtr at IntPtr.Size, giving 16 bytes
                                    /// in a 64-bit process.
                                    /// </summary>
                                    internal struct PushQueueClientHooksVTable
                                    {
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Second slot; inserting a field ahead of it would make
                                        /// IncrementProjectVersion wrap the wrong pointer.
                                        /// </summary>
                                        private System.IntPtr incrementProjectVersionPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueClientHooksVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueClientHooksVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The receiver is SyncPushPushQueueClientHooks__Internal
                                        /// rather than the queue. amount crosses as a 32-bit signed
                                        /// int, and the managed side does not check it, so a value
                                        /// such as -1 is passed through unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_IncrementProjectVersion(SyncPushPushQueueClientHooks__Internal thiz, int amount);
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueClientHooksVTable.Func_IncrementProjectVersion IncrementProjectVersion
                                        {
                                            get
                                            {
                                                // Throws ArgumentNullException when
                                                // incrementProjectVersionPtr is zero.
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueClientHooksVTable.Func_IncrementProjectVersion>(incrementProjectVersionPtr);
                                            }
                                        }
                                    }
                                    internal partial struct PushQueueEventVTable
                                    {
                                        /// <summary>
                                        /// Backs the Type property below.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Backs the PushQueueEvent property below.
                                        /// </summary>
                                        private System.IntPtr pushQueueEventPtr;
                                        /// <summary>
                                        /// Two slots, typePtr then instancePtr, so 2 × IntPtr.Size
                                        /// bytes (16 in a 64-bit process). It is embedded by value
                                        /// in the disabled field, so these pointers sit inline in
                                        /// the parent table.
                                        /// </summary>
                                        internal struct DisabledVTable
                                        {
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            /// <summary>
                                            /// Takes no receiver and returns a raw IntPtr.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.DisabledVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    // Converts typePtr on each read and throws
                                                    // ArgumentNullException when that slot is zero.
                                                    return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.DisabledVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Takes no receiver and returns
                                            /// SyncPushPushQueueEventDisabled__Internal by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncPushPushQueueEventDisabled__Internal Func_Instance();
                                            public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.DisabledVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    // Built from instancePtr, the second slot of this
                                                    // nested table.
                                                    return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.DisabledVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// The nested tables are value-type fields, so each places
                                        /// its pointers inline at its position rather than holding
                                        /// a pointer to a separate table; disabled alone adds 2 ×
                                        /// IntPtr.Size bytes. The order of these fields fixes where
                                        /// each event's slots sit relative to one another, so
                                        /// reordering them shifts every later event's table.
                                        /// </summary>
                                        public DisabledVTable disabled;
                                        public EnabledVTable enabled;
                                        public OperationAddedVTable operationAdded;
                                        public OperationCompleteVTable operationComplete;
                                        public OperationErrorVTable operationError;
                                        public OperationFailedVTable operationFailed;
                                        public ProcessingStoppedVTable processingStopped;
                                        public RetryingOperationVTable retryingOperation;
                                        public RolledBackOperationVTable rolledBackOperation;
                                        /// <summary>
                                        /// Converts typePtr from this table, not the nested tables'
                                        /// own typePtr fields, which have their own Type
                                        /// properties.
                                        /// </summary>
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Converts pushQueueEventPtr on every read.
                                        /// </summary>
                                        public o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.Func_PushQueueEvent PushQueueEvent
                                        {
                                            get
                                            {
                                                // Throws ArgumentNullException if pushQueueEventPtr
                                                // holds IntPtr.Zero, like every getter in this file.
                                                return Marshal.GetDelegateForFunctionPointer<o.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.Func_PushQueueEvent>(pushQueueEventPtr);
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
