/*
 * Sets up the GGIssueCustomFieldDefinitionUid function table as a struct of native function
 * pointers. Each pointer is reachable through a property that converts it with
 * Marshal.GetDelegateForFunctionPointer into a Cdecl delegate of the matching signature. The
 * caller reads a property to get the delegate and calls it, supplying a
 * GGIssueCustomFieldDefinitionUid__Internal as thiz when the operation acts on an instance. Uid
 * text is sent as UTF-8, while Type, Get_UidString and KotlinToString give back a bare IntPtr that
 * the caller must turn into a value.
 */
using System;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe struct GGIssueCustomFieldDefinitionUidVTable {
                  /// <summary>
                  /// Structs use sequential layout by default, so the order of these IntPtr fields
                  /// fixes each slot's offset, and inserting or moving one shifts every later slot.
                  /// </summary>
                  private IntPtr typePtr;
                  internal Func_Type Type {
                    get {
                      // Every read creates a new delegate, so hold on to it for repeated calls;
                      // Marshal throws ArgumentNullException when the pointer is zero.
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    }
                  }
                  private IntPtr gGIssueCustomFieldDefinitionUidPtr;
                  internal Func_GGIssueCustomFieldDefinitionUid GGIssueCustomFieldDefinitionUid {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GGIssueCustomFieldDefinitionUid>(gGIssueCustomFieldDefinitionUidPtr);
                    }
                  }
                  /// <summary>
                  /// Paired with gGIssueCustomFieldDefinitionUidPtr: that slot takes nothing and
                  /// this one takes the uid string, and both return a
                  /// GGIssueCustomFieldDefinitionUid__Internal.
                  /// </summary>
                  private IntPtr gGIssueCustomFieldDefinitionUid_Ptr;
                  internal Func_GGIssueCustomFieldDefinitionUid_ GGIssueCustomFieldDefinitionUid_ {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GGIssueCustomFieldDefinitionUid_>(gGIssueCustomFieldDefinitionUid_Ptr);
                    }
                  }
                  private IntPtr get_UidStringPtr;
                  internal Func_Get_UidString Get_UidString {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                    }
                  }
                  /// <summary>
                  /// Copy combines the receiver with a new uid string and returns another
                  /// GGIssueCustomFieldDefinitionUid__Internal.
                  /// </summary>
                  private IntPtr copyPtr;
                  internal Func_Copy Copy {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                    }
                  }
                  private IntPtr equalsPtr;
                  /// <summary>
                  /// The Kotlin prefix keeps this property from hiding the Equals method inherited
                  /// from ValueType, and KotlinToString does the same for ToString.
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
                /// Returns a raw pointer, and nothing is marshalled on the way back.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate GGIssueCustomFieldDefinitionUid__Internal Func_GGIssueCustomFieldDefinitionUid();
                /// <summary>
                /// The argument is copied into a null-terminated UTF-8 buffer that is valid only
                /// while the native call runs.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate GGIssueCustomFieldDefinitionUid__Internal Func_GGIssueCustomFieldDefinitionUid_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string gGIssueCustomFieldDefinitionUid);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Get_UidString(GGIssueCustomFieldDefinitionUid__Internal thiz);
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate GGIssueCustomFieldDefinitionUid__Internal Func_Copy(GGIssueCustomFieldDefinitionUid__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string gGIssueCustomFieldDefinitionUid);
                /// <summary>
                /// U1 reads the returned bool as one byte where zero is false, not the four-byte
                /// default; other is typed KotlinAny__Internal so any Kotlin object may be passed.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                internal delegate bool Func_Equals(GGIssueCustomFieldDefinitionUid__Internal thiz, KotlinAny__Internal other);
                /// <summary>
                /// Returns the hash as a 32-bit int straight from the native function.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate int Func_HashCode(GGIssueCustomFieldDefinitionUid__Internal thiz);
                /// <summary>
                /// The text arrives as an IntPtr, so the caller must read it out itself.
                /// </summary>
                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                internal delegate IntPtr Func_ToString(GGIssueCustomFieldDefinitionUid__Internal thiz);
                            }
                        }
                    }
                }
            }
        }
    }
}
