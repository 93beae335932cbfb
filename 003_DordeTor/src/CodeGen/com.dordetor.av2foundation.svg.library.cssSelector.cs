/*
 * Lays out the per-class function tables for the class, id and or selectors. It declares their
 * constructor and Match delegate signatures, and for the id and or selectors it adds the private
 * pointer slots and the properties that turn each slot into a callable delegate. Each table embeds
 * its serializer and companion sub-tables by value, so one struct holds every pointer for a
 * selector class in declaration order. A caller reads a property, gets a cdecl delegate over the
 * native code, and invokes it, passing object handles such as thiz back in as arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Immutable;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            internal unsafe partial struct SvgNamespace
                            {
                                internal unsafe partial struct LibraryNamespace
                                {
                                    internal unsafe partial struct CssSelectorVTable
                                    {
                                        internal unsafe partial struct CssClassSelectorVTable
                                        {
                                            /// <summary>
                                            /// The serialization-constructor form: seen1 is the
                                            /// kotlinx.serialization bitmask of properties read
                                            /// from the input, and the marker argument only
                                            /// separates this overload from the plain one.
                                            /// className is marshalled as a null-terminated UTF-8
                                            /// string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssSelectorCssClassSelector__Internal Func_CssClassSelector(System.Int32 seen1, [MarshalAs(UnmanagedType.LPUTF8Str)]string className, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                            /// <summary>
                                            /// The plain constructor taking only className; the
                                            /// trailing underscore keeps its name apart from
                                            /// Func_CssClassSelector, and a null string is
                                            /// marshalled as a null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssSelectorCssClassSelector__Internal Func_CssClassSelector_([MarshalAs(UnmanagedType.LPUTF8Str)]string className);

                                            /// <summary>
                                            /// U1 makes the return a single byte, with zero for
                                            /// false and any other value true; without it, .NET
                                            /// marshals bool as a four-byte Win32 BOOL, which would
                                            /// not match a one-byte native result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return:MarshalAs(UnmanagedType.U1)]
                                            internal delegate System.Boolean Func_Match(Av2foundationSvgLibraryCssSelectorCssClassSelector__Internal thiz, Av2foundationSvgLibrarySvgElement__Internal element);

                                            /// <summary>
                                            /// The outer table's type entry; the nested
                                            /// SerializerVTable and CompanionVTable declare their
                                            /// own Func_Type, which shadows this one inside them.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        internal unsafe partial struct CssIdSelectorVTable
                                        {
                                            /// <summary>
                                            /// The first slot in the id-selector table; structs are
                                            /// laid out sequentially by default, so moving a field
                                            /// changes which native pointer each property reads.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// GetDelegateForFunctionPointer runs on every read and
                                            /// throws ArgumentNullException if the slot is zero.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Points to the three-argument serialization
                                            /// constructor, which takes seen1, id and the marker.
                                            /// </summary>
                                            private IntPtr cssIdSelectorPtr;
                                            public Func_CssIdSelector CssIdSelector => Marshal.GetDelegateForFunctionPointer<Func_CssIdSelector>(cssIdSelectorPtr);

                                            /// <summary>
                                            /// Points to the one-argument constructor; the trailing
                                            /// underscore pairs it with Func_CssIdSelector_.
                                            /// </summary>
                                            private IntPtr cssIdSelector_Ptr;
                                            public Func_CssIdSelector_ CssIdSelector_ => Marshal.GetDelegateForFunctionPointer<Func_CssIdSelector_>(cssIdSelector_Ptr);

                                            /// <summary>
                                            /// Match takes the selector handle and an SVG element
                                            /// handle and returns a one-byte bool.
                                            /// </summary>
                                            private IntPtr matchPtr;
                                            public Func_Match Match => Marshal.GetDelegateForFunctionPointer<Func_Match>(matchPtr);

                                            /// <summary>
                                            /// Embedded by value, not by pointer, so the
                                            /// serializer's six slots sit inside this struct right
                                            /// after matchPtr.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            /// <summary>
                                            /// Comes after serializer, so the companion's three
                                            /// slots are the last ones in the table.
                                            /// </summary>
                                            public CompanionVTable companion;

                                            internal unsafe partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Func_Type here resolves to
                                                /// SerializerVTable.Func_Type, the innermost
                                                /// declaration, not to the outer table's.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                private IntPtr instancePtr;
                                                /// <summary>
                                                /// Call this first, because its result is the thiz
                                                /// that every other serializer property's delegate
                                                /// needs.
                                                /// </summary>
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                private IntPtr get_DescriptorPtr;
                                                /// <summary>
                                                /// Each read builds a new delegate, so keep the
                                                /// result when calling the getter repeatedly.
                                                /// </summary>
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                private IntPtr childSerializersPtr;
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                private IntPtr deserializePtr;
                                                /// <summary>
                                                /// The Deserialize and Serialize slots sit next to
                                                /// each other with deserialize first, and the native
                                                /// table must supply them in that order.
                                                /// </summary>
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                private IntPtr serializePtr;
                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                            internal unsafe partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Mirrors the serializer table's order: type,
                                                /// instance, then its single operation.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                private IntPtr instancePtr;
                                                /// <summary>
                                                /// Yields the companion handle that Serializer's
                                                /// delegate takes as thiz.
                                                /// </summary>
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                private IntPtr serializerPtr;
                                                /// <summary>
                                                /// Returns the general KSerializer handle for id
                                                /// selectors from the companion.
                                                /// </summary>
                                                public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                            /// <summary>
                                            /// The serialization-constructor form: seen1 marks
                                            /// which properties the decoder supplied, and the
                                            /// marker argument only separates this overload. id is
                                            /// passed as a null-terminated UTF-8 string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssSelectorCssIdSelector__Internal Func_CssIdSelector(System.Int32 seen1, [MarshalAs(UnmanagedType.LPUTF8Str)]string id, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                            /// <summary>
                                            /// The plain constructor taking only id; a null id is
                                            /// marshalled as a null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssSelectorCssIdSelector__Internal Func_CssIdSelector_([MarshalAs(UnmanagedType.LPUTF8Str)]string id);

                                            /// <summary>
                                            /// U1 keeps the bool return one byte wide instead of
                                            /// the default four-byte BOOL, so true is any nonzero
                                            /// byte.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return:MarshalAs(UnmanagedType.U1)]
                                            internal delegate System.Boolean Func_Match(Av2foundationSvgLibraryCssSelectorCssIdSelector__Internal thiz, Av2foundationSvgLibrarySvgElement__Internal element);

                                            /// <summary>
                                            /// The table-level type entry, shadowed inside the
                                            /// nested serializer and companion structs by their own
                                            /// Func_Type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        internal unsafe partial struct CssOrSelectorVTable
                                        {
                                            /// <summary>
                                            /// Uses the same slot layout as the id-selector table:
                                            /// type, two constructors, match, then the embedded
                                            /// serializer and companion structs.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            private IntPtr cssOrSelectorPtr;
                                            public Func_CssOrSelector CssOrSelector => Marshal.GetDelegateForFunctionPointer<Func_CssOrSelector>(cssOrSelectorPtr);

                                            private IntPtr cssOrSelector_Ptr;
                                            public Func_CssOrSelector_ CssOrSelector_ => Marshal.GetDelegateForFunctionPointer<Func_CssOrSelector_>(cssOrSelector_Ptr);

                                            private IntPtr matchPtr;
                                            /// <summary>
                                            /// As in the other tables, the delegate is rebuilt from
                                            /// matchPtr on every read, and a zero slot throws.
                                            /// </summary>
                                            public Func_Match Match => Marshal.GetDelegateForFunctionPointer<Func_Match>(matchPtr);

                                            /// <summary>
                                            /// The serializer slots are embedded by value after
                                            /// matchPtr and use the or-selector serializer delegate
                                            /// types.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            public CompanionVTable companion;

                                            internal unsafe partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// The types here resolve to the SerializerVTable
                                                /// delegates, which shadow the outer table's
                                                /// Func_Type.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                private IntPtr instancePtr;
                                                /// <summary>
                                                /// Returns the serializer handle that is passed as
                                                /// thiz to the four calls below.
                                                /// </summary>
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                private IntPtr get_DescriptorPtr;
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                private IntPtr childSerializersPtr;
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                private IntPtr deserializePtr;
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                private IntPtr serializePtr;
                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                            internal unsafe partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Holds three companion slots in the same type,
                                                /// instance, serializer order as the other companion
                                                /// tables, which keeps this struct's size and layout
                                                /// in line with them.
                                                /// </summary>
                                                private IntPtr typePtr;

                                                private IntPtr instancePtr;

                                                private IntPtr serializerPtr;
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
    }
}
