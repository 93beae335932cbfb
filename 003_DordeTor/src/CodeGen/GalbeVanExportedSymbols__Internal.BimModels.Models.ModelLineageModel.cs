/*
 * Declares the Cdecl signatures for calling ModelLineageModel functions from a table of raw
 * function pointers, plus one property that turns the stored to-string pointer into a callable
 * delegate. Func_Copy, Func_Equals, the three getters, Func_HashCode and Func_ToString take the
 * object handle first as thiz. Func_ModelLineageModel and Func_Type take no handle.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct BimModelsNamespace {
                                internal partial struct ModelsNamespace {
                                    internal unsafe partial struct ModelLineageModelVTable {
                                        /// <summary>
                                        /// Name is marshaled as LPUTF8Str, so the managed string is
                                        /// converted to a null-terminated UTF-8 buffer that lasts
                                        /// only for this call; a null string is passed as a null
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate BimModelsModelsModelLineageModel__Internal Func_Copy(BimModelsModelsModelLineageModel__Internal thiz, ModelLineageUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, BimModelsModelsModelType__Internal type);
                                        /// <summary>
                                        /// U1 makes the marshaller read the result as a single
                                        /// byte; default bool marshaling expects four bytes and
                                        /// would also read bytes the native function never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(BimModelsModelsModelLineageModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The name comes back as a raw IntPtr rather than a
                                        /// marshaled string, so the caller must convert it, for
                                        /// example with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(BimModelsModelsModelLineageModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate BimModelsModelsModelType__Internal Func_Get_Type(BimModelsModelsModelLineageModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelLineageUid__Internal Func_Get_Uid(BimModelsModelsModelLineageModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(BimModelsModelsModelLineageModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate BimModelsModelsModelLineageModel__Internal Func_ModelLineageModel(ModelLineageUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, BimModelsModelsModelType__Internal type);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(BimModelsModelsModelLineageModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Each read wraps the struct's toStringPtr field as a
                                        /// Func_ToString, and a zero pointer makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException. A property named ToString would
                                        /// hide object.ToString, and the Kotlin prefix avoids that.
                                        /// </summary>
                                        public unsafe Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
