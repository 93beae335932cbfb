/*
 * Describes the GGSubmittalItemTypeUid function table as a sequential struct of eight native
 * function pointers. Each pointer is paired with a cdecl delegate type and a property that wraps
 * it via Marshal.GetDelegateForFunctionPointer. Reading a property yields a delegate that calls
 * straight into native code, passing GGSubmittalItemTypeUid__Internal values by value and strings
 * as UTF-8. Nothing here validates the pointers, so each slot must hold a valid address before its
 * property is read.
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
                            /// Eight pointer-sized slots give 64 bytes on 64-bit and 32 on 32-bit.
                            /// The native table must match that size and order exactly.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal struct GGSubmittalItemTypeUidVTable
                            {
                                private nint typePtr;

                                private nint gGSubmittalItemTypeUidPtr;

                                /// <summary>
                                /// Entry for the overload that takes the uid string. It must stay
                                /// third to line up with its place in the table.
                                /// </summary>
                                private nint gGSubmittalItemTypeUid_Ptr;

                                private nint get_UidStringPtr;

                                private nint copyPtr;

                                private nint equalsPtr;

                                private nint hashCodePtr;

                                private nint toStringPtr;

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalItemTypeUid__Internal Func_GGSubmittalItemTypeUid();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalItemTypeUid__Internal Func_GGSubmittalItemTypeUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalItemTypeUid);

                                /// <summary>
                                /// Yields nint instead of string, so the marshaller neither
                                /// converts nor frees the returned memory.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(GGSubmittalItemTypeUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalItemTypeUid__Internal Func_Copy(GGSubmittalItemTypeUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalItemTypeUid);

                                /// <summary>
                                /// A bool return without U1 would be marshalled as four bytes. With
                                /// U1, one byte is read and any nonzero value is true.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalItemTypeUid__Internal thiz, KotlinAny__Internal other);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGSubmittalItemTypeUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(GGSubmittalItemTypeUid__Internal thiz);

                                /// <summary>
                                /// Evaluated on each read, not cached. If typePtr is zero,
                                /// GetDelegateForFunctionPointer throws ArgumentNullException.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_GGSubmittalItemTypeUid GGSubmittalItemTypeUid => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalItemTypeUid>(gGSubmittalItemTypeUidPtr);

                                public Func_GGSubmittalItemTypeUid_ GGSubmittalItemTypeUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalItemTypeUid_>(gGSubmittalItemTypeUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// This property and the two after it use the Kotlin prefix so
                                /// their names don't collide with the object methods Equals,
                                /// GetHashCode and ToString.
                                /// </summary>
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
