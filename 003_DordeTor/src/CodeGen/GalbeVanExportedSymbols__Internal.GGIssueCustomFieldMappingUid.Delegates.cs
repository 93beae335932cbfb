/*
 * Declares the Cdecl signatures of the native functions behind the custom field mapping uid and
 * exposes each stored function pointer as a typed delegate. Every property calls
 * Marshal.GetDelegateForFunctionPointer on each read, so a caller invoking in a loop can fetch the
 * delegate once and keep it. Instance functions take the handle struct by value as their first
 * argument, thiz, while the two creation entries return a new one.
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
                            internal unsafe partial struct GGIssueCustomFieldMappingUidVTable {
                                /// <summary>
                                /// Takes no arguments and returns a raw pointer rather than a
                                /// handle struct; the caller decides how to read what it points at.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_Type();
                                /// <summary>
                                /// Parameterless creation entry; the native side returns the handle
                                /// struct by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGIssueCustomFieldMappingUid__Internal Func_GGIssueCustomFieldMappingUid();
                                public Func_GGIssueCustomFieldMappingUid GGIssueCustomFieldMappingUid => Marshal.GetDelegateForFunctionPointer<Func_GGIssueCustomFieldMappingUid>(gGIssueCustomFieldMappingUidPtr);
                                /// <summary>
                                /// The trailing underscore keeps this delegate's name apart from
                                /// the parameterless one, since two nested types cannot share a
                                /// name. The string crosses as null-terminated UTF-8, so "é"
                                /// becomes two bytes plus the terminator.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGIssueCustomFieldMappingUid__Internal Func_GGIssueCustomFieldMappingUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGIssueCustomFieldMappingUid);
                                public Func_GGIssueCustomFieldMappingUid_ GGIssueCustomFieldMappingUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGIssueCustomFieldMappingUid_>(gGIssueCustomFieldMappingUid_Ptr);
                                /// <summary>
                                /// The uid text comes back as an IntPtr, not a managed string, so
                                /// the caller must convert that native memory itself.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_Get_UidString(GGIssueCustomFieldMappingUid__Internal thiz);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                /// <summary>
                                /// Takes the existing handle plus a replacement string and returns
                                /// a separate handle struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGIssueCustomFieldMappingUid__Internal Func_Copy(GGIssueCustomFieldMappingUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGIssueCustomFieldMappingUid);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                /// <summary>
                                /// U1 marshals the result as a single byte instead of the default
                                /// four-byte Win32 BOOL.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGIssueCustomFieldMappingUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// A property named Equals would hide object.Equals on this struct;
                                /// the Kotlin prefix keeps both usable.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGIssueCustomFieldMappingUid__Internal thiz);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LowerType Func_ToString(GGIssueCustomFieldMappingUid__Internal thiz);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
