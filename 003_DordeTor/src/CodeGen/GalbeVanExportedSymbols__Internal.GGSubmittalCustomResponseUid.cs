/*
 * Mirrors a native function table for GGSubmittalCustomResponseUid as eight pointer-sized slots
 * and exposes each slot as a callable cdecl delegate. Every public property reads its private
 * pointer and wraps it with Marshal.GetDelegateForFunctionPointer, so a call such as
 * Get_UidString(value) goes straight to the native function. Values cross the boundary as
 * GGSubmittalCustomResponseUid__Internal and strings go in as UTF-8. The type, uid string and text
 * results come back as raw pointers.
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
                            /// Sequential layout keeps the slots in the order written, so slot n
                            /// sits at n times the pointer size. On 64-bit, copyPtr is the fifth
                            /// slot and sits at offset 32. Reordering or adding a field would move
                            /// every later property onto the wrong function.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal struct GGSubmittalCustomResponseUidVTable
                            {
                                private nint typePtr;

                                private nint gGSubmittalCustomResponseUidPtr;

                                /// <summary>
                                /// Slot for the string-taking overload, directly after the
                                /// no-argument one.
                                /// </summary>
                                private nint gGSubmittalCustomResponseUid_Ptr;

                                private nint get_UidStringPtr;

                                private nint copyPtr;

                                private nint equalsPtr;

                                private nint hashCodePtr;

                                private nint toStringPtr;

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalCustomResponseUid__Internal Func_GGSubmittalCustomResponseUid();

                                /// <summary>
                                /// A null string is passed as a null pointer. Otherwise the
                                /// marshaller builds a temporary UTF-8 copy that lasts for the call
                                /// only.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalCustomResponseUid__Internal Func_GGSubmittalCustomResponseUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalCustomResponseUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(GGSubmittalCustomResponseUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalCustomResponseUid__Internal Func_Copy(GGSubmittalCustomResponseUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalCustomResponseUid);

                                /// <summary>
                                /// The comparison target is KotlinAny__Internal, so other may be a
                                /// value of any type. The result is one byte, with nonzero meaning
                                /// true.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalCustomResponseUid__Internal thiz, KotlinAny__Internal other);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGSubmittalCustomResponseUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(GGSubmittalCustomResponseUid__Internal thiz);

                                /// <summary>
                                /// Converts the pointer on every access, with nothing cached here.
                                /// A zero typePtr makes GetDelegateForFunctionPointer throw
                                /// ArgumentNullException.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_GGSubmittalCustomResponseUid GGSubmittalCustomResponseUid => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalCustomResponseUid>(gGSubmittalCustomResponseUidPtr);

                                public Func_GGSubmittalCustomResponseUid_ GGSubmittalCustomResponseUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalCustomResponseUid_>(gGSubmittalCustomResponseUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// The Kotlin prefix on this and the next two properties keeps them
                                /// apart from the Equals, GetHashCode and ToString methods every
                                /// struct inherits.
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
