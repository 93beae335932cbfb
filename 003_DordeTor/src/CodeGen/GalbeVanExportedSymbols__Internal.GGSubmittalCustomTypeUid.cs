/*
 * Gives managed code typed access to the GGSubmittalCustomTypeUid function table. The struct holds
 * eight native function addresses in a fixed order, and each property converts one address into a
 * cdecl delegate when read. A caller reads the table, picks an entry such as Copy, and invokes it
 * with a GGSubmittalCustomTypeUid__Internal value and its arguments. Marshalling of strings and of
 * the one-byte bool is declared on the delegate types.
 */
using System;
using System.Runtime.CompilerServices;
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
                            /// <summary>
                            /// Field order is the binary contract. With sequential layout the
                            /// eighth slot, toStringPtr, sits at 7 × 8 = 56 bytes on 64-bit, and
                            /// any change to the order or count shifts every slot after it.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal struct GGSubmittalCustomTypeUidVTable
                            {
                                /// <summary>
                                /// Address of the type query, which takes no arguments. Its result
                                /// is a raw pointer that is left uninterpreted here.
                                /// </summary>
                                private nint typePtr;

                                private nint gGSubmittalCustomTypeUidPtr;

                                private nint gGSubmittalCustomTypeUid_Ptr;

                                private nint get_UidStringPtr;

                                private nint copyPtr;

                                private nint equalsPtr;

                                private nint hashCodePtr;

                                private nint toStringPtr;

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalCustomTypeUid__Internal Func_GGSubmittalCustomTypeUid();

                                /// <summary>
                                /// Same result type as the no-argument version, but built from a
                                /// UTF-8 string. The underscore only keeps the two delegate type
                                /// names distinct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalCustomTypeUid__Internal Func_GGSubmittalCustomTypeUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalCustomTypeUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(GGSubmittalCustomTypeUid__Internal thiz);

                                /// <summary>
                                /// Takes the existing value as thiz plus a string and returns a
                                /// GGSubmittalCustomTypeUid__Internal. The string is marshalled as
                                /// UTF-8 for the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalCustomTypeUid__Internal Func_Copy(GGSubmittalCustomTypeUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalCustomTypeUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalCustomTypeUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Returns a 32-bit hash computed by the native function.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGSubmittalCustomTypeUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(GGSubmittalCustomTypeUid__Internal thiz);

                                /// <summary>
                                /// Each access wraps the pointer again, so a caller making many
                                /// calls can keep the delegate. A zero pointer makes the wrapping
                                /// call throw ArgumentNullException.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_GGSubmittalCustomTypeUid GGSubmittalCustomTypeUid => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalCustomTypeUid>(gGSubmittalCustomTypeUidPtr);

                                public Func_GGSubmittalCustomTypeUid_ GGSubmittalCustomTypeUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalCustomTypeUid_>(gGSubmittalCustomTypeUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
