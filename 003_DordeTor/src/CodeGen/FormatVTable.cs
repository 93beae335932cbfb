/*
 * Mirrors the native pointer block for export formats. It has one getter for each of the pdf and
 * excel values, plus a type function and a function that reads a format's value. The nested
 * structs are embedded by value, so the declared order typePtr, pdf, excel, get_FormatPtr fixes
 * each pointer's position. Every public property lazily turns its private pointer into a Cdecl
 * delegate, and it throws if that pointer was never filled in.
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
                                    internal struct FormatVTable
                                    {
                                        /// <summary>
                                        /// Holds the address of the function that returns the pdf
                                        /// format handle. Embedding it adds exactly one pointer to
                                        /// the outer layout.
                                        /// </summary>
                                        internal struct PdfNamespace
                                        {
                                            /// <summary>
                                            /// Private, so it is reached only through Get.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            /// <summary>
                                            /// The native getter takes no arguments and returns a
                                            /// format handle, which callers can pass on as thiz to
                                            /// Get_Format.
                                            /// </summary>
                                            public PdfNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<PdfNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFormat__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape as the pdf entry. Its single pointer sits
                                        /// directly after the pdf entry's pointer.
                                        /// </summary>
                                        internal struct ExcelNamespace
                                        {
                                            /// <summary>
                                            /// Private, so it is reached only through Get.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            /// <summary>
                                            /// Converts the pointer on each read. A zero address
                                            /// throws instead of producing a delegate.
                                            /// </summary>
                                            public ExcelNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<ExcelNamespace.Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFormat__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Declared before the pdf and excel entries, so it
                                        /// occupies the first slot.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        /// <summary>
                                        /// The native type function takes no arguments. Its IntPtr
                                        /// result is returned as is.
                                        /// </summary>
                                        public FormatVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<FormatVTable.Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// The order of these two fields matters: swapping them
                                        /// would make the pdf accessor call the excel getter, and
                                        /// the reverse.
                                        /// </summary>
                                        public PdfNamespace pdf;
                                        public ExcelNamespace excel;
                                        /// <summary>
                                        /// Placed after both embedded entries, which is the last
                                        /// slot in the layout.
                                        /// </summary>
                                        private System.IntPtr get_FormatPtr;

                                        /// <summary>
                                        /// Takes a format handle as thiz, for example one returned
                                        /// by pdf.Get, and returns a raw pointer without converting
                                        /// it.
                                        /// </summary>
                                        public FormatVTable.Func_Get_Format Get_Format => Marshal.GetDelegateForFunctionPointer<FormatVTable.Func_Get_Format>(get_FormatPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Format(ModelsIssuesFormat__Internal thiz);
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
