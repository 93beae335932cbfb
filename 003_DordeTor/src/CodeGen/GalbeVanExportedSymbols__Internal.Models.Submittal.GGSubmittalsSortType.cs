/*
 * Maps a native sort-type table onto delegates: a type accessor, then one nested struct per sort
 * entry. Each nested struct holds the pointer to a no-argument accessor that returns that entry's
 * ModelsSubmittalGGSubmittalsSortType__Internal handle. Field order carries the layout, so each
 * entry's pointer is found by its position after typePtr.
 */
#nullable enable

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct SubmittalNamespace {
                                    /// <summary>
                                    /// Holds VTable entries for methods and properties of GGSubmittalsSortType.
                                    /// </summary>
                                    internal partial struct GGSubmittalsSortTypeVTable {
                                        /// <summary>
                                        /// typePtr is followed by eight entry fields. C# structs
                                        /// are sequential by default, so on 64-bit number's pointer
                                        /// sits at offset 8, priority's at 16 and spec_Id's at 24.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Entry fields are public so callers reach an accessor as
                                        /// number.Get or priority.Get, while the raw pointers stay
                                        /// private.
                                        /// </summary>
                                        public NumberNamespace number;
                                        public PriorityNamespace priority;
                                        public SpecIdNamespace spec_Id;
                                        public LastActivityNamespace last_Activity;
                                        public StatusNamespace status;
                                        public PackageNamespace package;
                                        public DueDateNamespace due_Date;
                                        public ResponseNamespace response;

                                        /// <summary>
                                        /// Converts typePtr into a new Func_Type delegate on each
                                        /// read. The result is the raw nint type handle, and a zero
                                        /// typePtr throws ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Container for virtual methods and properties in nested Number class
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal struct NumberNamespace {
                                            /// <summary>
                                            /// The only field, so NumberNamespace takes one pointer
                                            /// slot directly after typePtr.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Returns the Number entry handle with no arguments. A
                                            /// zero getPtr makes the conversion throw
                                            /// ArgumentNullException.
                                            /// </summary>
                                            public Func_Get Get {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native object accessor for Number as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalsSortType__Internal Func_Get();
                                        } /* Number vtable */

                                        /// <summary>
                                        /// Container for virtual methods and properties in nested Priority class
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal struct PriorityNamespace {
                                            /// <summary>
                                            /// One pointer, which places priority at offset 16 on
                                            /// 64-bit, or 8 on 32-bit.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Returns the Priority entry handle. Its Func_Get is a
                                            /// distinct delegate type from NumberNamespace.Func_Get
                                            /// even though the signatures match.
                                            /// </summary>
                                            public Func_Get Get {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native object accessor for Priority as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalsSortType__Internal Func_Get();
                                        } /* Priority vtable */

                                        /// <summary>
                                        /// Container for virtual methods and properties in nested SpecId class
                                        /// </summary>
                                        internal partial struct SpecIdNamespace {
                                            /// <summary>
                                            /// Pointer to the SpecId entry's accessor. No
                                            /// StructLayout attribute is needed for slot order,
                                            /// since C# structs are sequential by default.
                                            /// </summary>
                                            private nint getPtr;
                                        } /* SpecId vtable */
                                    } /* vtable */
                                }
                            }
                        }
                    }
                }
            }
        }
    }
} /* namespace CodeGen */
