/*
 * Declares the cdecl delegate signatures for the class-selector serializer and companion objects.
 * It also gives the companion table three raw function-pointer slots, each read through a property
 * that turns the slot into a callable delegate. A caller holds a filled table, reads a property
 * such as Instance to get a delegate, and invokes it. The handles those calls return are passed
 * back in as the thiz argument of later calls. The declaration order of the three slots sets their
 * order in the struct.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Immutable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.SvgNamespace.LibraryNamespace.CssSelectorVTable.CssClassSelectorVTable;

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
                                            internal unsafe partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Takes no receiver and returns the serializer
                                                /// handle that Func_Serialize expects as its thiz
                                                /// argument.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationSvgLibraryCssSelectorCssClassSelectorSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// The argument order thiz, encoder, value must match
                                                /// the native function, because cdecl passes
                                                /// arguments by position and the caller pops them.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(Av2foundationSvgLibraryCssSelectorCssClassSelectorSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibraryCssSelectorCssClassSelector__Internal value);

                                                /// <summary>
                                                /// Because it is nested inside SerializerVTable, this
                                                /// Func_Type shadows the outer table's Func_Type for
                                                /// code in this struct, though both take nothing and
                                                /// return a raw pointer.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                            internal unsafe partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// The slots are private so callers reach them only
                                                /// as delegates; the order typePtr, instancePtr,
                                                /// serializerPtr is the struct's layout order, the
                                                /// same as the id selector's companion table.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                private IntPtr instancePtr;
                                                private IntPtr serializerPtr;

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationSvgLibraryCssSelectorCssClassSelectorCompanion__Internal Func_Instance();
                                                /// <summary>
                                                /// Marshal.GetDelegateForFunctionPointer runs on
                                                /// every read, and a zero instancePtr makes it throw
                                                /// ArgumentNullException, so the slot must be filled
                                                /// before this property is used.
                                                /// </summary>
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibraryCssSelectorCssClassSelectorCompanion__Internal thiz);
                                                /// <summary>
                                                /// Pass the handle that Instance returned as thiz;
                                                /// the result is the general KSerializer handle, not
                                                /// the class-specific serializer type.
                                                /// </summary>
                                                public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
