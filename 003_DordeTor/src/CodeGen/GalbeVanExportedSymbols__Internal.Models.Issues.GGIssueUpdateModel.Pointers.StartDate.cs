/*
* This file is generated.
*/
using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;

#pragma warning disable CS0108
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct IssuesNamespace
                                {
                                    internal partial struct GGIssueUpdateModelVTable
                                    {
                                        /// <summary>
                                        /// Made of ten IntPtr slots, so it is 80 bytes on a 64-bit
                                        /// process and 40 on a 32-bit one. Each field's position in
                                        /// the declaration fixes which native function it must
                                        /// point at.
                                        /// </summary>
                                        internal struct StartDateVTable
                                        {
                                            /// <summary>
                                            /// Slot 0. It feeds the Type property, whose delegate
                                            /// takes no arguments.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Slot 1, at offset 8 on a 64-bit process. It points
                                            /// to the function that builds a model from an issue
                                            /// uid and a start date.
                                            /// </summary>
                                            private IntPtr startDatePtr;
                                            private IntPtr get_StartDatePtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// Together with component2, this holds slots 4 and 5.
                                            /// Deleting either one would shift copyPtr down from
                                            /// offset 48, and every property after it would then
                                            /// wrap the wrong function.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// Slots 6 to 9 follow the same copy, equals, hash
                                            /// code, to-string order used by the other update-model
                                            /// tables here.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    // Throws ArgumentNullException if typePtr is
                                                    // IntPtr.Zero; otherwise each read returns a new
                                                    // delegate.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a raw pointer that nothing here interprets.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Wraps startDatePtr. The function behind it creates a
                                            /// model value rather than reading one.
                                            /// </summary>
                                            public Func_StartDate StartDate
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_StartDate>(startDatePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// No receiver: the issue uid comes first and the start
                                            /// date second, and the DatetimeRelativeDate__Internal
                                            /// is passed by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelStartDate__Internal Func_StartDate(GGIssueUid__Internal uid, DatetimeRelativeDate__Internal startDate);

                                            public Func_Get_StartDate Get_StartDate
                                            {
                                                get
                                                {
                                                    // Each read builds a new delegate over
                                                    // get_StartDatePtr, so callers that call it
                                                    // repeatedly can cache the delegate.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_StartDate>(get_StartDatePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes the model by value and returns its start date,
                                            /// also by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeRelativeDate__Internal Func_Get_StartDate(ModelsIssuesGGIssueUpdateModelStartDate__Internal thiz);

                                            public Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    // Wraps get_UidPtr in slot 3, at offset 3 * 8 = 24
                                                    // on a 64-bit process.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the issue uid stored in the model beside the
                                            /// start date.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelStartDate__Internal thiz);

                                            /// <summary>
                                            /// Wraps copyPtr. The function takes both new values
                                            /// explicitly, so a caller that wants to change only
                                            /// the date must first read the uid, for example
                                            /// through Get_Uid, and pass it back.
                                            /// </summary>
                                            public Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The arguments must stay in the order receiver, issue
                                            /// uid, start date to match the native function; all
                                            /// three and the result are passed by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelStartDate__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelStartDate__Internal thiz, GGIssueUid__Internal uid, DatetimeRelativeDate__Internal startDate);

                                            /// <summary>
                                            /// The Kotlin prefix stops this property from hiding
                                            /// the Equals inherited from object.
                                            /// </summary>
                                            public Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// U1 marshals the result as one byte, where 0 is false
                                            /// and any nonzero value is true. The parameter other
                                            /// accepts any KotlinAny__Internal, so the native side
                                            /// decides how to handle other types.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelStartDate__Internal thiz, KotlinAny__Internal other);

                                            public Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    // Wraps hashCodePtr. The number comes from native
                                                    // code and is not tied to the inherited GetHashCode.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native function must return a 32-bit int.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelStartDate__Internal thiz);

                                            public Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    // Wraps toStringPtr, the last slot, at offset 72 on
                                                    // a 64-bit process.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returned as IntPtr, so the marshaler neither reads
                                            /// nor frees the text. Turning it into a string is the
                                            /// caller's job.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelStartDate__Internal thiz);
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
#pragma warning restore CS0108
