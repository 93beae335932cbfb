/*
 * Declares the cdecl delegate signatures for the GGSubmittalCommentUid function table: a type
 * query, two functions returning a GGSubmittalCommentUid__Internal (one with no arguments, one
 * from a string), a uid string getter, a copy that takes a new string, and equality, hash and text
 * functions that each take the value as thiz.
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
                            internal partial struct GGSubmittalCommentUidVTable
                            {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalCommentUid__Internal Func_GGSubmittalCommentUid();

                                /// <summary>
                                /// The string is marshalled as a null-terminated UTF-8 buffer for
                                /// the duration of the call. The trailing underscore is needed
                                /// because two nested delegate types can't share a name.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalCommentUid__Internal Func_GGSubmittalCommentUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalCommentUid);

                                /// <summary>
                                /// Returns a raw pointer, not a managed string, so reading it and
                                /// handling its lifetime is left to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(GGSubmittalCommentUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalCommentUid__Internal Func_Copy(GGSubmittalCommentUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalCommentUid);

                                /// <summary>
                                /// U1 reads the native bool as a single byte, with nonzero meaning
                                /// true. The default four-byte bool marshalling would not match a
                                /// one-byte return.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalCommentUid__Internal thiz, KotlinAny__Internal other);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGSubmittalCommentUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(GGSubmittalCommentUid__Internal thiz);
                            }
                        }
                    }
                }
            }
        }
    }
}
