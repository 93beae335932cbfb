/*
 * Declares cdecl delegate signatures for native functions that create, copy, compare, hash, print
 * and read a feature-bound transformation context, plus a nested companion table whose properties
 * turn stored function pointers into callable delegates. Handles travel as the __Internal struct
 * types. String arguments are marshaled to UTF-8, while string results come back as raw IntPtr
 * values. The companion handle returned by Instance is the type EmptyContext expects as thiz, so
 * Instance is read and called first.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct AnnotationNamespace
                                {
                                    internal partial struct FeatureBoundTransformationContextVTable
                                    {
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// The property body calls
                                            /// Marshal.GetDelegateForFunctionPointer on every read,
                                            /// so keeping the delegate in a local avoids repeating
                                            /// the conversion across several calls. A zero
                                            /// instancePtr makes the conversion throw instead of
                                            /// returning a delegate.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// Same conversion for emptyContextPtr. The resulting
                                            /// delegate needs the companion handle obtained through
                                            /// Instance.
                                            /// </summary>
                                            public Func_EmptyContext EmptyContext => Marshal.GetDelegateForFunctionPointer<Func_EmptyContext>(emptyContextPtr);
                                            /// <summary>
                                            /// The companion handle is passed explicitly as the
                                            /// first argument, thiz, and a context handle is
                                            /// returned by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationFeatureBoundTransformationContext__Internal Func_EmptyContext(ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        
                                        
                                        /// <summary>
                                        /// Copy takes the existing context plus both field values
                                        /// and returns a new handle. For the call, issueTypeId is
                                        /// turned into a null-terminated UTF-8 buffer, and a null
                                        /// string passes a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationFeatureBoundTransformationContext__Internal Func_Copy(ModelsAnnotationFeatureBoundTransformationContext__Internal thiz, SheetsModelsSheetViewFilter__Internal sheetViewFilter, [MarshalAs(UnmanagedType.LPUTF8Str)] string issueTypeId);
                                        /// <summary>
                                        /// U1 reads the result as one byte, nonzero meaning true,
                                        /// instead of the default four-byte BOOL. Without it, the
                                        /// bytes above the first would also decide the result. The
                                        /// parameter other is KotlinAny__Internal, so any object
                                        /// handle can be compared.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsAnnotationFeatureBoundTransformationContext__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Builds a context straight from a filter handle and an
                                        /// issue type id, with no receiver argument, unlike Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationFeatureBoundTransformationContext__Internal Func_FeatureBoundTransformationContext(SheetsModelsSheetViewFilter__Internal sheetViewFilter, [MarshalAs(UnmanagedType.LPUTF8Str)] string issueTypeId);
                                        
                                        /// <summary>
                                        /// The id returns as IntPtr, not string, so the caller must
                                        /// decode the pointed-to text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_IssueTypeId(ModelsAnnotationFeatureBoundTransformationContext__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetViewFilter__Internal Func_Get_SheetViewFilter(ModelsAnnotationFeatureBoundTransformationContext__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsAnnotationFeatureBoundTransformationContext__Internal thiz);
                                        /// <summary>
                                        /// Like the issue type getter, the text comes back as a raw
                                        /// pointer rather than a marshaled string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsAnnotationFeatureBoundTransformationContext__Internal thiz);
                                        /// <summary>
                                        /// This Func_Type is separate from the one nested in
                                        /// CompanionVTable. Both take no arguments and return a raw
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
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
