/*
 * Gives managed code callable access to native functions for a download task and its run-state
 * hierarchy: a run state has complete, ready and running tables, a completed state has error, skip
 * and success tables, and an error has dependency-error and task-error tables. Each table is a
 * struct of private IntPtr slots, and every property reads one slot and wraps it with
 * Marshal.GetDelegateForFunctionPointer in a Cdecl delegate type declared next to it. Calling a
 * native function takes two steps: read the property to get a delegate, then invoke it. Functions
 * that act on an instance take that instance as an explicit first argument named thiz, while Type,
 * Get and the functions named after their own type take no receiver. Nothing here assigns the
 * slots, so a table is only usable once its memory has been filled from outside.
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
                                    internal partial struct DownloadTaskVTable
                                    {
                                        internal partial struct ScheduleNamespace
                                        {
                                            /// <summary>
                                            /// Wraps the getPtr address in the Func_Get delegate
                                            /// declared below. Invoking the result calls a native
                                            /// function that takes no arguments and returns a
                                            /// SyncProjectDownloadTask__Internal handle by value,
                                            /// so no existing task is needed to call it.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleNamespace.Func_Get Get
                                            {
                                                // The getter stores nothing, so every read goes back
                                                // through the marshaller with whatever address
                                                // getPtr holds at that moment.
                                                get
                                                {
                                                    // Marshal.GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException when the address is
                                                    // IntPtr.Zero. Reading Get on a table that was never
                                                    // filled therefore fails here, at the property read,
                                                    // and not later when the delegate is invoked.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleNamespace.Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Cdecl must match the convention the native function
                                            /// was built with. On 32-bit x86, where several
                                            /// conventions exist, a mismatch leaves the stack
                                            /// unbalanced after the call. On x64 and ARM64 there is
                                            /// a single convention, so the attribute matters mainly
                                            /// for 32-bit processes.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal partial struct ScheduleActivitiesNamespace
                                        {
                                            /// <summary>
                                            /// Address of the native getter behind the Get property
                                            /// below. It is private and no code here assigns it, so
                                            /// its value comes from whatever memory this struct is
                                            /// read from.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Same shape as the schedule entry above. Each entry
                                            /// declares its own Func_Get, and delegate types are
                                            /// distinct even when their signatures match, so this
                                            /// entry's delegate cannot be passed where another
                                            /// entry's Func_Get is expected.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleActivitiesNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // If getPtr is zero the getter throws. Otherwise the
                                                    // marshaller builds a delegate that calls into
                                                    // native code with the Cdecl convention declared on
                                                    // Func_Get.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleActivitiesNamespace.Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes no parameters and returns the task handle
                                            /// struct by value. A caller reading this entry needs
                                            /// no receiver object.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal partial struct ScheduleDependenciesNamespace
                                        {
                                            /// <summary>
                                            /// Native address for the dependency-schedule getter. A
                                            /// single IntPtr per entry keeps the struct blittable,
                                            /// so its bytes can be copied straight from native
                                            /// memory with no conversion.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Turns getPtr into this entry's own Func_Get. Calling
                                            /// it returns a fresh SyncProjectDownloadTask__Internal
                                            /// value with no arguments required.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleDependenciesNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // A zero getPtr makes this call throw
                                                    // ArgumentNullException. Any non-zero value is taken
                                                    // as a valid Cdecl function entry point without
                                                    // further checks.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleDependenciesNamespace.Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Identical signature to the other Func_Get delegates
                                            /// in this table. It is a separate type so that each
                                            /// entry stays tied to its own pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal partial struct ScheduleActivityCodesNamespace
                                        {
                                            /// <summary>
                                            /// Holds the native entry point that the Get property
                                            /// of this activity-codes entry wraps.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Reading this property does not call native code.
                                            /// Only invoking the returned delegate does, so the
                                            /// property can be read and stored ahead of use.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleActivityCodesNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // The generic form of GetDelegateForFunctionPointer
                                                    // fixes the delegate type at compile time. No cast
                                                    // is needed, and a wrong type argument would not
                                                    // compile.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleActivityCodesNamespace.Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the handle struct by value, so the
                                            /// marshaller copies its fields from the native return
                                            /// value into a new managed struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal partial struct ModelSyncStatusNamespace
                                        {
                                            /// <summary>
                                            /// Native address for the model-sync-status getter. Its
                                            /// position in the struct matters only if the struct is
                                            /// read from a block whose layout places it there.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Same single-pointer-and-getter pattern. Invoking the
                                            /// delegate yields a download task handle and takes
                                            /// nothing in.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ModelSyncStatusNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // Each read re-marshals getPtr. Callers that call
                                                    // the native function in a loop can hold on to one
                                                    // delegate instance instead of reading the property
                                                    // each time.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ModelSyncStatusNamespace.Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The Cdecl attribute applies to calls through this
                                            /// delegate type. Other entries carry their own copy of
                                            /// the attribute on their own delegate types.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal partial struct ModelVersionNamespace
                                        {
                                            /// <summary>
                                            /// Entry point for the model-version getter, read by
                                            /// the property below and by nothing else here.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// The returned delegate takes no arguments. The result
                                            /// type is the same handle struct that every entry in
                                            /// this table returns.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ModelVersionNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // Passing IntPtr.Zero throws. Passing an address
                                                    // that is not a function with this exact signature
                                                    // is not detected here and would fail only when the
                                                    // delegate is invoked.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ModelVersionNamespace.Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Declared inside ModelVersionNamespace, so its full
                                            /// name differs from every other Func_Get even though
                                            /// the signature is the same.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal partial struct ModelLineageNamespace
                                        {
                                            /// <summary>
                                            /// Address behind the model-lineage getter. Like the
                                            /// other getPtr fields, it is private and only read.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Exposes this entry's native getter as a typed
                                            /// delegate, following the same steps as the entries
                                            /// above it.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ModelLineageNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // Wraps getPtr in the ModelLineageNamespace.Func_Get
                                                    // type. Cdecl convention and by-value return both
                                                    // come from that delegate's declaration.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ModelLineageNamespace.Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// No receiver parameter: the native function produces
                                            /// a download task handle without being given one.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal partial struct ViewableCleanupNamespace
                                        {
                                            /// <summary>
                                            /// Native address for the viewable-cleanup getter.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Invoking the returned delegate calls native code, so
                                            /// any failure in that code happens during the invoke,
                                            /// not while reading this property.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ViewableCleanupNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // Same marshalling step as the other entries, keyed
                                                    // to ViewableCleanupNamespace.Func_Get.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ViewableCleanupNamespace.Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Parameterless, Cdecl, returns the handle struct by
                                            /// value.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal partial struct ViewableCleanupTemporaryNamespace
                                        {
                                            /// <summary>
                                            /// Native address for the temporary viewable-cleanup
                                            /// getter, kept apart from the viewable-cleanup entry
                                            /// above.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Last getter entry in this table. It follows the same
                                            /// pattern, so a new entry would need a private getPtr,
                                            /// a Get property and its own Func_Get delegate.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ViewableCleanupTemporaryNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // Throws on a zero pointer. Otherwise it builds a
                                                    // delegate over the address with no further checks.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ViewableCleanupTemporaryNamespace.Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same signature as every other Func_Get here. The
                                            /// separate type keeps the entry's delegate distinct.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Instance function: the task handle goes in as thiz, the
                                        /// receiver on the native side, and a
                                        /// SyncBuildBESyncService__Internal handle comes back by
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.SyncBuildBESyncService__Internal Func_Get_RalnonoServiceOwner(global::CodeGen.SyncProjectDownloadTask__Internal thiz);

										/// <summary>
										/// Takes the task as thiz and a native set handle as
										/// services. MarshalAs U1 on the return reads one byte, so
										/// 0 becomes false and any other value true. Default bool
										/// marshalling would read a 4-byte Win32 BOOL and could
										/// pick up bytes the native side never set.
										/// </summary>
										[UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_IsRunByServices(global::CodeGen.SyncProjectDownloadTask__Internal thiz, global::CodeGen.KotlinCollectionsSet__Internal services);

										/// <summary>
										/// Takes no receiver, so it can be called without any
										/// download task. Its result stays a raw IntPtr, which the
										/// marshaller passes through untouched.
										/// </summary>
										[UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Type();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct DownloadTaskRunStateVTable
                                    {
                                        /// <summary>
                                        /// First pointer slot of the run-state table. Sequential
                                        /// layout keeps fields in declaration order, so moving or
                                        /// inserting a field shifts every later slot, and the
                                        /// getters would then call the wrong native function.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Read only by the DownloadTaskRunState property. The
                                        /// three IntPtr slots declared together here take 24 bytes
                                        /// on a 64-bit process (8 each) and 12 on a 32-bit one.
                                        /// </summary>
                                        private global::System.IntPtr downloadTaskRunStatePtr;

                                        /// <summary>
                                        /// Read by the KotlinToString property. It sits just before
                                        /// the embedded complete table in declaration order.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// Embedded by value, not as a pointer: the whole complete
                                        /// table, including its own nested error, skip and success
                                        /// tables, is laid out inline. Its full size therefore adds
                                        /// to this struct, and any change inside it moves ready and
                                        /// running.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable complete;
                                        /// <summary>
                                        /// Follows complete in declaration order, so where it sits
                                        /// depends on the full inline size of the complete table
                                        /// and everything nested in it.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.ReadyVTable ready;
                                        /// <summary>
                                        /// Last embedded table in this declaration. Its position
                                        /// depends on the sizes of both complete and ready.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.RunningVTable running;
                                        /// <summary>
                                        /// Wraps typePtr in this table's Func_Type delegate. The
                                        /// run-state level has its own Type, separate from the Type
                                        /// of each nested table.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                // Throws ArgumentNullException if typePtr is zero,
                                                // for example when the struct was
                                                // default-initialised and never filled.
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the slot named after the run-state type itself.
                                        /// The Func_DownloadTaskRunState delegate type fixes its
                                        /// signature.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.Func_DownloadTaskRunState DownloadTaskRunState
                                        {
                                            get
                                            {
                                                // Builds the delegate from downloadTaskRunStatePtr
                                                // at each read. Nothing is stored between reads.
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.Func_DownloadTaskRunState>(downloadTaskRunStatePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps this property apart from
                                        /// object.ToString, which every struct inherits. A property
                                        /// named ToString would hide that method.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                // Wraps toStringPtr. Invoking the result runs the
                                                // native function, not the managed ToString of this
                                                // struct.
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.Func_ToString>(toStringPtr);
                                            }
                                        }

                                        internal partial struct CompleteVTable
                                        {
                                            /// <summary>
                                            /// The complete level repeats the outer pattern one
                                            /// step down: a type slot, a slot named after the
                                            /// level, then inline tables for each kind of
                                            /// completion.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            /// <summary>
                                            /// Native address behind the Complete property,
                                            /// declared right after typePtr.
                                            /// </summary>
                                            private global::System.IntPtr completePtr;

                                            /// <summary>
                                            /// Inline table for the error outcome. Its size
                                            /// includes both the dependency-error and task-error
                                            /// tables nested inside it, so skip starts only after
                                            /// all of them.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable error;
                                            /// <summary>
                                            /// Inline table for the skip outcome. It sits after the
                                            /// full error table in declaration order.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.SkipVTable skip;
                                            /// <summary>
                                            /// Inline table for the success outcome, last of the
                                            /// three embedded tables in this declaration.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.SuccessVTable success;
                                            /// <summary>
                                            /// Returns the complete level's own Func_Type over its
                                            /// own typePtr, not the outer table's.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    // Reads this struct's typePtr field, so the outer
                                                    // run-state table and this nested table can hold
                                                    // different addresses under the same field name.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps completePtr in Func_Complete. Reading the
                                            /// property does not run native code.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.Func_Complete Complete
                                            {
                                                get
                                                {
                                                    // A zero completePtr throws here. Any other value is
                                                    // wrapped as given.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.Func_Complete>(completePtr);
                                                }
                                            }

                                            internal partial struct ErrorVTable
                                            {
                                                /// <summary>
                                                /// The error level also follows the outer pattern:
                                                /// type slot, named slot, an IsFatal getter, then the
                                                /// two specific error tables inline.
                                                /// </summary>
                                                private global::System.IntPtr typePtr;

                                                /// <summary>
                                                /// Native address behind the Error property below.
                                                /// </summary>
                                                private global::System.IntPtr errorPtr;

                                                /// <summary>
                                                /// The error level has its own IsFatal slot, separate
                                                /// from the ones in the dependency-error and
                                                /// task-error tables, so each level is called through
                                                /// its own pointer.
                                                /// </summary>
                                                private global::System.IntPtr get_IsFatalPtr;

                                                /// <summary>
                                                /// Inline dependency-error table. Its ten pointer
                                                /// slots take 80 bytes on a 64-bit process, so
                                                /// taskError begins at least that far past the start
                                                /// of this field.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable dependencyError;
                                                /// <summary>
                                                /// Inline task-error table, placed after the whole
                                                /// dependency-error table in declaration order.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.TaskErrorVTable taskError;
                                                /// <summary>
                                                /// Type getter for the error level, built from this
                                                /// struct's own typePtr.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.Func_Type Type
                                                {
                                                    get
                                                    {
                                                        // Throws on a zero typePtr. Otherwise it returns a
                                                        // delegate typed as ErrorVTable.Func_Type.
                                                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.Func_Type>(typePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Wraps errorPtr in the Func_Error delegate.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.Func_Error Error
                                                {
                                                    get
                                                    {
                                                        // Each read wraps errorPtr again. Keep the returned
                                                        // delegate to avoid repeating the marshalling step.
                                                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.Func_Error>(errorPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Exposes get_IsFatalPtr as the error level's
                                                /// Func_Get_IsFatal delegate.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.Func_Get_IsFatal Get_IsFatal
                                                {
                                                    get
                                                    {
                                                        // A zero get_IsFatalPtr throws at this read.
                                                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.Func_Get_IsFatal>(get_IsFatalPtr);
                                                    }
                                                }

                                                internal partial struct DependencyErrorVTable
                                                {
                                                    /// <summary>
                                                    /// The dependency-error table has ten pointer slots,
                                                    /// in this order: type, constructor-named slot, two
                                                    /// property getters, two component slots, then copy,
                                                    /// equals, hash code and toString.
                                                    /// </summary>
                                                    private global::System.IntPtr typePtr;

                                                    /// <summary>
                                                    /// Native address behind DependencyError, whose
                                                    /// delegate builds a new dependency error from a
                                                    /// dependency and a flag.
                                                    /// </summary>
                                                    private global::System.IntPtr dependencyErrorPtr;

                                                    /// <summary>
                                                    /// Native address behind Get_Dependency, which
                                                    /// returns the dependency task handle of a given
                                                    /// error.
                                                    /// </summary>
                                                    private global::System.IntPtr get_DependencyPtr;

                                                    /// <summary>
                                                    /// Native address behind this table's Get_IsFatal,
                                                    /// separate from the error level's own slot.
                                                    /// </summary>
                                                    private global::System.IntPtr get_IsFatalPtr;

                                                    /// <summary>
                                                    /// component1 and component2 keep their places in the
                                                    /// layout. Even though no getter here reads them,
                                                    /// removing them would shift copyPtr and every slot
                                                    /// after it by one pointer.
                                                    /// </summary>
                                                    private global::System.IntPtr component1;

                                                    /// <summary>
                                                    /// Second component slot. The five slots after it sit
                                                    /// at fixed distances from here, one pointer size
                                                    /// apart.
                                                    /// </summary>
                                                    private global::System.IntPtr component2;

                                                    /// <summary>
                                                    /// Native address behind Copy.
                                                    /// </summary>
                                                    private global::System.IntPtr copyPtr;

                                                    /// <summary>
                                                    /// Native address behind KotlinEquals.
                                                    /// </summary>
                                                    private global::System.IntPtr equalsPtr;

                                                    /// <summary>
                                                    /// Native address behind KotlinHashCode.
                                                    /// </summary>
                                                    private global::System.IntPtr hashCodePtr;

                                                    /// <summary>
                                                    /// Last slot of the table: with ten IntPtr fields it
                                                    /// sits 72 bytes after typePtr on a 64-bit process,
                                                    /// and 36 on a 32-bit one.
                                                    /// </summary>
                                                    private global::System.IntPtr toStringPtr;

                                                    /// <summary>
                                                    /// Type getter for the dependency-error level. Its
                                                    /// delegate takes no receiver.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Type Type
                                                    {
                                                        get
                                                        {
                                                            // Throws on a zero typePtr. Otherwise it wraps the
                                                            // address as this table's Func_Type.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Type>(typePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Returns the delegate that makes a new
                                                    /// dependency-error handle from a task handle and a
                                                    /// fatal flag, with no existing error needed.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_DependencyError DependencyError
                                                    {
                                                        get
                                                        {
                                                            // Wraps dependencyErrorPtr. The delegate's
                                                            // signature, including the one-byte bool, comes from
                                                            // Func_DependencyError below.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_DependencyError>(dependencyErrorPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Returns the delegate that reads the dependency out
                                                    /// of an error passed as thiz.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Get_Dependency Get_Dependency
                                                    {
                                                        get
                                                        {
                                                            // Built from get_DependencyPtr at each read.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Get_Dependency>(get_DependencyPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Returns the delegate that reads the fatal flag of
                                                    /// an error passed as thiz, with the result
                                                    /// marshalled as one byte.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Get_IsFatal Get_IsFatal
                                                    {
                                                        get
                                                        {
                                                            // Wraps get_IsFatalPtr in this table's own
                                                            // Func_Get_IsFatal, not the error level's delegate
                                                            // of the same name.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Get_IsFatal>(get_IsFatalPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Returns the delegate that takes an existing error
                                                    /// plus a dependency and a flag and gives back a new
                                                    /// error handle.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Copy Copy
                                                    {
                                                        get
                                                        {
                                                            // Wraps copyPtr. A zero slot throws here.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Copy>(copyPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// The Kotlin prefix keeps this property apart from
                                                    /// object.Equals, which every struct inherits.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Equals KotlinEquals
                                                    {
                                                        get
                                                        {
                                                            // Wraps equalsPtr. The resulting delegate compares
                                                            // on the native side, not by the managed struct's
                                                            // own Equals.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_Equals>(equalsPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// The Kotlin prefix keeps this property apart from
                                                    /// object.GetHashCode.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_HashCode KotlinHashCode
                                                    {
                                                        get
                                                        {
                                                            // Wraps hashCodePtr. The native hash comes back as a
                                                            // plain 32-bit int.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_HashCode>(hashCodePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// The Kotlin prefix avoids hiding the ToString
                                                    /// method inherited from object.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_ToString KotlinToString
                                                    {
                                                        get
                                                        {
                                                            // Wraps toStringPtr. The delegate's IntPtr result is
                                                            // passed back without conversion.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.DependencyErrorVTable.Func_ToString>(toStringPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Takes the existing error as thiz together with a
                                                    /// dependency and an isFatal flag, and returns a new
                                                    /// dependency-error handle. U1 on isFatal sends the
                                                    /// bool as a single byte: true as 1, false as 0.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal unsafe delegate global::CodeGen.SyncProjectDownloadTaskRunStateCompleteErrorDependencyError__Internal Func_Copy(global::CodeGen.SyncProjectDownloadTaskRunStateCompleteErrorDependencyError__Internal thiz, global::CodeGen.SyncProjectDownloadTask__Internal dependency, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isFatal);

                                                    /// <summary>
                                                    /// Same two values as Func_Copy but no receiver, so
                                                    /// it can create a dependency-error handle when none
                                                    /// exists yet.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal unsafe delegate global::CodeGen.SyncProjectDownloadTaskRunStateCompleteErrorDependencyError__Internal Func_DependencyError(global::CodeGen.SyncProjectDownloadTask__Internal dependency, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isFatal);

                                                    /// <summary>
                                                    /// other is typed as KotlinAny__Internal, so any
                                                    /// native object handle can be passed for comparison.
                                                    /// The one-byte return reads 0 as false and any other
                                                    /// value as true.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                                    internal unsafe delegate bool Func_Equals(global::CodeGen.SyncProjectDownloadTaskRunStateCompleteErrorDependencyError__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                                    /// <summary>
                                                    /// Returns the dependency task of thiz as a
                                                    /// SyncProjectDownloadTask__Internal handle by value.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get_Dependency(global::CodeGen.SyncProjectDownloadTaskRunStateCompleteErrorDependencyError__Internal thiz);

                                                    /// <summary>
                                                    /// U1 return marshalling reads the flag as a single
                                                    /// byte. Without it, the default 4-byte BOOL read
                                                    /// could include bytes the native side never set.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                                    internal unsafe delegate bool Func_Get_IsFatal(global::CodeGen.SyncProjectDownloadTaskRunStateCompleteErrorDependencyError__Internal thiz);

                                                    /// <summary>
                                                    /// int is blittable, so the native 32-bit hash
                                                    /// crosses the boundary with no conversion.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal unsafe delegate int Func_HashCode(global::CodeGen.SyncProjectDownloadTaskRunStateCompleteErrorDependencyError__Internal thiz);

                                                    /// <summary>
                                                    /// Returning IntPtr instead of string keeps the
                                                    /// marshaller from converting the native text and
                                                    /// from freeing its memory. The caller decides how to
                                                    /// read it and what happens to it afterwards.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal unsafe delegate global::System.IntPtr Func_ToString(global::CodeGen.SyncProjectDownloadTaskRunStateCompleteErrorDependencyError__Internal thiz);

                                                    /// <summary>
                                                    /// Takes nothing and returns a raw pointer. It is the
                                                    /// dependency-error counterpart of the Type delegates
                                                    /// at the other levels.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal unsafe delegate global::System.IntPtr Func_Type();
                                                }

                                                internal partial struct TaskErrorVTable
                                                {
                                                    /// <summary>
                                                    /// The task-error table has the same ten-slot shape
                                                    /// as the dependency-error table, with get_ErrorPtr
                                                    /// in the place where the other has
                                                    /// get_DependencyPtr.
                                                    /// </summary>
                                                    private global::System.IntPtr typePtr;

                                                    /// <summary>
                                                    /// Native address behind TaskError, the second slot,
                                                    /// just as dependencyErrorPtr is second in its own
                                                    /// table.
                                                    /// </summary>
                                                    private global::System.IntPtr taskErrorPtr;

                                                    /// <summary>
                                                    /// Native address behind Get_Error. It takes the
                                                    /// third slot, so the two error tables line up slot
                                                    /// for slot.
                                                    /// </summary>
                                                    private global::System.IntPtr get_ErrorPtr;

                                                    /// <summary>
                                                    /// Native address behind this table's Get_IsFatal,
                                                    /// separate from the slots with the same name in the
                                                    /// error and dependency-error tables.
                                                    /// </summary>
                                                    private global::System.IntPtr get_IsFatalPtr;

                                                    /// <summary>
                                                    /// Keeps its slot in the layout like the matching
                                                    /// field in the dependency-error table. Removing it
                                                    /// would move copyPtr and every later slot.
                                                    /// </summary>
                                                    private global::System.IntPtr component1;

                                                    /// <summary>
                                                    /// Second component slot. copyPtr sits one pointer
                                                    /// size after it.
                                                    /// </summary>
                                                    private global::System.IntPtr component2;

                                                    /// <summary>
                                                    /// Copy slot. No property in this table reads it.
                                                    /// </summary>
                                                    private global::System.IntPtr copyPtr;

                                                    /// <summary>
                                                    /// Equals slot, read by no property in this table.
                                                    /// </summary>
                                                    private global::System.IntPtr equalsPtr;

                                                    /// <summary>
                                                    /// Hash code slot, read by no property in this table.
                                                    /// </summary>
                                                    private global::System.IntPtr hashCodePtr;

                                                    /// <summary>
                                                    /// Last of the ten slots, 72 bytes after typePtr on a
                                                    /// 64-bit process.
                                                    /// </summary>
                                                    private global::System.IntPtr toStringPtr;

                                                    /// <summary>
                                                    /// Type getter for the task-error level, built from
                                                    /// this table's own typePtr.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.TaskErrorVTable.Func_Type Type
                                                    {
                                                        get
                                                        {
                                                            // Throws on a zero typePtr. Otherwise it returns a
                                                            // delegate typed as TaskErrorVTable.Func_Type.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.TaskErrorVTable.Func_Type>(typePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Wraps taskErrorPtr in the Func_TaskError delegate
                                                    /// for this level.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.TaskErrorVTable.Func_TaskError TaskError
                                                    {
                                                        get
                                                        {
                                                            // Each read builds the delegate again from
                                                            // taskErrorPtr.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.TaskErrorVTable.Func_TaskError>(taskErrorPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Wraps get_ErrorPtr so the error held by a task
                                                    /// error can be read through native code.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.TaskErrorVTable.Func_Get_Error Get_Error
                                                    {
                                                        get
                                                        {
                                                            // A zero get_ErrorPtr throws ArgumentNullException
                                                            // at this read, before any native call.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.TaskErrorVTable.Func_Get_Error>(get_ErrorPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Wraps this table's get_IsFatalPtr in its own
                                                    /// Func_Get_IsFatal type, separate from the
                                                    /// dependency-error and error levels.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.TaskErrorVTable.Func_Get_IsFatal Get_IsFatal
                                                    {
                                                        get
                                                        {
                                                            // Last property of the file. Like every getter
                                                            // above, it stores nothing and re-marshals its slot
                                                            // on each read.
                                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskRunStateVTable.CompleteVTable.ErrorVTable.TaskErrorVTable.Func_Get_IsFatal>(get_IsFatalPtr);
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
    }
}
