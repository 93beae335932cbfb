/*
 * Exposes the native functions of the location uid as typed delegates built from stored function
 * pointers. Each private nint holds one address, and the public property beside it converts that
 * address into its Cdecl delegate on every read. Calls on an existing uid take the handle struct
 * by value as thiz. The creation entries hand back a fresh handle, and the text results come back
 * as raw pointers.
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
                            /// All eight fields are pointer-sized and laid out sequentially in
                            /// declaration order. hashCodePtr therefore lands at offset 48 in a
                            /// 64-bit process and at 24 in a 32-bit one, where each slot is four
                            /// bytes.
                            /// </summary>
                            internal unsafe struct GGLocationUidVTable {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_Type();
                                /// <summary>
                                /// The Type delegate takes nothing and returns a raw pointer rather
                                /// than a handle struct.
                                /// </summary>
                                private nint typePtr;
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGLocationUid__Internal Func_GGLocationUid();
                                /// <summary>
                                /// Pointer to the parameterless creation function, whose result is
                                /// a new handle returned by value.
                                /// </summary>
                                private nint gGLocationUidPtr;
                                public Func_GGLocationUid GGLocationUid => Marshal.GetDelegateForFunctionPointer<Func_GGLocationUid>(gGLocationUidPtr);
                                /// <summary>
                                /// The string is marshalled as null-terminated UTF-8, and a null
                                /// string is passed as a null pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGLocationUid__Internal Func_GGLocationUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGLocationUid);
                                private nint gGLocationUid_Ptr;
                                public Func_GGLocationUid_ GGLocationUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGLocationUid_>(gGLocationUid_Ptr);
                                /// <summary>
                                /// The uid text is returned as an IntPtr, so no managed string is
                                /// created by this call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_Get_UidString(GGLocationUid__Internal thiz);
                                private nint get_UidStringPtr;
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGLocationUid__Internal Func_Copy(GGLocationUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGLocationUid);
                                private nint copyPtr;
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGLocationUid__Internal thiz, KotlinAny__Internal other);
                                private nint equalsPtr;
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGLocationUid__Internal thiz);
                                /// <summary>
                                /// A zero here makes KotlinHashCode throw ArgumentNullException
                                /// when read, before native code runs.
                                /// </summary>
                                private nint hashCodePtr;
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_ToString(GGLocationUid__Internal thiz);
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
