/*
 * Holds the GGIssueCategoryUid function table: private IntPtr slots for native functions. Each
 * slot is exposed as a property that wraps the pointer in a Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer. Code reads a property and then invokes the delegate,
 * passing a GGIssueCategoryUid__Internal as thiz for the instance operations. Uid strings are
 * passed in as UTF-8, and Type, Get_UidString and KotlinToString each return a bare IntPtr for the
 * caller to convert.
 */
using System;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe struct GGIssueCategoryUidVTable {
                  /// <summary>
                  /// Struct fields default to sequential layout, so each slot's offset follows from
                  /// its position here, and a new or moved field shifts all the slots after it.
                  /// </summary>
                  private IntPtr typePtr;
                  internal Func_Type Type {
                    get {
                      // No delegate is cached: each get builds one from the pointer, and a zero
                      // pointer makes Marshal throw ArgumentNullException.
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    }
                  }
                  /// <summary>
                  /// This entry point takes no arguments and returns a
                  /// GGIssueCategoryUid__Internal.
                  /// </summary>
                  private IntPtr gGIssueCategoryUidPtr;
                  internal Func_GGIssueCategoryUid GGIssueCategoryUid {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GGIssueCategoryUid>(gGIssueCategoryUidPtr);
                    }
                  }
                  /// <summary>
                  /// The companion of gGIssueCategoryUidPtr also returns a
                  /// GGIssueCategoryUid__Internal but takes the uid text.
                  /// </summary>
                  private IntPtr gGIssueCategoryUid_Ptr;
                  internal Func_GGIssueCategoryUid_ GGIssueCategoryUid_ {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GGIssueCategoryUid_>(gGIssueCategoryUid_Ptr);
                    }
                  }
                  private IntPtr get_UidStringPtr;
                  internal Func_Get_UidString Get_UidString {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                    }
                  }
                  /// <summary>
                  /// Copy takes the receiver and a uid string and hands back a separate
                  /// GGIssueCategoryUid__Internal.
                  /// </summary>
                  private IntPtr copyPtr;
                  internal Func_Copy Copy {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                    }
                  }
                  private IntPtr equalsPtr;
                  /// <summary>
                  /// The Kotlin prefix keeps this property from hiding Equals from ValueType, and
                  /// KotlinToString likewise avoids ToString.
                  /// </summary>
                  internal Func_Equals KotlinEquals {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                    }
                  }
                  private IntPtr hashCodePtr;
                  internal Func_HashCode KotlinHashCode {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                    }
                  }
                  private IntPtr toStringPtr;
                  internal Func_ToString KotlinToString {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                    }
                  }
                /// <summary>
                /// Hands back a raw pointer with no marshalling applied.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate GGIssueCategoryUid__Internal Func_GGIssueCategoryUid();
                /// <summary>
                /// LPUTF8Str makes a null-terminated UTF-8 copy of the string that exists only for
                /// the length of the call.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate GGIssueCategoryUid__Internal Func_GGIssueCategoryUid_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string gGIssueCategoryUid);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Get_UidString(GGIssueCategoryUid__Internal thiz);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate GGIssueCategoryUid__Internal Func_Copy(GGIssueCategoryUid__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string gGIssueCategoryUid);
                /// <summary>
                /// The result is read as one byte, zero for false, instead of the default four-byte
                /// bool; other accepts any Kotlin object.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                internal delegate bool Func_Equals(GGIssueCategoryUid__Internal thiz, KotlinAny__Internal other);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate int Func_HashCode(GGIssueCategoryUid__Internal thiz);
                /// <summary>
                /// Returns a raw pointer to the text rather than a managed string.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_ToString(GGIssueCategoryUid__Internal thiz);
                            }
                        }
                    }
                }
            }
        }
    }
}
