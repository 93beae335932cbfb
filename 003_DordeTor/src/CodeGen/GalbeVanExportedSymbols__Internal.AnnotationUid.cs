/*
 * Exposes native AnnotationUid functions to .NET as callable delegates. These cover creating an
 * instance with or without a uid string, copying it with a new uid, reading the uid text, and the
 * equals, hash and to-string calls. Each public property passes its stored pointer field to
 * Marshal.GetDelegateForFunctionPointer when it is read, so every access builds a fresh delegate.
 * Calls that act on an existing instance take it explicitly as the first argument, thiz. Every
 * delegate is declared Cdecl so argument and stack handling match the native exports.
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
                            internal unsafe partial struct AnnotationUidVTable {
                                /// <summary>
                                /// U1 marshalling reads the native result as a single byte, zero
                                /// meaning false and any other value true. The default bool
                                /// marshalling expects four bytes and would read past the value.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AnnotationUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// LPUTF8Str makes the marshaller build a null-terminated UTF-8
                                /// copy of annotationUid that lives only for the call, so the
                                /// native side must not hold on to that pointer.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AnnotationUid__Internal Func_Copy(AnnotationUid__Internal thiz, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string annotationUid);
                                /// <summary>
                                /// Takes neither a receiver nor an argument, so it yields an
                                /// instance by itself. The trailing underscore on the next delegate
                                /// only keeps the two names distinct.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AnnotationUid__Internal Func_AnnotationUid();
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate AnnotationUid__Internal Func_AnnotationUid_([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string annotationUid);
                                /// <summary>
                                /// GetDelegateForFunctionPointer throws on a zero pointer instead
                                /// of returning null, so these pointer fields must be filled before
                                /// either property is read.
                                /// </summary>
                                public Func_AnnotationUid AnnotationUid => Marshal.GetDelegateForFunctionPointer<Func_AnnotationUid>(annotationUidPtr);
                                public Func_AnnotationUid_ AnnotationUid_ => Marshal.GetDelegateForFunctionPointer<Func_AnnotationUid_>(annotationUid_Ptr);
                                /// <summary>
                                /// The uid comes back as a raw pointer. The marshaller does no
                                /// string conversion, so the caller must decode the text and deal
                                /// with its lifetime.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_UidString(AnnotationUid__Internal thiz);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                /// <summary>
                                /// Compares thiz with any native object passed as other, returning
                                /// the byte-marshalled bool declared on Func_Equals.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(AnnotationUid__Internal thiz);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                /// <summary>
                                /// Like Get_UidString, this returns a native pointer that the
                                /// caller turns into text itself.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_ToString(AnnotationUid__Internal thiz);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                /// <summary>
                                /// Takes no arguments and returns a pointer-sized value.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore CS0109
