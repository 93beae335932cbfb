/*
 * Declares cdecl delegate shapes for calling into native CSS-block code and, for the companion,
 * maps stored native function pointers to callable delegates. CompanionVTable keeps three raw
 * pointers. Its properties call Marshal.GetDelegateForFunctionPointer on every read instead of
 * storing a delegate. Handles to blocks, selectors, rule maps, serializers, encoders and decoders
 * cross the boundary as opaque __Internal structs, and instance calls take the receiving handle
 * first as thiz. To serialize, a caller gets the companion handle from Instance and passes it to
 * Serializer.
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
                                    internal partial struct CssBlockVTable {
                                        /// <summary>
                                        /// The three pointers are read in declaration order as
                                        /// type, instance, serializer, since C# lays struct fields
                                        /// out sequentially by default. The table they are copied
                                        /// from must list its entries in that same order, or each
                                        /// property would wrap the wrong native function.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr serializerPtr;
                                            /// <summary>
                                            /// Every delegate carries Cdecl, so the caller cleans
                                            /// the stack; if the native side used another
                                            /// convention, 32-bit callers would leave the stack
                                            /// unbalanced after each call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssBlockCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibraryCssBlockCompanion__Internal thiz);
                                            /// <summary>
                                            /// Marshal.GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException for IntPtr.Zero, so reading a
                                            /// property whose slot is still zero fails here, before
                                            /// any native call is made.
                                            /// </summary>
                                            public CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        }

                                        internal partial struct SerializerVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssBlockSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Get_Descriptor, ChildSerializers, Deserialize and
                                            /// Serialize all take the serializer handle as thiz,
                                            /// which Instance supplies.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibraryCssBlockSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibraryCssBlockSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssBlock__Internal Func_Deserialize(Av2foundationSvgLibraryCssBlockSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Serialize returns void: the block handle in value is
                                            /// written through the encoder handle, and nothing
                                            /// comes back to check.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibraryCssBlockSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibraryCssBlock__Internal value);
                                            public SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Copy takes an existing block plus a selector handle and
                                        /// a rules map handle, and returns a block handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibraryCssBlock__Internal Func_Copy(Av2foundationSvgLibraryCssBlock__Internal thiz, Av2foundationSvgLibraryCssSelector__Internal selector, KotlinCollectionsMap__Internal rules);
                                        /// <summary>
                                        /// The trailing underscore separates two native
                                        /// constructors. This one takes an int before the selector
                                        /// and rules and a serialization constructor marker after
                                        /// them, while Func_CssBlock_ takes only selector and
                                        /// rules.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibraryCssBlock__Internal Func_CssBlock(int seen1, Av2foundationSvgLibraryCssSelector__Internal selector, KotlinCollectionsMap__Internal rules, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibraryCssBlock__Internal Func_CssBlock_(Av2foundationSvgLibraryCssSelector__Internal selector, KotlinCollectionsMap__Internal rules);
                                        /// <summary>
                                        /// The native result is a one-byte boolean. Without U1, the
                                        /// default bool marshalling reads a four-byte Win32 BOOL,
                                        /// so three stray bytes could turn a false into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibraryCssBlock__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Get_Rules and Get_Selector return handles of the same
                                        /// kinds that Copy and Func_CssBlock_ accept, so values
                                        /// read from one block can be fed back into either.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Rules(Av2foundationSvgLibraryCssBlock__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibraryCssSelector__Internal Func_Get_Selector(Av2foundationSvgLibraryCssBlock__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibraryCssBlock__Internal thiz);
                                        /// <summary>
                                        /// ToString hands back a raw IntPtr, not a string, so no
                                        /// marshaller conversion or release happens here; the
                                        /// caller must read the native text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationSvgLibraryCssBlock__Internal thiz);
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
