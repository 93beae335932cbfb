/*
 * Describes native function tables for CSS selectors and turns their stored pointers into cdecl
 * delegates. CssSelectorVTable holds its own type, two constructor and match pointers. It then
 * embeds, by value, tables for its companion and for the class, id, or, star and unsupported
 * selector kinds. CssClassSelectorVTable repeats that shape one level down with its own serializer
 * and companion tables. Calls flow through opaque __Internal handles; for example, the companion
 * handle from Instance is what Serializer takes as thiz.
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
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CssSelectorVTable {
                                        /// <summary>
                                        /// Same three-slot shape as the CSS-block companion table,
                                        /// typed for the selector companion; type, instance and
                                        /// serializer must stay in this order to line up with the
                                        /// native entries.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr serializerPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssSelectorCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Serializer returns a KSerializer handle only from a
                                            /// companion handle, so Instance has to be called
                                            /// first.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibraryCssSelectorCompanion__Internal thiz);
                                            public CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        }

                                        internal partial struct CssClassSelectorVTable {
                                            internal partial struct SerializerVTable {
                                                /// <summary>
                                                /// The six slots back the six properties below one to
                                                /// one; moving a field shifts every later slot and
                                                /// binds the wrong function.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                private IntPtr instancePtr;
                                                private IntPtr get_DescriptorPtr;
                                                private IntPtr childSerializersPtr;
                                                private IntPtr deserializePtr;
                                                private IntPtr serializePtr;
                                                /// <summary>
                                                /// Descriptor, child-serializer and deserialize calls
                                                /// all take the class-selector serializer handle as
                                                /// thiz; Deserialize reads from a decoder handle and
                                                /// yields a class-selector handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibraryCssSelectorCssClassSelectorSerializer__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibraryCssSelectorCssClassSelectorSerializer__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationSvgLibraryCssSelectorCssClassSelector__Internal Func_Deserialize(Av2foundationSvgLibraryCssSelectorCssClassSelectorSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                /// <summary>
                                                /// As elsewhere, each read calls
                                                /// Marshal.GetDelegateForFunctionPointer, which
                                                /// throws ArgumentNullException if the slot holds
                                                /// IntPtr.Zero.
                                                /// </summary>
                                                public SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                public SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                public SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                public SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                public SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                public SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }

                                            /// <summary>
                                            /// Class-selector entries: type, two constructors told
                                            /// apart by the trailing underscore, and match.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr cssClassSelectorPtr;
                                            private IntPtr cssClassSelector_Ptr;
                                            private IntPtr matchPtr;
                                            public CssClassSelectorVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public CssClassSelectorVTable.Func_CssClassSelector CssClassSelector => Marshal.GetDelegateForFunctionPointer<Func_CssClassSelector>(cssClassSelectorPtr);
                                            public CssClassSelectorVTable.Func_CssClassSelector_ CssClassSelector_ => Marshal.GetDelegateForFunctionPointer<Func_CssClassSelector_>(cssClassSelector_Ptr);
                                            public CssClassSelectorVTable.Func_Match Match => Marshal.GetDelegateForFunctionPointer<Func_Match>(matchPtr);
                                            /// <summary>
                                            /// serializer and companion are struct fields, so their
                                            /// pointer slots live inline in this table and copying
                                            /// the table copies them all. They are reached as, for
                                            /// example, table.serializer.Deserialize.
                                            /// </summary>
                                            public CssClassSelectorVTable.SerializerVTable serializer;
                                            public CssClassSelectorVTable.CompanionVTable companion;
                                        }

                                        /// <summary>
                                        /// The base selector's own slots come first in this
                                        /// declaration: type, two constructor entries and match.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr cssSelectorPtr;
                                        private IntPtr cssSelector_Ptr;
                                        private IntPtr matchPtr;
                                        /// <summary>
                                        /// Each of these properties calls
                                        /// Marshal.GetDelegateForFunctionPointer on every read, so
                                        /// a caller invoking one repeatedly can hold on to the
                                        /// returned delegate instead of re-reading the property.
                                        /// </summary>
                                        public CssSelectorVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public CssSelectorVTable.Func_CssSelector CssSelector => Marshal.GetDelegateForFunctionPointer<Func_CssSelector>(cssSelectorPtr);
                                        public CssSelectorVTable.Func_CssSelector_ CssSelector_ => Marshal.GetDelegateForFunctionPointer<Func_CssSelector_>(cssSelector_Ptr);
                                        public CssSelectorVTable.Func_Match Match => Marshal.GetDelegateForFunctionPointer<Func_Match>(matchPtr);
                                        /// <summary>
                                        /// The per-kind tables are embedded by value after the base
                                        /// slots in this order: companion, class, id, or, star,
                                        /// unsupported. With sequential layout each occupies a
                                        /// contiguous block, so a kind's own Match is reached as
                                        /// vtable.cssClassSelector.Match, a separate slot from the
                                        /// base Match.
                                        /// </summary>
                                        public CssSelectorVTable.CompanionVTable companion;
                                        public CssSelectorVTable.CssClassSelectorVTable cssClassSelector;
                                        public CssSelectorVTable.CssIdSelectorVTable cssIdSelector;
                                        public CssSelectorVTable.CssOrSelectorVTable cssOrSelector;
                                        public CssSelectorVTable.CssStarSelectorVTable cssStarSelector;
                                        public CssSelectorVTable.CssUnsupportedSelectorVTable cssUnsupportedSelector;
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
