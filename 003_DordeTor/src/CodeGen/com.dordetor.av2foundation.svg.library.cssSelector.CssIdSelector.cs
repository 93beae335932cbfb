/*
 * Declares the cdecl delegate signatures for the id-selector serializer and its companion object.
 * The matching pointer slots and the properties that wrap them live in the CssIdSelectorVTable
 * declared with the other selector tables. The serializer signatures cover the full round trip:
 * Instance yields the serializer handle, which is then passed as thiz to Get_Descriptor,
 * ChildSerializers, Deserialize and Serialize. The companion's Instance handle feeds its
 * Serializer call in the same way.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Immutable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.CssSelectorVTable.CssIdSelectorVTable;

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
                                        internal unsafe partial struct CssIdSelectorVTable
                                        {
                                            internal unsafe partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Takes no receiver; its result is the handle that
                                                /// each other serializer delegate here takes as thiz.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationSvgLibraryCssSelectorCssIdSelectorSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// Only the receiver is passed, and the descriptor
                                                /// comes back as an opaque handle struct rather than
                                                /// a managed object.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibraryCssSelectorCssIdSelectorSerializer__Internal thiz);

                                                /// <summary>
                                                /// Returns the child serializers packed in a single
                                                /// KotlinArray handle rather than a managed array.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibraryCssSelectorCssIdSelectorSerializer__Internal thiz);

                                                /// <summary>
                                                /// Reads from decoder, which is passed second after
                                                /// thiz, and returns a new id-selector handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationSvgLibraryCssSelectorCssIdSelector__Internal Func_Deserialize(Av2foundationSvgLibraryCssSelectorCssIdSelectorSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>
                                                /// The inverse of Func_Deserialize: it writes value
                                                /// to encoder and returns nothing.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(Av2foundationSvgLibraryCssSelectorCssIdSelectorSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibraryCssSelectorCssIdSelector__Internal value);

                                                /// <summary>
                                                /// Shadows the outer Func_Type within this nested
                                                /// struct; both take no arguments and return a raw
                                                /// pointer.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                            internal unsafe partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Returns the companion object handle that
                                                /// Func_Serializer takes as thiz.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationSvgLibraryCssSelectorCssIdSelectorCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// Returns the general KSerializer handle, which is
                                                /// distinct from the class-specific serializer handle
                                                /// that SerializerVTable.Func_Instance yields.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibraryCssSelectorCssIdSelectorCompanion__Internal thiz);

                                                /// <summary>
                                                /// Has the same no-argument, pointer-returning shape
                                                /// as the other Func_Type delegates, but is declared
                                                /// here so that CompanionVTable's Type property binds
                                                /// to its own nested delegate.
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
