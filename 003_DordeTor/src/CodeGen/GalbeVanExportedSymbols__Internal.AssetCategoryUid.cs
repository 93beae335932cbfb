/*
 * Exposes the native AssetCategoryUid function table to managed code. It stores eight function
 * addresses as private nint fields and turns each into a Cdecl delegate whenever its public
 * property is read. Two entries create an instance, either with no argument or from a uid string.
 * The rest act on an existing instance passed as thiz: copy with a new uid, read the uid as a
 * native pointer, and equals, hash code and to-string. String arguments are marshalled as UTF-8,
 * bools as a single byte, and string results stay as raw pointers.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable CS0109
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe partial struct AssetCategoryUidVTable {
                                /// <summary>
                                /// Takes no arguments and returns a pointer-sized value.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// U1 means the native side returns one byte, so a non-zero byte
                                /// becomes true. Without it, the default four-byte bool marshalling
                                /// would read extra bytes.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AssetCategoryUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Produces an AssetCategoryUid__Internal from thiz and the new
                                /// assetCategoryUid. The string is passed as a UTF-8 copy that is
                                /// valid only during the call.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AssetCategoryUid__Internal Func_Copy(AssetCategoryUid__Internal thiz, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string assetCategoryUid);
                                /// <summary>
                                /// Creates an instance with no receiver and no argument. The
                                /// string-taking variant on the next delegate is distinguished only
                                /// by its trailing underscore.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AssetCategoryUid__Internal Func_AssetCategoryUid();
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AssetCategoryUid__Internal Func_AssetCategoryUid_([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string assetCategoryUid);
                                /// <summary>
                                /// Field order is slot order under the struct's sequential layout.
                                /// On 64-bit, typePtr is at +0, assetCategoryUidPtr +8,
                                /// assetCategoryUid_Ptr +16, get_UidStringPtr +24, copyPtr +32,
                                /// equalsPtr +40, hashCodePtr +48 and toStringPtr +56. Reordering
                                /// them would make every property call the wrong native function.
                                /// </summary>
                                private nint typePtr;
                                private nint assetCategoryUidPtr;
                                private nint assetCategoryUid_Ptr;
                                private nint get_UidStringPtr;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;
                                /// <summary>
                                /// GetDelegateForFunctionPointer throws if the pointer field is
                                /// still zero, so the table must be filled before these properties
                                /// are read.
                                /// </summary>
                                public Func_AssetCategoryUid AssetCategoryUid => Marshal.GetDelegateForFunctionPointer<Func_AssetCategoryUid>(assetCategoryUidPtr);
                                public Func_AssetCategoryUid_ AssetCategoryUid_ => Marshal.GetDelegateForFunctionPointer<Func_AssetCategoryUid_>(assetCategoryUid_Ptr);
                                /// <summary>
                                /// The uid comes back as an IntPtr. The marshaller does not turn it
                                /// into a string, so the caller decodes it and handles its
                                /// lifetime.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_UidString(AssetCategoryUid__Internal thiz);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                /// <summary>
                                /// The hash code is a 32-bit int computed natively from thiz.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(AssetCategoryUid__Internal thiz);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                /// <summary>
                                /// Like Get_UidString, this returns a native pointer rather than a
                                /// managed string.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_ToString(AssetCategoryUid__Internal thiz);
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
