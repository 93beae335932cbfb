/*
 * Exposes the native functions for SVG parent elements as typed cdecl delegates, built on each
 * property read from three raw function pointers. Get_Children returns a list handle for an
 * element. UpdateChildren takes an element and a list handle of that same type and returns an
 * element handle, so a list read through one can be passed to the other.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace {
            internal unsafe partial struct RootNamespace {
                internal unsafe partial struct ComNamespace {
                    internal unsafe partial struct DordetorNamespace {
                        internal unsafe partial struct Av2foundationNamespace {
                            internal unsafe partial struct SvgNamespace {
                                internal unsafe partial struct LibraryNamespace {
                                    /// <summary>
                                    /// Three pointer-sized slots in declaration order: typePtr at
                                    /// offset 0, get_ChildrenPtr at 8 and updateChildrenPtr at 16
                                    /// on a 64-bit process, 24 bytes in all. Changing their order
                                    /// or count shifts which pointer each property reads.
                                    /// </summary>
                                    internal unsafe struct SvgParentElementVTable {
                                        private nint typePtr;

                                        private nint get_ChildrenPtr;

                                        private nint updateChildrenPtr;

                                        /// <summary>
                                        /// Wraps typePtr. Func_Type takes no element handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParentElementVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParentElementVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Each read converts get_ChildrenPtr again and throws
                                        /// ArgumentNullException while the slot is zero.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParentElementVTable.Func_Get_Children Get_Children
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParentElementVTable.Func_Get_Children>(this.get_ChildrenPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps updateChildrenPtr. The delegate's result is an
                                        /// element handle, not a status value.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParentElementVTable.Func_UpdateChildren UpdateChildren
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParentElementVTable.Func_UpdateChildren>(this.updateChildrenPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the children of thiz as a KotlinCollectionsList
                                        /// handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Children(Av2foundationSvgLibrarySvgParentElement__Internal thiz);

                                        /// <summary>
                                        /// Returns a pointer-sized value with nothing marshaled.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        /// <summary>
                                        /// Takes the children as the same list handle type that
                                        /// Func_Get_Children returns, and yields a parent element
                                        /// handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgParentElement__Internal Func_UpdateChildren(Av2foundationSvgLibrarySvgParentElement__Internal thiz, KotlinCollectionsList__Internal children);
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
