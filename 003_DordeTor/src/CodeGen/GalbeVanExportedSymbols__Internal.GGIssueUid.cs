/*
 * Maps the native entry points of the issue uid onto managed delegates. A nint field stores each
 * function's address, and a property wraps it in the matching Cdecl delegate when read. Instance
 * calls pass the uid handle by value as thiz, and the creation calls return a new handle by value.
 * Delegates are rebuilt on every property read.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Immutable;
using System.Reactive.Subjects;
using LowerType = System.IntPtr;
using VTableStruct = CodeGen.GalbeVanExportedSymbols__Internal;
namespace CodeGen {
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            /// <summary>
                            /// Eight pointer fields in declaration order. With the default
                            /// sequential layout in a 64-bit process, gGIssueUidPtr sits at offset
                            /// 8 and copyPtr at 32, so this order has to match the memory the
                            /// struct is read from.
                            /// </summary>
                            internal unsafe struct GGIssueUidVTable {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_Type();
                                private nint typePtr;
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGIssueUid__Internal Func_GGIssueUid();
                                private nint gGIssueUidPtr;
                                public Func_GGIssueUid GGIssueUid => Marshal.GetDelegateForFunctionPointer<Func_GGIssueUid>(gGIssueUidPtr);
                                /// <summary>
                                /// The text argument goes out as UTF-8 with a trailing null byte,
                                /// so "ab" takes three bytes on the native side.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGIssueUid__Internal Func_GGIssueUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGIssueUid);
                                private nint gGIssueUid_Ptr;
                                public Func_GGIssueUid_ GGIssueUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGIssueUid_>(gGIssueUid_Ptr);
                                /// <summary>
                                /// Returns the uid text as a native pointer, which the caller
                                /// converts before use.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_Get_UidString(GGIssueUid__Internal thiz);
                                private nint get_UidStringPtr;
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                /// <summary>
                                /// Copy takes thiz by value plus the replacement text and returns a
                                /// separate handle struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGIssueUid__Internal Func_Copy(GGIssueUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGIssueUid);
                                private nint copyPtr;
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                /// <summary>
                                /// Cdecl means the caller clears the arguments from the stack, the
                                /// same as for every delegate in this table.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGIssueUid__Internal thiz, KotlinAny__Internal other);
                                private nint equalsPtr;
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                /// <summary>
                                /// The hash arrives as a plain 32-bit int, which needs no
                                /// marshalling conversion.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGIssueUid__Internal thiz);
                                private nint hashCodePtr;
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_ToString(GGIssueUid__Internal thiz);
                                /// <summary>
                                /// If toStringPtr is zero, reading KotlinToString throws
                                /// ArgumentNullException before any native call is made.
                                /// </summary>
                                private nint toStringPtr;
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
