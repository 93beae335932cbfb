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
                                        internal partial struct LocationUidVTable
                                        {
                                            /// <summary>
                                            /// Each read of Copy builds a new managed delegate
                                            /// around the native function pointer in copyPtr. A
                                            /// caller that invokes it in a loop can keep the
                                            /// returned delegate rather than reading the property
                                            /// each time.
                                            /// </summary>
                                            public Func_Copy Copy
                                            {
                                                get
                                                {
                                                    // Marshal.GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException when copyPtr is IntPtr.Zero,
                                                    // so copyPtr must hold a real function address
                                                    // before this getter runs.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// With Cdecl the caller removes the arguments from the
                                            /// stack, so this signature must match the native
                                            /// function exactly. The receiver comes first, then the
                                            /// issue uid, then the location uid, and the result is
                                            /// a model value of the same type, returned by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelLocationUid__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelLocationUid__Internal thiz, GGIssueUid__Internal uid, GGLocationUid__Internal locationUid);

                                            /// <summary>
                                            /// A property named Equals would hide the Equals that
                                            /// every struct inherits from object; the Kotlin prefix
                                            /// avoids that. It wraps equalsPtr the same way Copy
                                            /// wraps copyPtr.
                                            /// </summary>
                                            public Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// U1 makes the marshaler read the native result as one
                                            /// byte, zero as false and any other value as true.
                                            /// Default bool marshaling reads four bytes, so a
                                            /// one-byte native result would also pick up three
                                            /// bytes that the callee never set.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelLocationUid__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Wraps hashCodePtr. The value comes from the native
                                            /// side and has no link to the GetHashCode that this
                                            /// struct inherits.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native function must return a 32-bit int; the
                                            /// value is passed through unchanged.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelLocationUid__Internal thiz);

                                            /// <summary>
                                            /// Takes no receiver and returns a bare pointer, which
                                            /// the marshaler passes through without reading what it
                                            /// points to.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Takes a model value by value and returns only its
                                            /// location uid.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGLocationUid__Internal Func_Get_LocationUid(ModelsIssuesGGIssueUpdateModelLocationUid__Internal thiz);

                                            /// <summary>
                                            /// Same receiver as Func_Get_LocationUid, but it
                                            /// returns the issue uid.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelLocationUid__Internal thiz);

                                            /// <summary>
                                            /// Unlike Func_Copy, this takes no receiver. It builds
                                            /// a new model value from just the issue uid and the
                                            /// location uid, in that argument order.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelLocationUid__Internal Func_LocationUid(GGIssueUid__Internal uid, GGLocationUid__Internal locationUid);

                                            public Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    // Wraps toStringPtr. As with the other getters, an
                                                    // IntPtr.Zero slot makes this throw rather than
                                                    // return null.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The return type is IntPtr rather than string, so the
                                            /// marshaler neither decodes the text nor frees its
                                            /// memory. The caller must turn the pointer into text
                                            /// itself.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelLocationUid__Internal thiz);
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
