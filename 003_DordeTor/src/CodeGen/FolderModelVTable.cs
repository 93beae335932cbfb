/*
 * Holds a folder model's native function pointers in a struct and exposes some of them as callable
 * delegates, each built on access with Marshal.GetDelegateForFunctionPointer.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct
        GalbeVanExportedSymbols__Internal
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
                            internal partial struct DocumentsNamespace
                            {
                                internal partial struct ModelsNamespace
                                {
                                    internal partial struct
                                        FolderModelVTable
                                    {
                                        /// <summary>
                                        /// A struct defaults to sequential layout, so these fields
                                        /// sit in declared order, one pointer width apart. On
                                        /// 64-bit, typePtr is at offset 0, folderModelPtr at 8,
                                        /// get_CreatedAtPtr at 16, and the table ends at 28 × 8 =
                                        /// 224 bytes.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr folderModelPtr;
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatedByNamePtr;
                                        private IntPtr get_HiddenPtr;
                                        private IntPtr get_IsRootPtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_ParentUidPtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UidPathPtr;
                                        private IntPtr get_UpdatedAtPtr;
                                        private IntPtr get_UpdatedByNamePtr;
                                        private IntPtr get_UrnPtr;
                                        /// <summary>
                                        /// Order is lexical, not numeric: component10 and
                                        /// component11 come right after component1. Moving any
                                        /// field shifts every later offset.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// If typePtr is IntPtr.Zero, reading this property throws
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Like Type, this builds a new delegate on every read, so
                                        /// a repeat caller can keep the result.
                                        /// </summary>
                                        public
                                            Func_FolderModel FolderModel =>
                                            Marshal.GetDelegateForFunctionPointer<Func_FolderModel>(folderModelPtr);

                                        /// <summary>
                                        /// Reads the third pointer in the table, at offset 16 on
                                        /// 64-bit.
                                        /// </summary>
                                        public Func_Get_CreatedAt Get_CreatedAt =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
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
