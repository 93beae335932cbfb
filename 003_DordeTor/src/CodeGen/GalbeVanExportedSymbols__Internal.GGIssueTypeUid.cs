/*
 * Describes one table of native function pointers for the issue type uid. Each slot is a private
 * nint paired with a Cdecl delegate type and a property that turns the pointer into a callable
 * delegate when read. Properties build a new delegate on every read and cache nothing. The struct
 * holds only pointers, so its meaning depends on the field order matching the native table it is
 * read from.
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
                            /// Not partial, so all eight nint fields are declared here and, under
                            /// the default sequential layout for C# structs, sit at consecutive
                            /// pointer-sized offsets: in a 64-bit process typePtr is at 0 and
                            /// toStringPtr at 56, 64 bytes in all. Reordering or inserting a field
                            /// shifts every later slot.
                            /// </summary>
                            internal unsafe struct GGIssueTypeUidVTable {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_Type();
                                /// <summary>
                                /// First slot. If it is still zero, reading Type throws
                                /// ArgumentNullException from GetDelegateForFunctionPointer, and
                                /// the same holds for any property whose field is zero.
                                /// </summary>
                                private nint typePtr;
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGIssueTypeUid__Internal Func_GGIssueTypeUid();
                                private nint gGIssueTypeUidPtr;
                                public Func_GGIssueTypeUid GGIssueTypeUid => Marshal.GetDelegateForFunctionPointer<Func_GGIssueTypeUid>(gGIssueTypeUidPtr);
                                /// <summary>
                                /// Overload that takes the uid text as null-terminated UTF-8; the
                                /// underscore only keeps its delegate name distinct from the
                                /// parameterless one.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGIssueTypeUid__Internal Func_GGIssueTypeUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGIssueTypeUid);
                                private nint gGIssueTypeUid_Ptr;
                                public Func_GGIssueTypeUid_ GGIssueTypeUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGIssueTypeUid_>(gGIssueTypeUid_Ptr);
                                /// <summary>
                                /// The result is a native pointer, not a managed string, and the
                                /// caller must convert it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_Get_UidString(GGIssueTypeUid__Internal thiz);
                                private nint get_UidStringPtr;
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGIssueTypeUid__Internal Func_Copy(GGIssueTypeUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGIssueTypeUid);
                                private nint copyPtr;
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGIssueTypeUid__Internal thiz, KotlinAny__Internal other);
                                private nint equalsPtr;
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGIssueTypeUid__Internal thiz);
                                private nint hashCodePtr;
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_ToString(GGIssueTypeUid__Internal thiz);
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
