/*
 * Gives managed code typed access to native push-queue event functions through five nested pointer
 * tables, one for each event variant: Enabled, OperationAdded, OperationComplete, OperationError
 * and OperationFailed. Each table is a run of pointer-sized fields, and each public property turns
 * one of those addresses into a callable delegate by calling Marshal.GetDelegateForFunctionPointer
 * on every read. The nested delegate types fix the Cdecl signatures, the argument order and the
 * marshalling of bool and string values. Per-instance functions take the event handle as thiz,
 * while factory functions build a new handle from field values. The tables hold no state beyond
 * their pointers, and the code here only reads those fields.
 */
using System;
using DordeTor;
using System.Runtime.InteropServices;
using CodeGen;
#pragma warning disable CS1591, CS0108, CS0169, CS0108

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct SyncNamespace {
                                internal partial struct PushNamespace {
                                    internal partial struct PushQueueEventVTable {
                                        /// <summary>
                                        /// Two-slot table for the Enabled event: a type accessor
                                        /// and a parameterless factory. A C# struct lays out its
                                        /// fields sequentially by default, so typePtr sits at
                                        /// offset 0 and instancePtr one pointer width later (8
                                        /// bytes in a 64-bit process, 4 in a 32-bit one). Swapping
                                        /// the two declarations would make Type call the instance
                                        /// function and Instance call the type function.
                                        /// </summary>
                                        internal struct EnabledVTable {

                                            /// <summary>
                                            /// Raw address of the type accessor. Nothing here
                                            /// checks it, so a zero value shows up only when the
                                            /// Type getter is read.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Builds a new delegate wrapper on every read and
                                            /// caches nothing, so a caller that invokes the
                                            /// function in a loop can keep the returned delegate.
                                            /// Marshal.GetDelegateForFunctionPointer throws if it
                                            /// is handed a zero pointer.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.EnabledVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.EnabledVTable.Func_Type>(typePtr);

                                            /// <summary>
                                            /// Second slot of the Enabled table, reached only
                                            /// through Instance.
                                            /// </summary>
                                            private System.IntPtr instancePtr;
                                            /// <summary>
                                            /// Instance takes no arguments and returns a
                                            /// SyncPushPushQueueEventEnabled__Internal by value.
                                            /// The other variants differ: their factories need a
                                            /// uid, an error or strings to build the event.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.EnabledVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.EnabledVTable.Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// The calling convention declared here must match the
                                            /// one the native function was compiled with; on
                                            /// platforms where conventions differ, a mismatch
                                            /// corrupts the call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.SyncPushPushQueueEventEnabled__Internal Func_Instance();
                                            /// <summary>
                                            /// Returns a bare IntPtr rather than a marshalled
                                            /// object, so the caller decides how to read the
                                            /// returned address.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Table for the OperationAdded event, which carries one
                                        /// value, a uid. It has eight slots in this order: type,
                                        /// factory, uid getter, component1, copy, equals, hashCode,
                                        /// toString. That gives a size of 64 bytes in a 64-bit
                                        /// process, and each slot's offset is its position times
                                        /// the pointer width.
                                        /// </summary>
                                        internal struct OperationAddedVTable {

                                            /// <summary>
                                            /// Plays the same role as the type slot in the other
                                            /// tables, but each table declares its own Func_Type,
                                            /// so the delegates are distinct types even though
                                            /// their shapes match.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Like every getter in these tables, it wraps the
                                            /// stored address fresh on each access and does not
                                            /// validate the address first.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_Type>(typePtr);

                                            /// <summary>
                                            /// Factory slot: it builds an OperationAdded event from
                                            /// a uid alone.
                                            /// </summary>
                                            private System.IntPtr operationAddedPtr;
                                            /// <summary>
                                            /// The OperationUid__Internal passed here is the same
                                            /// type that Get_Uid returns and that Copy accepts, so
                                            /// one uid value can pass through all three calls.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_OperationAdded OperationAdded => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_OperationAdded>(operationAddedPtr);

                                            /// <summary>
                                            /// Address of the uid accessor, stored at the third
                                            /// slot (16 bytes in a 64-bit process).
                                            /// </summary>
                                            private System.IntPtr get_UidPtr;
                                            /// <summary>
                                            /// Takes the event as thiz and returns its uid by
                                            /// value.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_Get_Uid>(get_UidPtr);

                                            /// <summary>
                                            /// component1 has no typed accessor but still takes up
                                            /// one pointer slot. Removing it would move copyPtr and
                                            /// every later field down by one pointer width, so Copy
                                            /// would call the function meant for KotlinEquals.
                                            /// </summary>
                                            private System.IntPtr component1;

                                            /// <summary>
                                            /// Copy slot, at the fifth position (offset 32 in a
                                            /// 64-bit process) because component1 sits in front of
                                            /// it.
                                            /// </summary>
                                            private System.IntPtr copyPtr;
                                            /// <summary>
                                            /// Copy takes the existing event and a replacement uid
                                            /// and returns a new event. thiz is passed by value, so
                                            /// the signature gives no way to write through it.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_Copy>(copyPtr);

                                            /// <summary>
                                            /// Equality slot; it follows copyPtr directly.
                                            /// </summary>
                                            private System.IntPtr equalsPtr;
                                            /// <summary>
                                            /// Exposed as KotlinEquals, not Equals, so it does not
                                            /// hide the Equals, GetHashCode and ToString every
                                            /// struct inherits; KotlinHashCode and KotlinToString
                                            /// below follow the same pattern.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_Equals>(equalsPtr);

                                            /// <summary>
                                            /// Hash slot, the seventh pointer in this table.
                                            /// </summary>
                                            private System.IntPtr hashCodePtr;
                                            /// <summary>
                                            /// Returns a 32-bit int computed by the native side for
                                            /// the event passed as thiz.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_HashCode>(hashCodePtr);

                                            /// <summary>
                                            /// Last slot of the table; anything declared after it
                                            /// would extend the struct and sit past this table's
                                            /// final pointer.
                                            /// </summary>
                                            private System.IntPtr toStringPtr;
                                            /// <summary>
                                            /// The text comes back as a raw pointer, not a managed
                                            /// string, so reading it, and releasing it if that is
                                            /// required, falls to the caller.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationAddedVTable.Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// After thiz come the new field values, in the same
                                            /// order as the factory's arguments; here that is just
                                            /// the uid.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.SyncPushPushQueueEventOperationAdded__Internal Func_Copy(CodeGen.SyncPushPushQueueEventOperationAdded__Internal thiz, CodeGen.OperationUid__Internal uid);
                                            /// <summary>
                                            /// MarshalAs U1 makes the return value a single byte.
                                            /// Without it, the default bool marshalling reads four
                                            /// bytes, and stray bits in the upper three bytes could
                                            /// turn a native false into a managed true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(CodeGen.SyncPushPushQueueEventOperationAdded__Internal thiz, CodeGen.KotlinAny__Internal other);
                                            /// <summary>
                                            /// Per-instance function: the event handle goes first
                                            /// as thiz, the same as in every per-instance delegate
                                            /// of this struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.OperationUid__Internal Func_Get_Uid(CodeGen.SyncPushPushQueueEventOperationAdded__Internal thiz);
                                            /// <summary>
                                            /// int is 32 bits on every platform, unlike the IntPtr
                                            /// results, which change width with the process.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(CodeGen.SyncPushPushQueueEventOperationAdded__Internal thiz);
                                            /// <summary>
                                            /// Unlike Copy, the factory needs no thiz, because it
                                            /// creates an event rather than deriving one.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.SyncPushPushQueueEventOperationAdded__Internal Func_OperationAdded(CodeGen.OperationUid__Internal uid);
                                            /// <summary>
                                            /// Takes the event as thiz and returns an address, not
                                            /// a marshalled string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(CodeGen.SyncPushPushQueueEventOperationAdded__Internal thiz);
                                            /// <summary>
                                            /// Parameterless, with the same shape as the type
                                            /// delegates in the sibling tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Table for the OperationComplete event, with the same
                                        /// eight-slot shape as the OperationAdded table and
                                        /// operationCompletePtr in the factory position. Each
                                        /// struct's offsets depend only on its own declarations, so
                                        /// a change to one table never shifts another.
                                        /// </summary>
                                        internal struct OperationCompleteVTable {

                                            /// <summary>
                                            /// Type slot at offset 0.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Resolves to this table's own Func_Type, not the
                                            /// OperationAdded one.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_Type>(typePtr);

                                            /// <summary>
                                            /// Factory slot for OperationComplete; like
                                            /// OperationAdded, it needs only a uid.
                                            /// </summary>
                                            private System.IntPtr operationCompletePtr;
                                            /// <summary>
                                            /// Invoking OperationComplete(uid) returns a new
                                            /// SyncPushPushQueueEventOperationComplete__Internal
                                            /// holding that uid.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_OperationComplete OperationComplete => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_OperationComplete>(operationCompletePtr);

                                            /// <summary>
                                            /// Uid accessor at the third slot.
                                            /// </summary>
                                            private System.IntPtr get_UidPtr;
                                            /// <summary>
                                            /// Reads the uid back out of a completed-operation
                                            /// event passed as thiz.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_Get_Uid>(get_UidPtr);

                                            /// <summary>
                                            /// Slot with no accessor between Get_Uid and Copy. With
                                            /// it in place, copyPtr lands at the fifth pointer
                                            /// offset (32 bytes in a 64-bit process).
                                            /// </summary>
                                            private System.IntPtr component1;

                                            /// <summary>
                                            /// Copy slot.
                                            /// </summary>
                                            private System.IntPtr copyPtr;
                                            /// <summary>
                                            /// Takes the existing event and a new uid and returns a
                                            /// separate event value.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_Copy>(copyPtr);

                                            /// <summary>
                                            /// Equality slot.
                                            /// </summary>
                                            private System.IntPtr equalsPtr;
                                            /// <summary>
                                            /// The native side decides what makes two events equal.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_Equals>(equalsPtr);

                                            /// <summary>
                                            /// Hash slot.
                                            /// </summary>
                                            private System.IntPtr hashCodePtr;
                                            /// <summary>
                                            /// Gives the native hash for the event.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_HashCode>(hashCodePtr);

                                            /// <summary>
                                            /// String-conversion slot, the final field of this
                                            /// table.
                                            /// </summary>
                                            private System.IntPtr toStringPtr;
                                            /// <summary>
                                            /// Returns an address that the caller must interpret.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationCompleteVTable.Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// Typed on
                                            /// SyncPushPushQueueEventOperationComplete__Internal,
                                            /// so passing a handle from another table's event type
                                            /// to this delegate is a compile error.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.SyncPushPushQueueEventOperationComplete__Internal Func_Copy(CodeGen.SyncPushPushQueueEventOperationComplete__Internal thiz, CodeGen.OperationUid__Internal uid);
                                            /// <summary>
                                            /// other is typed as KotlinAny__Internal, so the
                                            /// comparison accepts any handle of that type, not only
                                            /// OperationComplete events; the single-byte bool
                                            /// return applies here as well.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(CodeGen.SyncPushPushQueueEventOperationComplete__Internal thiz, CodeGen.KotlinAny__Internal other);
                                            /// <summary>
                                            /// Per-instance uid read.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.OperationUid__Internal Func_Get_Uid(CodeGen.SyncPushPushQueueEventOperationComplete__Internal thiz);
                                            /// <summary>
                                            /// 32-bit hash result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(CodeGen.SyncPushPushQueueEventOperationComplete__Internal thiz);
                                            /// <summary>
                                            /// Builds the event from a uid alone.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.SyncPushPushQueueEventOperationComplete__Internal Func_OperationComplete(CodeGen.OperationUid__Internal uid);
                                            /// <summary>
                                            /// Returns the text as a raw pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(CodeGen.SyncPushPushQueueEventOperationComplete__Internal thiz);
                                            /// <summary>
                                            /// Parameterless type accessor.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Table for the OperationError event, which carries two
                                        /// values, an error and a uid, so it has a getter and a
                                        /// component slot for each. It has ten pointer slots (type,
                                        /// factory, error getter, uid getter, two components, copy,
                                        /// equals, hashCode, toString), 80 bytes in a 64-bit
                                        /// process.
                                        /// </summary>
                                        internal struct OperationErrorVTable {

                                            /// <summary>
                                            /// Type slot at offset 0.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Wraps this table's own Func_Type.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Type>(typePtr);

                                            /// <summary>
                                            /// Factory slot for OperationError.
                                            /// </summary>
                                            private System.IntPtr operationErrorPtr;
                                            /// <summary>
                                            /// The factory takes the error first and the uid
                                            /// second. The two arguments have different types, so
                                            /// swapping them at a call site fails to compile.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_OperationError OperationError => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_OperationError>(operationErrorPtr);

                                            /// <summary>
                                            /// Error accessor, in the third slot and ahead of the
                                            /// uid accessor.
                                            /// </summary>
                                            private System.IntPtr get_ErrorPtr;
                                            /// <summary>
                                            /// Returns the NetworkRequestNetworkError__Internal
                                            /// carried by the event.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Get_Error Get_Error => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Get_Error>(get_ErrorPtr);

                                            /// <summary>
                                            /// Uid accessor, in the fourth slot (offset 24 in a
                                            /// 64-bit process).
                                            /// </summary>
                                            private System.IntPtr get_UidPtr;
                                            /// <summary>
                                            /// Returns the uid of the operation that produced the
                                            /// error.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Get_Uid>(get_UidPtr);

                                            /// <summary>
                                            /// First of two slots with no accessors.
                                            /// </summary>
                                            private System.IntPtr component1;

                                            /// <summary>
                                            /// Together with component1, it keeps copyPtr at the
                                            /// seventh slot, 48 bytes in on a 64-bit process.
                                            /// </summary>
                                            private System.IntPtr component2;

                                            /// <summary>
                                            /// Copy slot.
                                            /// </summary>
                                            private System.IntPtr copyPtr;
                                            /// <summary>
                                            /// Builds a new error event from an existing one plus
                                            /// replacement values.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Copy>(copyPtr);

                                            /// <summary>
                                            /// Equality slot.
                                            /// </summary>
                                            private System.IntPtr equalsPtr;
                                            /// <summary>
                                            /// The comparison runs natively against any
                                            /// KotlinAny__Internal.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_Equals>(equalsPtr);

                                            /// <summary>
                                            /// Hash slot.
                                            /// </summary>
                                            private System.IntPtr hashCodePtr;
                                            /// <summary>
                                            /// Hash computed natively for the error event.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_HashCode>(hashCodePtr);

                                            /// <summary>
                                            /// String-conversion slot, the last field.
                                            /// </summary>
                                            private System.IntPtr toStringPtr;
                                            /// <summary>
                                            /// Returns an address, not managed text.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationErrorVTable.Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// Copy takes thiz, then the error, then the uid: the
                                            /// same error-before-uid order as the factory.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.SyncPushPushQueueEventOperationError__Internal Func_Copy(CodeGen.SyncPushPushQueueEventOperationError__Internal thiz, CodeGen.NetworkRequestNetworkError__Internal error, CodeGen.OperationUid__Internal uid);
                                            /// <summary>
                                            /// Single-byte bool return, as in the other tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(CodeGen.SyncPushPushQueueEventOperationError__Internal thiz, CodeGen.KotlinAny__Internal other);
                                            /// <summary>
                                            /// Returns the error by value for the event passed as
                                            /// thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.NetworkRequestNetworkError__Internal Func_Get_Error(CodeGen.SyncPushPushQueueEventOperationError__Internal thiz);
                                            /// <summary>
                                            /// Returns the uid by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.OperationUid__Internal Func_Get_Uid(CodeGen.SyncPushPushQueueEventOperationError__Internal thiz);
                                            /// <summary>
                                            /// 32-bit hash.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(CodeGen.SyncPushPushQueueEventOperationError__Internal thiz);
                                            /// <summary>
                                            /// Factory: error first, then uid.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate CodeGen.SyncPushPushQueueEventOperationError__Internal Func_OperationError(CodeGen.NetworkRequestNetworkError__Internal error, CodeGen.OperationUid__Internal uid);
                                            /// <summary>
                                            /// Returns the text as a raw pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(CodeGen.SyncPushPushQueueEventOperationError__Internal thiz);
                                            /// <summary>
                                            /// Parameterless type accessor.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        internal partial struct OperationFailedVTable {

                                            /// <summary>
                                            /// First slot of the OperationFailed table. This event
                                            /// carries three values (description, error message and
                                            /// uid), so three component slots sit ahead of copyPtr.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Same on-demand wrapping as in the other tables; the
                                            /// address is not checked before conversion.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Type>(typePtr);

                                            /// <summary>
                                            /// Factory slot for OperationFailed, at the second
                                            /// position.
                                            /// </summary>
                                            private System.IntPtr operationFailedPtr;
                                            /// <summary>
                                            /// Wraps the factory address in a Func_OperationFailed
                                            /// delegate each time it is read.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_OperationFailed OperationFailed => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_OperationFailed>(operationFailedPtr);

                                            /// <summary>
                                            /// Description accessor, in the third slot.
                                            /// </summary>
                                            private System.IntPtr get_DescriptionPtr;
                                            /// <summary>
                                            /// Returns the description for the event handle it is
                                            /// given.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Get_Description>(get_DescriptionPtr);

                                            /// <summary>
                                            /// Error-message accessor, in the fourth slot.
                                            /// </summary>
                                            private System.IntPtr get_ErrorMessagePtr;
                                            /// <summary>
                                            /// Wraps the error-message accessor in its delegate.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Get_ErrorMessage Get_ErrorMessage => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Get_ErrorMessage>(get_ErrorMessagePtr);

                                            /// <summary>
                                            /// Uid accessor, in the fifth slot.
                                            /// </summary>
                                            private System.IntPtr get_UidPtr;
                                            /// <summary>
                                            /// Returns the uid of the failed operation.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Get_Uid>(get_UidPtr);

                                            /// <summary>
                                            /// First of three slots with no accessors.
                                            /// </summary>
                                            private System.IntPtr component1;

                                            /// <summary>
                                            /// Second slot with no accessor; it keeps the slots
                                            /// after it in place.
                                            /// </summary>
                                            private System.IntPtr component2;

                                            /// <summary>
                                            /// Together with the eight fields before it, this puts
                                            /// copyPtr at the ninth slot, 64 bytes in on a 64-bit
                                            /// process.
                                            /// </summary>
                                            private System.IntPtr component3;

                                            /// <summary>
                                            /// Copy slot.
                                            /// </summary>
                                            private System.IntPtr copyPtr;
                                            /// <summary>
                                            /// Copy delegate for this table, typed on the
                                            /// OperationFailed handle.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Copy>(copyPtr);

                                            /// <summary>
                                            /// Equality slot.
                                            /// </summary>
                                            private System.IntPtr equalsPtr;
                                            /// <summary>
                                            /// Native equality for failed-operation events.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_Equals>(equalsPtr);

                                            /// <summary>
                                            /// Hash slot.
                                            /// </summary>
                                            private System.IntPtr hashCodePtr;
                                            /// <summary>
                                            /// Native hash for failed-operation events.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_HashCode>(hashCodePtr);

                                            /// <summary>
                                            /// String-conversion slot, the twelfth and last pointer
                                            /// in this table.
                                            /// </summary>
                                            private System.IntPtr toStringPtr;
                                            /// <summary>
                                            /// Returns text as an address.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.PushQueueEventVTable.OperationFailedVTable.Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// LPUTF8Str makes the marshaller convert each managed
                                            /// string into a null-terminated UTF-8 buffer for the
                                            /// length of the call, and a null string is passed as a
                                            /// null pointer. The argument order is error message,
                                            /// uid, then description, which differs from the getter
                                            /// slot order of description, error message, uid. Both
                                            /// strings have the same type, so swapping them would
                                            /// compile.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.SyncPushPushQueueEventOperationFailed__Internal Func_Copy(CodeGen.SyncPushPushQueueEventOperationFailed__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string errorMessage, CodeGen.OperationUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string description);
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
#pragma warning restore CS1591, CS0108, CS0169, CS0108
