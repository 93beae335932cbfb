/*
 * Exposes native function tables for a reports service as typed managed delegates, so C# code can
 * call functions that live behind raw pointers. ReportsServiceImplVTable holds four pointer-sized
 * slots in a fixed order and turns each one into a Cdecl delegate when its property is read. The
 * delegate types cover building the service, starting report creation or lookup, and fetching type
 * info. The nested Success table does the same for a successful result object: construction,
 * copying, reading the response, equality, hashing and string conversion. Handles move between
 * these calls as the __Internal structs, so the handle returned by the service constructor is the
 * thiz that the create and get callbacks later take.
 */
using System;
using System.Reactive;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Collections.Immutable;

namespace CodeGen
{
using global::System.Runtime.InteropServices;
using global::System;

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
                        internal partial struct ReportsNamespace
                        {
                            /// <summary>
                            /// Sequential layout keeps the fields in declaration order, so each one
                            /// sits at the offset the native table uses for that slot. Every field
                            /// is one pointer wide, so on a 64-bit process the slots land at
                            /// offsets 0, 8, 16 and 24, and at 0, 4, 8 and 12 on 32-bit.
                            /// Reordering, inserting or removing a field shifts every later slot,
                            /// and the wrappers below would then call the wrong native function.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal struct ReportsServiceImplVTable
                            {
                                /// <summary>
                                /// Slot at offset zero: the function that returns the service's
                                /// type-info pointer. It is read only through the Type property.
                                /// </summary>
                                private System.IntPtr typePtr;
                                /// <summary>
                                /// Second slot: the function that builds a service instance from
                                /// project, API environment and network handles. It is read only
                                /// through the ReportsServiceImpl property.
                                /// </summary>
                                private System.IntPtr reportsServiceImplPtr;
                                /// <summary>
                                /// Third slot: the entry point that starts report creation for a
                                /// given service handle. It is read only through
                                /// CreateReportCallback.
                                /// </summary>
                                private System.IntPtr createReportCallbackPtr;
                                /// <summary>
                                /// Fourth slot: the entry point that looks up a report by its
                                /// identifier. It is read only through GetReportCallback.
                                /// </summary>
                                private System.IntPtr getReportCallbackPtr;

                                /// <summary>
                                /// Each read calls Marshal.GetDelegateForFunctionPointer again and
                                /// wraps the slot in a new delegate, so callers that invoke it
                                /// often can keep the result. If the slot is zero, that call throws
                                /// ArgumentNullException instead of returning a delegate. The
                                /// delegate takes no arguments and returns a TypeInfo pointer as an
                                /// IntPtr, which it does not interpret.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceImplVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceImplVTable.Func_Type>(this.typePtr);

                                /// <summary>
                                /// Invoking this delegate with project-context, API-environment and
                                /// network handles returns a service handle. That handle is what
                                /// CreateReportCallback and GetReportCallback take as their first
                                /// argument, so the service must be built before either of them is
                                /// called.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceImplVTable.Func_ReportsServiceImpl ReportsServiceImpl => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceImplVTable.Func_ReportsServiceImpl>(this.reportsServiceImplPtr);

                                /// <summary>
                                /// The delegate returns void. The outcome of report creation comes
                                /// back through the completion handle rather than as a return
                                /// value, so callers must supply a completion and wait for it to be
                                /// invoked. The body handle carries the request data across to the
                                /// native side unchanged.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceImplVTable.Func_CreateReportCallback CreateReportCallback => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceImplVTable.Func_CreateReportCallback>(this.createReportCallbackPtr);

                                /// <summary>
                                /// The report identifier is marshalled as a null-terminated UTF-8
                                /// string that exists only for the length of the call, and a null
                                /// string is passed as a null pointer. As with creation, the result
                                /// comes back only through the completion handle.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceImplVTable.Func_GetReportCallback GetReportCallback => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceImplVTable.Func_GetReportCallback>(this.getReportCallbackPtr);
                                /// <returns>void</returns>
                                /// <param name="thiz">void*</param>
                                /// <param name="body">struct ReportsReportsServiceCreateReportBody*</param>
                                /// <param name="completion">struct KotlinFunction1*</param>
                                [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal unsafe delegate void Func_CreateReportCallback(global::CodeGen.ReportsReportsServiceImpl__Internal thiz, global::CodeGen.ReportsReportsServiceCreateReportBody__Internal body, global::CodeGen.KotlinFunction1__Internal completion);
                                /// <returns>void</returns>
                                /// <param name="thiz">void*</param>
                                /// <param name="reportUid">const char*</param>
                                /// <param name="completion">struct KotlinFunction1*</param>
                                [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal unsafe delegate void Func_GetReportCallback(global::CodeGen.ReportsReportsServiceImpl__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string reportUid, global::CodeGen.KotlinFunction1__Internal completion);
                                /// <returns>struct ReportsReportsServiceImpl*</returns>
                                /// <param name="projectContext">struct ProjectContext*</param>
                                /// <param name="apiEnvironment">struct NetworkForgeAPIEnvironment*</param>
                                /// <param name="network">struct NetworkNetwork*</param>
                                [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal unsafe delegate global::CodeGen.ReportsReportsServiceImpl__Internal Func_ReportsServiceImpl(global::CodeGen.ProjectContext__Internal projectContext, global::CodeGen.NetworkForgeAPIEnvironment__Internal apiEnvironment, global::CodeGen.NetworkNetwork__Internal network);
                                /// <returns>const TypeInfo*</returns>
                                [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal unsafe delegate global::System.IntPtr Func_Type();
                            }

                            internal partial struct ReportsServiceVTable
                            {
                                /// <returns>void</returns>
                                /// <param name="thiz">void*</param>
                                /// <param name="body">struct ReportsReportsServiceCreateReportBody*</param>
                                /// <param name="completion">struct KotlinFunction1*</param>
                                [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal unsafe delegate void Func_CreateReportCallback(global::CodeGen.ReportsReportsService__Internal thiz, global::CodeGen.ReportsReportsServiceCreateReportBody__Internal body, global::CodeGen.KotlinFunction1__Internal completion);
                                /// <returns>void</returns>
                                /// <param name="thiz">void*</param>
                                /// <param name="reportUid">const char*</param>
                                /// <param name="completion">struct KotlinFunction1*</param>
                                [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal unsafe delegate void Func_GetReportCallback(global::CodeGen.ReportsReportsService__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string reportUid, global::CodeGen.KotlinFunction1__Internal completion);
                                /// <returns>const TypeInfo*</returns>
                                [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal unsafe delegate global::System.IntPtr Func_Type();
                                internal partial struct ResultVTable
                                {
                                    /// <returns>struct ReportsReportsServiceResult*</returns>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.ReportsReportsServiceResult__Internal Func_Result();
                                    /// <returns>const TypeInfo*</returns>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::System.IntPtr Func_Type();
                                    internal partial struct SuccessVTable
                                    {
                                        /// <summary>
                                        /// Wraps the Success table's type slot in the same way as
                                        /// the service table's Type: a new delegate on each read,
                                        /// returning an untyped TypeInfo pointer.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Success takes only a response handle and no thiz. It
                                        /// builds a new success-result handle from that response,
                                        /// and that handle is then the thiz for Get_Response, Copy,
                                        /// KotlinEquals, KotlinHashCode and KotlinToString.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Success Success => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Success>(this.successPtr);

                                        /// <summary>
                                        /// Get_Response takes a success-result handle and returns
                                        /// the response handle held inside it. This gives callers
                                        /// the response without copying it across the boundary.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Get_Response Get_Response => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Get_Response>(this.get_ResponsePtr);

                                        /// <summary>
                                        /// Copy takes an existing success handle together with a
                                        /// response handle and returns a success handle. Callers
                                        /// should use the returned handle rather than assume the
                                        /// one passed in was changed.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Copy>(this.copyPtr);

                                        /// <summary>
                                        /// The Kotlin prefix on this property and the two that
                                        /// follow keeps them from hiding object.Equals, GetHashCode
                                        /// and ToString, which every struct inherits. Func_Equals
                                        /// marshals its bool as a single byte (U1) so that only one
                                        /// byte of the native result is read, not the four-byte
                                        /// BOOL that .NET assumes by default. The other argument is
                                        /// a general object handle, not only another success
                                        /// handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_Equals>(this.equalsPtr);

                                        /// <summary>
                                        /// Returns the native hash as a 32-bit int, matching the
                                        /// int32_t in the signature. It is not tied to the
                                        /// GetHashCode of the managed wrapper struct.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_HashCode>(this.hashCodePtr);

                                        /// <summary>
                                        /// Returns a raw pointer to a native string object rather
                                        /// than a .NET string. The caller has to convert it through
                                        /// some other native call before the text can be used.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable.ResultVTable.SuccessVTable.Func_ToString>(this.toStringPtr);
                                        /// <returns>struct ReportsReportsServiceResultSuccess*</returns>
                                        /// <param name="thiz">void*</param>
                                        /// <param name="response">struct ReportsReportsServiceResponse*</param>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ReportsReportsServiceResultSuccess__Internal Func_Copy(global::CodeGen.ReportsReportsServiceResultSuccess__Internal thiz, global::CodeGen.ReportsReportsServiceResponse__Internal response);
                                        /// <returns>bool</returns>
                                        /// <param name="thiz">void*</param>
                                        /// <param name="other">struct KotlinAny*</param>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(global::CodeGen.ReportsReportsServiceResultSuccess__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                        /// <returns>struct ReportsReportsServiceResponse*</returns>
                                        /// <param name="thiz">void*</param>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ReportsReportsServiceResponse__Internal Func_Get_Response(global::CodeGen.ReportsReportsServiceResultSuccess__Internal thiz);
                                        /// <returns>int32_t</returns>
                                        /// <param name="thiz">void*</param>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(global::CodeGen.ReportsReportsServiceResultSuccess__Internal thiz);
                                        /// <returns>struct ReportsReportsServiceResultSuccess*</returns>
                                        /// <param name="response">struct ReportsReportsServiceResponse*</param>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ReportsReportsServiceResultSuccess__Internal Func_Success(global::CodeGen.ReportsReportsServiceResponse__Internal response);
                                        /// <returns>KotlinString*</returns>
                                        /// <param name="thiz">void*</param>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_ToString(global::CodeGen.ReportsReportsServiceResultSuccess__Internal thiz);
                                        /// <returns>const TypeInfo*</returns>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Type();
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
