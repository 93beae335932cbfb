/*
 * Binds the native CSS parser through CssParserVTable, four function pointers whose order must
 * match the native table. A caller builds a parser from source text with CssParser, then passes
 * that handle as thiz to Parse, which returns a list handle, or to ParseAsRuleSet, which returns a
 * map handle. Neither call takes the text again. Each property wraps its pointer in a cdecl
 * delegate when read.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct SvgNamespace {
                                internal partial struct LibraryNamespace {
                                    /// <summary>
                                    /// Sequential layout puts each pointer in its own IntPtr.Size
                                    /// slot: in a 64-bit process typePtr sits at offset 0,
                                    /// cssParserPtr at 8, parsePtr at 16 and parseAsRuleSetPtr at
                                    /// 24.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CssParserVTable {
                                        private IntPtr typePtr;
                                        private IntPtr cssParserPtr;
                                        private IntPtr parsePtr;
                                        private IntPtr parseAsRuleSetPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// LPUTF8Str makes the marshaller pass a temporary
                                        /// null-terminated UTF-8 copy of source, for example "a{}"
                                        /// as four bytes; native code gets only that buffer for the
                                        /// call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibraryCssParser__Internal Func_CssParser([MarshalAs(UnmanagedType.LPUTF8Str)] String source);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Parse(Av2foundationSvgLibraryCssParser__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_ParseAsRuleSet(Av2foundationSvgLibraryCssParser__Internal thiz);
                                        public CssParserVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public CssParserVTable.Func_CssParser CssParser => Marshal.GetDelegateForFunctionPointer<Func_CssParser>(cssParserPtr);
                                        public CssParserVTable.Func_Parse Parse => Marshal.GetDelegateForFunctionPointer<Func_Parse>(parsePtr);
                                        public CssParserVTable.Func_ParseAsRuleSet ParseAsRuleSet => Marshal.GetDelegateForFunctionPointer<Func_ParseAsRuleSet>(parseAsRuleSetPtr);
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
