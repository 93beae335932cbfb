/*
 * Wraps the native AssetCategoryStatusStepSetUid functions as Cdecl delegates. Managed code can
 * use them to create a uid with or without a string, copy it with a new string, read the uid text,
 * and call equals, hash code and to-string. Eight private nint fields hold the function addresses.
 * Each public property hands its field to Marshal.GetDelegateForFunctionPointer on every read, so
 * a new delegate is built each time. Strings go in as temporary UTF-8 buffers and come back as raw
 * pointers that the caller decodes.
 */
using System;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;
#pragma warning disable CS0109
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe partial struct AssetCategoryStatusStepSetUidVTable {
                                /// <summary>
                                /// Returns a pointer-sized value and takes no receiver.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// Other is typed KotlinAny__Internal, so any native object can be
                                /// compared against thiz. The single-byte result is non-zero for
                                /// true.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AssetCategoryStatusStepSetUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// The replacement uid is copied into a temporary null-terminated
                                /// UTF-8 buffer that exists only while the call runs.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AssetCategoryStatusStepSetUid__Internal Func_Copy(AssetCategoryStatusStepSetUid__Internal thiz, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string assetCategoryStatusStepSetUid);
                                /// <summary>
                                /// The parameterless form and the string-taking form below differ
                                /// only by the trailing underscore on the delegate name.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AssetCategoryStatusStepSetUid__Internal Func_AssetCategoryStatusStepSetUid();
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AssetCategoryStatusStepSetUid__Internal Func_AssetCategoryStatusStepSetUid_([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string assetCategoryStatusStepSetUid);
                                /// <summary>
                                /// These eight slots follow declaration order because the struct is
                                /// sequential. With 8-byte nint, assetCategoryStatusStepSetUidPtr
                                /// sits 8 bytes after typePtr and toStringPtr 56 bytes after it.
                                /// Moving any field changes which native function each property
                                /// calls.
                                /// </summary>
                                private nint typePtr;
                                private nint assetCategoryStatusStepSetUidPtr;
                                private nint assetCategoryStatusStepSetUid_Ptr;
                                private nint get_UidStringPtr;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;
                                /// <summary>
                                /// Each read builds a new delegate object, so repeated calls
                                /// through the property repeat that wrapping work. A zero pointer
                                /// field makes the read throw.
                                /// </summary>
                                public Func_AssetCategoryStatusStepSetUid AssetCategoryStatusStepSetUid => Marshal.GetDelegateForFunctionPointer<Func_AssetCategoryStatusStepSetUid>(assetCategoryStatusStepSetUidPtr);
                                public Func_AssetCategoryStatusStepSetUid_ AssetCategoryStatusStepSetUid_ => Marshal.GetDelegateForFunctionPointer<Func_AssetCategoryStatusStepSetUid_>(assetCategoryStatusStepSetUid_Ptr);
                                /// <summary>
                                /// Returns the uid as a raw pointer for the caller to decode.
                                /// Nothing here converts or frees it.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_UidString(AssetCategoryStatusStepSetUid__Internal thiz);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                /// <summary>
                                /// The hash is a 32-bit int computed natively from thiz.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(AssetCategoryStatusStepSetUid__Internal thiz);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                /// <summary>
                                /// Same raw-pointer return as Get_UidString, with no conversion by
                                /// the marshaller.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_ToString(AssetCategoryStatusStepSetUid__Internal thiz);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore CS0109
