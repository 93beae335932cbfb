/*
 * Binds the native SVG parser entry points to managed cdecl delegates. A caller first passes the
 * SVG text to SvgParser, which marshals it as UTF-8 and returns a parser handle. The caller then
 * passes that handle to Parse to get a root element handle, while Type needs neither handle.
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
                                    /// Slots are read in declaration order: typePtr, svgParserPtr
                                    /// and parsePtr lie at offsets 0, 8 and 16 on a 64-bit process,
                                    /// or at 0, 4 and 8 on 32-bit.
                                    /// </summary>
                                    internal unsafe struct SvgParserVTable {
                                        private nint typePtr;

                                        private nint svgParserPtr;

                                        private nint parsePtr;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParserVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParserVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps svgParserPtr. It is the only function in this
                                        /// table that accepts text.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParserVTable.Func_SvgParser SvgParser
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParserVTable.Func_SvgParser>(this.svgParserPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps parsePtr. Invoking it needs a parser handle
                                        /// produced by SvgParser.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParserVTable.Func_Parse Parse
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.SvgParserVTable.Func_Parse>(this.parsePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a root element handle rather than a general
                                        /// element handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRootElement__Internal Func_Parse(Av2foundationSvgLibrarySvgParser__Internal thiz);

                                        /// <summary>
                                        /// LPUTF8Str makes the marshaler copy source into a
                                        /// temporary null-terminated UTF-8 buffer that lasts only
                                        /// for the call, so native code must not keep that pointer
                                        /// afterward. A null string is passed as a null pointer.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgParser__Internal Func_SvgParser([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string source);

                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer-sized
                                        /// value.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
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
