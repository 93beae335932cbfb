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
                                        /// Ten IntPtr fields in sequential order, so each slot sits
                                        /// at its index times IntPtr.Size; for example, equalsPtr,
                                        /// at index 7, sits at offset 56 on a 64-bit process.
                                        /// </summary>
                                        internal struct StatusVTable
                                        {
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Slot 1. It points to the function that builds a
                                            /// model from an issue uid and a status string.
                                            /// </summary>
                                            private IntPtr statusPtr;
                                            private IntPtr get_StatusPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// component1 and component2 fill slots 4 and 5.
                                            /// Without them copyPtr would move from index 6 to
                                            /// index 4, and Copy would wrap the wrong native
                                            /// function.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            /// <summary>
                                            /// Slot 9, the last one. Adding a field after it does
                                            /// not move any existing slot; adding one earlier moves
                                            /// every slot that follows it.
                                            /// </summary>
                                            private IntPtr toStringPtr;

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    // Each read creates a new delegate, and the call
                                                    // throws ArgumentNullException if typePtr is
                                                    // IntPtr.Zero.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// No arguments; the raw pointer it returns is not
                                            /// interpreted here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            public Func_Status Status
                                            {
                                                get
                                                {
                                                    // Wraps statusPtr. The function behind it creates a
                                                    // model value rather than reading one.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Status>(statusPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// LPUTF8Str makes the marshaler pass the managed
                                            /// string as a null-terminated UTF-8 copy that lasts
                                            /// for the call and is released afterwards. A character
                                            /// such as é becomes the two bytes C3 A9, and a null
                                            /// string is passed as a null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelStatus__Internal Func_Status(GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string status);

                                            public Func_Get_Status Get_Status
                                            {
                                                get
                                                {
                                                    // Wraps get_StatusPtr. The same IntPtr.Zero rule
                                                    // applies as for every other getter in this struct.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The status goes in as a string but comes out as
                                            /// IntPtr. The marshaler therefore does not decode or
                                            /// free the returned text, and the caller must read it
                                            /// from the pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Status(ModelsIssuesGGIssueUpdateModelStatus__Internal thiz);

                                            public Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    // Wraps get_UidPtr in slot 3.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the issue uid stored alongside the status.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelStatus__Internal thiz);

                                            public Func_Copy Copy
                                            {
                                                get
                                                {
                                                    // Wraps copyPtr, at offset 48 on a 64-bit process.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The status argument is marshaled the same way as in
                                            /// Func_Status: a temporary UTF-8 copy that lives only
                                            /// for the call. The receiver and the issue uid come
                                            /// first.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelStatus__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelStatus__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string status);

                                            public Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    // A property named Equals would hide object.Equals;
                                                    // KotlinEquals avoids that.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// U1 reads one byte, where zero is false and any other
                                            /// value is true, instead of the default four-byte
                                            /// bool. Because other is KotlinAny__Internal, any
                                            /// object can be passed in for comparison.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelStatus__Internal thiz, KotlinAny__Internal other);

                                            public Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    // Wraps hashCodePtr. The result comes from native
                                                    // code and is unrelated to this struct's inherited
                                                    // GetHashCode.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native function must return a 32-bit int.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelStatus__Internal thiz);

                                            public Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    // Wraps toStringPtr in the last slot.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Like Func_Get_Status, this returns a bare pointer,
                                            /// so no string conversion or freeing happens here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelStatus__Internal thiz);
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
