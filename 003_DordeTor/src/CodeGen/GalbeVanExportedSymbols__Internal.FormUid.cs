/*
 * Lays out the FormUid function table as raw native function pointers and exposes each one through
 * a property. Each property converts its pointer into a Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer. A caller reads the property and invokes the delegate, and
 * instance operations take a FormUid__Internal receiver named thiz. Text goes in as UTF-8 through
 * LPUTF8Str and comes back as a bare IntPtr, so the caller must convert results such as
 * Get_UidString or KotlinToString.
 */
using System;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe struct FormUidVTable {
                  /// <summary>
                  /// Slot order is field order, since structs default to sequential layout, so
                  /// reordering or inserting a field moves every later pointer to a different
                  /// offset.
                  /// </summary>
                  private IntPtr typePtr;
                  internal Func_Type Type {
                    get {
                      // Each read produces a fresh delegate; if the slot holds zero, Marshal
                      // throws ArgumentNullException instead of returning a delegate.
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    }
                  }
                  private IntPtr formUidPtr;
                  internal Func_FormUid FormUid {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FormUid>(formUidPtr);
                    }
                  }
                  /// <summary>
                  /// This is the second FormUid entry point: unlike formUidPtr it takes the uid
                  /// string, and both return a FormUid__Internal.
                  /// </summary>
                  private IntPtr formUid_Ptr;
                  internal Func_FormUid_ FormUid_ {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FormUid_>(formUid_Ptr);
                    }
                  }
                  private IntPtr get_UidStringPtr;
                  internal Func_Get_UidString Get_UidString {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                    }
                  }
                  /// <summary>
                  /// Copy gets the receiver plus a replacement uid string and returns a new
                  /// FormUid__Internal.
                  /// </summary>
                  private IntPtr copyPtr;
                  internal Func_Copy Copy {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                    }
                  }
                  private IntPtr equalsPtr;
                  /// <summary>
                  /// The Kotlin prefix keeps this property from hiding the Equals method every
                  /// struct inherits from ValueType, and KotlinToString does the same for ToString.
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
                /// Yields a raw pointer, not a marshalled value.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate FormUid__Internal Func_FormUid();
                /// <summary>
                /// The string is marshalled as a null-terminated UTF-8 copy that is valid only
                /// while the call runs.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate FormUid__Internal Func_FormUid_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string formUid);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Get_UidString(FormUid__Internal thiz);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate FormUid__Internal Func_Copy(FormUid__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string formUid);
                /// <summary>
                /// The bool comes back as one byte, with zero meaning false, rather than the
                /// four-byte default; other is typed KotlinAny__Internal so any object can be
                /// compared.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                internal delegate bool Func_Equals(FormUid__Internal thiz, KotlinAny__Internal other);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate int Func_HashCode(FormUid__Internal thiz);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_ToString(FormUid__Internal thiz);
                            }
                        }
                    }
                }
            }
        }
    }
}
