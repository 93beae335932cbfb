/*
 * Declares the cdecl delegate signatures for the or-selector serializer, which the matching
 * SerializerVTable slots in CssOrSelectorVTable wrap through properties. The handle from
 * Func_Instance is the thiz for the descriptor, child-serializer, deserialize and serialize calls.
 * A caller therefore obtains that handle once and passes it to each of those calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Immutable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.CssSelectorVTable.CssOrSelectorVTable;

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
                                        internal unsafe partial struct CssOrSelectorVTable
                                        {
                                            internal unsafe partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// A receiver-free entry point; its return value is
                                                /// the serializer handle that the remaining delegates
                                                /// take as their first argument.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationSvgLibraryCssSelectorCssOrSelectorSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// Only the receiver is passed, and the descriptor
                                                /// comes back as an opaque handle struct.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibraryCssSelectorCssOrSelectorSerializer__Internal thiz);

                                                /// <summary>
                                                /// The child serializers arrive packed in one
                                                /// KotlinArray handle rather than a managed array.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibraryCssSelectorCssOrSelectorSerializer__Internal thiz);

                                                /// <summary>
                                                /// Decodes from decoder, which is passed after thiz,
                                                /// and returns an or-selector handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationSvgLibraryCssSelectorCssOrSelector__Internal Func_Deserialize(Av2foundationSvgLibraryCssSelectorCssOrSelectorSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>
                                                /// The argument order thiz, encoder, value must match
                                                /// the native function, because cdecl passes
                                                /// arguments by position.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(Av2foundationSvgLibraryCssSelectorCssOrSelectorSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibraryCssSelectorCssOrSelector__Internal value);

                                                /// <summary>
                                                /// Declared inside SerializerVTable so that its Type
                                                /// property binds here rather than to
                                                /// CssOrSelectorVTable.Func_Type.
                                                /// </summary>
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
    }
}
