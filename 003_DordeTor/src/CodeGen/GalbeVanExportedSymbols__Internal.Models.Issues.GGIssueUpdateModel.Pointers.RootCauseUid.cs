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
                                        /// Holds ten IntPtr fields and nothing else, because the
                                        /// nested delegate types are types, not fields. Struct
                                        /// fields default to sequential layout, so field n sits at
                                        /// offset n * IntPtr.Size. On a 64-bit process the struct
                                        /// is 80 bytes and copyPtr, the seventh field, sits at
                                        /// offset 6 * 8 = 48.
                                        /// </summary>
                                        internal struct RootCauseUidVTable
                                        {
                                            /// <summary>
                                            /// Offset 0. It is read only through the Type property,
                                            /// which calls a function that takes no arguments.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Second slot, at offset 8 on a 64-bit process. It
                                            /// points to the function that builds a model from an
                                            /// issue uid and a root cause uid.
                                            /// </summary>
                                            private IntPtr rootCauseUidPtr;
                                            private IntPtr get_RootCauseUidPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// component1 and component2 hold the fifth and sixth
                                            /// slots. Removing or reordering them would move
                                            /// copyPtr and every later field by IntPtr.Size each,
                                            /// so the remaining properties would wrap the wrong
                                            /// addresses.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// From here on, the order copy, equals, hash code,
                                            /// to-string is the same as in the other update-model
                                            /// tables in this namespace.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    // Creates a new delegate on every read and throws
                                                    // ArgumentNullException if typePtr is IntPtr.Zero.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a raw pointer; nothing here interprets it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Wraps rootCauseUidPtr, the slot for the function
                                            /// that creates a model value rather than reading from
                                            /// one.
                                            /// </summary>
                                            public Func_RootCauseUid RootCauseUid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_RootCauseUid>(rootCauseUidPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Has no receiver argument: the issue uid and the root
                                            /// cause uid go in, in that order, and a new model
                                            /// value comes back by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelRootCauseUid__Internal Func_RootCauseUid(GGIssueUid__Internal uid, GGRootCauseUid__Internal rootCauseUid);

                                            public Func_Get_RootCauseUid Get_RootCauseUid
                                            {
                                                get
                                                {
                                                    // Each read calls
                                                    // Marshal.GetDelegateForFunctionPointer again, so
                                                    // two reads give two separate delegate objects over
                                                    // the same native address.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_RootCauseUid>(get_RootCauseUidPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes the model by value and returns its root cause
                                            /// uid; this is the reading counterpart of
                                            /// Func_RootCauseUid's second argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGRootCauseUid__Internal Func_Get_RootCauseUid(ModelsIssuesGGIssueUpdateModelRootCauseUid__Internal thiz);

                                            public Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    // Wraps get_UidPtr, the fourth slot (offset 24 on a
                                                    // 64-bit process).
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the issue uid that the model carries
                                            /// alongside its root cause uid.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelRootCauseUid__Internal thiz);

                                            /// <summary>
                                            /// Wraps copyPtr. Passing the receiver's own uid and
                                            /// root cause uid back in asks for a value with the
                                            /// same contents.
                                            /// </summary>
                                            public Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The argument order is receiver, issue uid, root
                                            /// cause uid. Swapping the last two would not compile,
                                            /// because they have different struct types.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelRootCauseUid__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelRootCauseUid__Internal thiz, GGIssueUid__Internal uid, GGRootCauseUid__Internal rootCauseUid);

                                            /// <summary>
                                            /// A property named Equals would hide the inherited
                                            /// object.Equals; the prefix keeps the two apart.
                                            /// </summary>
                                            public Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// U1 reads a one-byte native result, where zero is
                                            /// false and anything else is true. The parameter other
                                            /// is KotlinAny__Internal, so the comparison can be
                                            /// made against any object, not only against another
                                            /// root cause update.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelRootCauseUid__Internal thiz, KotlinAny__Internal other);

                                            public Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    // Wraps hashCodePtr. This value is not the result of
                                                    // this struct's inherited GetHashCode.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native hash arrives as a 32-bit int, unchanged.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelRootCauseUid__Internal thiz);

                                            public Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    // Wraps toStringPtr, the last slot, at offset 9 * 8
                                                    // = 72 on a 64-bit process.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the text as a bare pointer, so the marshaler
                                            /// does not decode or free it. The caller must read the
                                            /// text from the pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelRootCauseUid__Internal thiz);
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
