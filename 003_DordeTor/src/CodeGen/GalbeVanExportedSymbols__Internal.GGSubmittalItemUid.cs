/*
 * Lays out the GGSubmittalItemUid function table as eight pointer-sized slots read in declaration
 * order. Each slot is turned into a cdecl delegate on demand through
 * Marshal.GetDelegateForFunctionPointer. Callers pass and receive GGSubmittalItemUid__Internal
 * values directly, and strings given to Copy go in as UTF-8.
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
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct GGSubmittalItemUidVTable
                            {
                                /// <summary>
                                /// Slot order is what maps each field to a native entry. On 64-bit,
                                /// copyPtr is read from offset 32 and toStringPtr from offset 56,
                                /// so moving a field retargets its property.
                                /// </summary>
                                private nint typePtr;

                                private nint gGSubmittalItemUidPtr;

                                private nint gGSubmittalItemUid_Ptr;

                                private nint get_UidStringPtr;

                                private nint copyPtr;

                                private nint equalsPtr;

                                private nint hashCodePtr;

                                private nint toStringPtr;

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalItemUid__Internal Func_GGSubmittalItemUid();

                                /// <summary>
                                /// thiz is the existing value. The string argument is converted to
                                /// a temporary UTF-8 buffer, or passed as a null pointer when null.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalItemUid__Internal Func_Copy(GGSubmittalItemUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalItemUid);

                                /// <summary>
                                /// other accepts any KotlinAny__Internal value. The one-byte result
                                /// is read as true when nonzero.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalItemUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Each property repeats the conversion on every read and throws
                                /// ArgumentNullException if its slot is zero.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_GGSubmittalItemUid GGSubmittalItemUid => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalItemUid>(gGSubmittalItemUidPtr);

                                public Func_GGSubmittalItemUid_ GGSubmittalItemUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalItemUid_>(gGSubmittalItemUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// The Kotlin prefix on this name and the next two avoids clashing
                                /// with the Equals, GetHashCode and ToString that every struct
                                /// inherits.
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
