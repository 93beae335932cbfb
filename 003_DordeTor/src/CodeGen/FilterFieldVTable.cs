/*
 * Exposes a native table of filter-field functions to managed code. Each nested struct holds one
 * raw function pointer and turns it into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer. The delegate types fix the Cdecl convention and the exact
 * argument and return shapes that the native functions must match.
 */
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
                                internal partial struct IssuesNamespace
                                {
                                    internal partial struct FilterFieldVTable
                                    {
                                        internal partial struct AssignedToUidNamespace
                                        {
                                            /// <summary>
                                            /// Every read of Get builds a new delegate from getPtr,
                                            /// so a caller in a loop can keep the returned delegate
                                            /// instead of reading the property again. If getPtr is
                                            /// still zero, the conversion throws
                                            /// ArgumentNullException rather than returning null.
                                            /// </summary>
                                            public AssignedToUidNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<AssignedToUidNamespace.Func_Get>(getPtr);
                                            /// <summary>
                                            /// Cdecl has to match the native function, because
                                            /// under this convention the caller clears the
                                            /// arguments. A mismatched convention on x86 would
                                            /// leave the stack unbalanced after each call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        internal struct CreatedAtNamespace
                                        {
                                            /// <summary>
                                            /// This is the getter's raw address, stored by value in
                                            /// the struct. It is private, so the only way to call
                                            /// it is through Get.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            /// <summary>
                                            /// Works the same way as the AssignedToUid getter: a
                                            /// fresh delegate on each read, and an exception if the
                                            /// pointer is zero.
                                            /// </summary>
                                            public CreatedAtNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<CreatedAtNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// A bare function pointer has no bound instance, so the
                                        /// filter-field handle is passed explicitly as thiz. The
                                        /// raw IntPtr result is handed back unconverted for the
                                        /// caller to interpret.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Field(ModelsIssuesFilterField__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer that
                                        /// nothing here converts or releases.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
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
