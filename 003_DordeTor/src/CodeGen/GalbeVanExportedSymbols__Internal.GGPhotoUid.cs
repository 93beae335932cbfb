/*
 * Stores the eight function pointers of the photo uid table, with properties that wrap five of
 * them in their delegate types each time the property is read.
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
                            internal unsafe partial struct GGPhotoUidVTable {
                                /// <summary>
                                /// Fields and properties alternate, but only the nint fields take
                                /// space in the struct; the properties add no storage.
                                /// </summary>
                                private nint typePtr;
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// Pointer to the parameterless creation function; a zero value
                                /// makes the GGPhotoUid property throw ArgumentNullException.
                                /// </summary>
                                private nint gGPhotoUidPtr;
                                public Func_GGPhotoUid GGPhotoUid => Marshal.GetDelegateForFunctionPointer<Func_GGPhotoUid>(gGPhotoUidPtr);
                                /// <summary>
                                /// Backs the overload that takes uid text; the underscore separates
                                /// it from the parameterless entry.
                                /// </summary>
                                private nint gGPhotoUid_Ptr;
                                public Func_GGPhotoUid_ GGPhotoUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGPhotoUid_>(gGPhotoUid_Ptr);
                                private nint get_UidStringPtr;
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                /// <summary>
                                /// Pointer to the function that builds a new handle from an
                                /// existing one plus replacement text.
                                /// </summary>
                                private nint copyPtr;
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                private nint equalsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;
                            }
                        }
                    }
                }
            }
        }
    }
}
