/*
 * Declares the pointer slots of the GGIssueCustomFieldMappingUid function table and a Type
 * property. On each read, Type turns typePtr into a Func_Type delegate with
 * Marshal.GetDelegateForFunctionPointer.
 */
using System;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal unsafe partial struct GGIssueCustomFieldMappingUidVTable {
                  private IntPtr typePtr;
                  internal Func_Type Type {
                    get {
                      return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    }
                  }
                  /// <summary>
                  /// These slots keep their declaration order, which under the default sequential
                  /// struct layout sets the offset of each, so reordering them shifts every later
                  /// slot.
                  /// </summary>
                  private IntPtr gGIssueCustomFieldMappingUidPtr;
                  private IntPtr gGIssueCustomFieldMappingUid_Ptr;
                  private IntPtr get_UidStringPtr;
                  private IntPtr copyPtr;
                  private IntPtr equalsPtr;
                  private IntPtr hashCodePtr;
                  private IntPtr toStringPtr;
                            }
                        }
                    }
                }
            }
        }
    }
}
