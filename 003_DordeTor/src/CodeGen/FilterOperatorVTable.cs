/*
 * Mirrors a native block of function pointers for filter operators. Because a struct's fields are
 * laid out in declaration order, the order typePtr, then the embedded in entry, then
 * get_OperatorPtr sets where each pointer sits. Each public property converts its private pointer
 * into a Cdecl delegate only when it is read.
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
                                    internal struct FilterOperatorVTable
                                    {
                                        /// <summary>
                                        /// This struct holds a single getter pointer. When it is
                                        /// embedded in the outer struct, it takes exactly one
                                        /// pointer's width.
                                        /// </summary>
                                        internal struct InNamespace
                                        {
                                            /// <summary>
                                            /// Kept private, so this pointer is reached only
                                            /// through Get, which converts it on demand.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            /// <summary>
                                            /// Returns a new delegate on every read. A zero pointer
                                            /// makes the conversion throw instead of yielding null.
                                            /// </summary>
                                            public InNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<InNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterOperator__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Comes first in the layout, so it fills the first slot of
                                        /// the block.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        public FilterOperatorVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<FilterOperatorVTable.Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Embedded by value rather than by reference, so its
                                        /// getPtr sits inline between typePtr and get_OperatorPtr.
                                        /// The @ prefix lets the keyword in be used as the field
                                        /// name.
                                        /// </summary>
                                        public InNamespace @in;
                                        /// <summary>
                                        /// Must stay after the in entry. Moving it would swap which
                                        /// native address each accessor reads.
                                        /// </summary>
                                        private System.IntPtr get_OperatorPtr;

                                        /// <summary>
                                        /// The native function receives the operator handle as thiz
                                        /// and returns a raw pointer. This struct leaves its
                                        /// meaning and lifetime to the caller.
                                        /// </summary>
                                        public FilterOperatorVTable.Func_Get_Operator Get_Operator => Marshal.GetDelegateForFunctionPointer<FilterOperatorVTable.Func_Get_Operator>(get_OperatorPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Operator(ModelsIssuesFilterOperator__Internal thiz);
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
