/*
 * Binds a native resource type whose three values shown here, geometry, material and texture, are
 * each reached through a one-pointer struct whose Get returns that value's handle. A companion
 * table returns its companion object through Instance. It looks up a type by a 16-bit prefix or by
 * a UTF-8 prefix string, and both lookups take that companion handle as thiz, so Instance has to
 * be called first. Get_Prefix reads a type's prefix back as a raw pointer. The nested structs are
 * value fields, so their pointers sit inline in this table's layout.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS0108
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal unsafe partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ViewablesNamespace {
                                internal partial struct ModelsNamespace {
                                    internal unsafe partial struct OTGResourceTypeVTable {
                                        /// <summary>
                                        /// On a 64-bit process the layout is typePtr at 0 and
                                        /// get_PrefixPtr at 8, then the embedded structs inline:
                                        /// geometry at 16, material at 24, texture at 32 and
                                        /// companion from 40 through 71, for 72 bytes in all.
                                        /// Reordering these fields or adding a pointer to any
                                        /// nested struct moves every slot after it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr get_PrefixPtr;
                                        /// <summary>
                                        /// These are public fields, not properties, so each one
                                        /// takes its struct's full size in the layout.
                                        /// </summary>
                                        public GeometryNamespace geometry;
                                        public MaterialNamespace material;
                                        public TextureNamespace texture;
                                        /// <summary>
                                        /// The companion's four pointers follow texture directly,
                                        /// in the companion's own field order.
                                        /// </summary>
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// Type takes no instance, while Get_Prefix needs a type
                                        /// handle. Both return raw pointers, not managed strings.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Get_Prefix Get_Prefix => Marshal.GetDelegateForFunctionPointer<Func_Get_Prefix>(get_PrefixPtr);
                                        internal unsafe partial struct GeometryNamespace {
                                            /// <summary>
                                            /// GeometryNamespace, MaterialNamespace and
                                            /// TextureNamespace share this shape. Each has one
                                            /// slot, and its Get takes no argument and returns the
                                            /// handle for its own value.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            /// <summary>
                                            /// Each nested Func_Get is its own delegate type, so a
                                            /// delegate made for one struct cannot be assigned
                                            /// where another's is expected, even though the
                                            /// signatures match.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGResourceType__Internal Func_Get();
                                        }
                                        internal unsafe partial struct MaterialNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGResourceType__Internal Func_Get();
                                        }
                                        internal unsafe partial struct TextureNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGResourceType__Internal Func_Get();
                                        }
                                        internal unsafe partial struct CompanionVTable {
                                            /// <summary>
                                            /// There are four slots in the order type, instance,
                                            /// fromPrefix, fromPrefix_. This field order, not the
                                            /// order of the properties or delegates below, sets
                                            /// their offsets.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr fromPrefixPtr;
                                            private IntPtr fromPrefix_Ptr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Instance yields the companion handle that both
                                            /// FromPrefix overloads require as thiz.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_FromPrefix FromPrefix => Marshal.GetDelegateForFunctionPointer<Func_FromPrefix>(fromPrefixPtr);
                                            public Func_FromPrefix_ FromPrefix_ => Marshal.GetDelegateForFunctionPointer<Func_FromPrefix_>(fromPrefix_Ptr);
                                            /// <summary>
                                            /// Looks up a type by a 16-bit prefix value, which is
                                            /// passed by value as an unsigned two-byte integer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGResourceType__Internal Func_FromPrefix(ViewablesModelsOTGResourceTypeCompanion__Internal thiz, UInt16 prefix);
                                            /// <summary>
                                            /// This is the string overload of the same lookup. The
                                            /// prefix is marshaled to a null-terminated UTF-8
                                            /// buffer that is valid only during the call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGResourceType__Internal Func_FromPrefix_(ViewablesModelsOTGResourceTypeCompanion__Internal thiz, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string prefix);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGResourceTypeCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Returns the prefix as a raw pointer, and reading it as
                                        /// text is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Prefix(ViewablesModelsOTGResourceType__Internal thiz);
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
