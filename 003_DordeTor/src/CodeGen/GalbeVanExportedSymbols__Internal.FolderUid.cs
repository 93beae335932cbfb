/*
 * Describes the FolderUid function table: a struct of raw function pointers, one per native
 * operation. Each pointer is paired with a property that wraps it in a typed Cdecl delegate
 * through Marshal.GetDelegateForFunctionPointer. Callers read a property, get a delegate and
 * invoke it, passing a FolderUid__Internal as the receiver where one is needed. The functions that
 * take strings marshal their argument as UTF-8, while the functions that yield text return a bare
 * IntPtr that the caller has to convert.
 */
using System;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe struct FolderUidVTable {
                  /// <summary>
                  /// Fields sit in declaration order, which is the default sequential layout for
                  /// structs, so adding, removing or reordering one shifts the offset of every
                  /// pointer after it.
                  /// </summary>
                  private IntPtr typePtr;
                  internal Func_Type Type {
                    get {
                      // A new delegate is built on every read, so cache the result when calling in
                      // a loop; a zero typePtr makes Marshal throw ArgumentNullException.
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    }
                  }
                  private IntPtr folderUidPtr;
                  internal Func_FolderUid FolderUid {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FolderUid>(folderUidPtr);
                    }
                  }
                  /// <summary>
                  /// Pairs with folderUidPtr: that slot takes no arguments and this one takes the
                  /// uid text, and both yield a FolderUid__Internal.
                  /// </summary>
                  private IntPtr folderUid_Ptr;
                  internal Func_FolderUid_ FolderUid_ {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FolderUid_>(folderUid_Ptr);
                    }
                  }
                  private IntPtr get_UidStringPtr;
                  internal Func_Get_UidString Get_UidString {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                    }
                  }
                  private IntPtr copyPtr;
                  internal Func_Copy Copy {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                    }
                  }
                  private IntPtr equalsPtr;
                  /// <summary>
                  /// Named KotlinEquals, not Equals, so it does not hide the Equals method the
                  /// struct inherits from ValueType; KotlinToString avoids ToString in the same
                  /// way.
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
                /// Returns a raw pointer rather than a marshalled object, and leaves the caller to
                /// interpret it.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate FolderUid__Internal Func_FolderUid();
                /// <summary>
                /// LPUTF8Str copies the managed string into a null-terminated UTF-8 buffer that
                /// lives only for the duration of the call.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate FolderUid__Internal Func_FolderUid_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string folderUid);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Get_UidString(FolderUid__Internal thiz);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate FolderUid__Internal Func_Copy(FolderUid__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string folderUid);
                /// <summary>
                /// U1 reads the result as a single byte, zero for false and anything else for true,
                /// instead of the four-byte default for bool; other may be any Kotlin object.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                internal delegate bool Func_Equals(FolderUid__Internal thiz, KotlinAny__Internal other);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate int Func_HashCode(FolderUid__Internal thiz);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_ToString(FolderUid__Internal thiz);
                            }
                        }
                    }
                }
            }
        }
    }
}
