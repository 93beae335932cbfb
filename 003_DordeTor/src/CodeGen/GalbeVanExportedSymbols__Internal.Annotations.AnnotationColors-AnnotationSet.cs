/*
 * Binds a native library's exported functions to callable .NET delegates for an annotation-colors
 * companion and an annotation set. Each table is a struct of raw function pointers, and each
 * public property passes one pointer to Marshal.GetDelegateForFunctionPointer, returning a
 * delegate of the matching cdecl type declared beside it. Every companion delegate except
 * Func_Instance and Func_Type takes the companion handle as an explicit first argument named thiz,
 * so a caller needs that handle before invoking any getter. The annotation-set table embeds its
 * own companion table by value as its last field, so it occupies the same contiguous block.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct AnnotationsNamespace {
                                internal partial struct AnnotationColorsVTable {
                                    internal partial struct CompanionVTable {
                                        /// <summary>
                                        /// The stored pointer is wrapped anew each time this
                                        /// property is read. Marshal.GetDelegateForFunctionPointer
                                        /// throws ArgumentNullException when the pointer is zero,
                                        /// so the table must be populated before any property here
                                        /// is used.
                                        /// </summary>
                                        public Func_Get_Charcoal Get_Charcoal => Marshal.GetDelegateForFunctionPointer<Func_Get_Charcoal>(get_CharcoalPtr);

                                        /// <summary>
                                        /// The marshaler does not check that the pointer's target
                                        /// matches Func_Get_DarkBlue, so a pointer to a function
                                        /// with another signature is called anyway and corrupts the
                                        /// call instead of failing cleanly.
                                        /// </summary>
                                        public Func_Get_DarkBlue Get_DarkBlue => Marshal.GetDelegateForFunctionPointer<Func_Get_DarkBlue>(get_DarkBluePtr);

                                        /// <summary>
                                        /// Unlike the neighbouring getters, this delegate yields a
                                        /// plain float, not an annotation color handle, so its
                                        /// result needs no further unwrapping.
                                        /// </summary>
                                        public Func_Get_DefaultFillAlpha Get_DefaultFillAlpha => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultFillAlpha>(get_DefaultFillAlphaPtr);

                                        public Func_Get_DefaultFillColor Get_DefaultFillColor => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultFillColor>(get_DefaultFillColorPtr);

                                        /// <summary>
                                        /// Follows the same shape as the other getters: invoke the
                                        /// returned delegate with the companion handle and receive
                                        /// an annotation color handle.
                                        /// </summary>
                                        public Func_Get_DefaultPolygonFill Get_DefaultPolygonFill => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultPolygonFill>(get_DefaultPolygonFillPtr);

                                        public Func_Get_DefaultStrokeColor Get_DefaultStrokeColor => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultStrokeColor>(get_DefaultStrokeColorPtr);

                                        public Func_Get_DefaultTextColor Get_DefaultTextColor => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultTextColor>(get_DefaultTextColorPtr);

                                        public Func_Get_Green Get_Green => Marshal.GetDelegateForFunctionPointer<Func_Get_Green>(get_GreenPtr);

                                        public Func_Get_Pink Get_Pink => Marshal.GetDelegateForFunctionPointer<Func_Get_Pink>(get_PinkPtr);

                                        /// <summary>
                                        /// Same wrapping as the other color getters; the delegate
                                        /// type alone fixes how the native return value is read.
                                        /// </summary>
                                        public Func_Get_PolyFutureSegmentColor Get_PolyFutureSegmentColor => Marshal.GetDelegateForFunctionPointer<Func_Get_PolyFutureSegmentColor>(get_PolyFutureSegmentColorPtr);

                                        public Func_Get_Purple Get_Purple => Marshal.GetDelegateForFunctionPointer<Func_Get_Purple>(get_PurplePtr);

                                        public Func_Get_Red Get_Red => Marshal.GetDelegateForFunctionPointer<Func_Get_Red>(get_RedPtr);

                                        public Func_Get_Salmon Get_Salmon => Marshal.GetDelegateForFunctionPointer<Func_Get_Salmon>(get_SalmonPtr);

                                        public Func_Get_Teal Get_Teal => Marshal.GetDelegateForFunctionPointer<Func_Get_Teal>(get_TealPtr);

                                        /// <summary>
                                        /// Returns an annotation color handle like the named colors
                                        /// above, through the same thiz-first call.
                                        /// </summary>
                                        public Func_Get_Transparent Get_Transparent => Marshal.GetDelegateForFunctionPointer<Func_Get_Transparent>(get_TransparentPtr);

                                        public Func_Get_White Get_White => Marshal.GetDelegateForFunctionPointer<Func_Get_White>(get_WhitePtr);

                                        public Func_Get_Yellow Get_Yellow => Marshal.GetDelegateForFunctionPointer<Func_Get_Yellow>(get_YellowPtr);

                                        /// <summary>
                                        /// This entry returns a list handle rather than a single
                                        /// color, so callers must treat the result as a list.
                                        /// </summary>
                                        public Func_ColorsInOrder ColorsInOrder => Marshal.GetDelegateForFunctionPointer<Func_ColorsInOrder>(colorsInOrderPtr);

                                        /// <summary>
                                        /// Takes the companion handle and a helper color and
                                        /// returns an annotation color; unlike the stroke variant
                                        /// below, it has no maintainAlpha flag.
                                        /// </summary>
                                        public Func_CreateFillFromClosestMatchOrDefault CreateFillFromClosestMatchOrDefault => Marshal.GetDelegateForFunctionPointer<Func_CreateFillFromClosestMatchOrDefault>(createFillFromClosestMatchOrDefaultPtr);

                                        /// <summary>
                                        /// Its delegate carries a one-byte maintainAlpha flag after
                                        /// the color, so callers supply three arguments: handle,
                                        /// color, flag.
                                        /// </summary>
                                        public Func_CreateFromClosestMatch CreateFromClosestMatch => Marshal.GetDelegateForFunctionPointer<Func_CreateFromClosestMatch>(createFromClosestMatchPtr);

                                        /// <summary>
                                        /// Shares its parameter list with CreateFromClosestMatch,
                                        /// flag included, so the two delegates take identical
                                        /// arguments.
                                        /// </summary>
                                        public Func_CreateStrokeFromClosestMatchOrDefault CreateStrokeFromClosestMatchOrDefault => Marshal.GetDelegateForFunctionPointer<Func_CreateStrokeFromClosestMatchOrDefault>(createStrokeFromClosestMatchOrDefaultPtr);

                                        /// <summary>
                                        /// Returns a color-type handle rather than an annotation
                                        /// color, for callers that need the classification and not
                                        /// a built color.
                                        /// </summary>
                                        public Func_GetClosestMatchType GetClosestMatchType => Marshal.GetDelegateForFunctionPointer<Func_GetClosestMatchType>(getClosestMatchTypePtr);

                                        /// <summary>
                                        /// Takes no receiver and returns the companion handle
                                        /// itself, the value every thiz parameter in this table
                                        /// expects.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColorsCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// Cdecl makes the caller clean up the stack after each
                                        /// call; the attribute must match the native export, or the
                                        /// stack is left unbalanced after the call returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_ColorsInOrder(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_CreateFillFromClosestMatchOrDefault(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz, Av2foundationHelpersColor__Internal color);

                                        /// <summary>
                                        /// Without MarshalAs U1 a bool parameter is marshaled as a
                                        /// four-byte Win32 BOOL; U1 sends a single byte, 1 for true
                                        /// and 0 for false, matching a one-byte native boolean.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_CreateFromClosestMatch(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz, Av2foundationHelpersColor__Internal color, [MarshalAs(UnmanagedType.U1)]bool maintainAlpha);

                                        /// <summary>
                                        /// The maintainAlpha flag is marshaled the same one-byte
                                        /// way as in Func_CreateFromClosestMatch, so the two native
                                        /// signatures line up argument for argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_CreateStrokeFromClosestMatchOrDefault(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz, Av2foundationHelpersColor__Internal color, [MarshalAs(UnmanagedType.U1)]bool maintainAlpha);

                                        /// <summary>
                                        /// Same two arguments as
                                        /// Func_CreateFillFromClosestMatchOrDefault, but the result
                                        /// is a color-type handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsColorType__Internal Func_GetClosestMatchType(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz, Av2foundationHelpersColor__Internal color);

                                        /// <summary>
                                        /// Returns a list handle, like Func_ColorsInOrder, rather
                                        /// than a color handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_AlphaOptions(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Black(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Blue(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Brown(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Charcoal(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_DarkBlue(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        /// <summary>
                                        /// The float return comes straight back from the native
                                        /// call with no handle wrapping.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_DefaultFillAlpha(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_DefaultFillColor(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_DefaultPolygonFill(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_DefaultStrokeColor(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_DefaultTextColor(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Green(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Pink(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_PolyFutureSegmentColor(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Purple(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Red(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Salmon(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Teal(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Transparent(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_White(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_Yellow(Av2foundationAnnotationsAnnotationColorsCompanion__Internal thiz);

                                        /// <summary>
                                        /// Parameterless and returns a raw IntPtr, so the result is
                                        /// left for the caller to interpret.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Declared on the colors table itself, outside the companion,
                                    /// and takes no arguments; it returns an annotation-colors
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColors__Internal Func_AnnotationColors();

                                    /// <summary>
                                    /// Same shape as the companion's Func_Type: no arguments and a
                                    /// raw IntPtr result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                internal partial struct AnnotationSetVTable {
                                    /// <summary>
                                    /// A C# struct uses sequential layout by default, so each
                                    /// pointer's offset follows from its position in this list;
                                    /// moving, adding or removing a field shifts every later entry
                                    /// and makes later properties wrap the wrong function.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Paired with the AnnotationSet property below, which wraps
                                    /// this pointer as Func_AnnotationSet.
                                    /// </summary>
                                    private IntPtr annotationSetPtr;

                                    private IntPtr get_NextZIndexPtr;

                                    private IntPtr get_SizePtr;

                                    private IntPtr allPtr;

                                    private IntPtr anyPtr;

                                    /// <summary>
                                    /// checkBodyHitsPtr, checkRectContainsPtr and checkRectHitsPtr
                                    /// are three separate slots; their positions, not their names,
                                    /// decide which native function each one holds.
                                    /// </summary>
                                    private IntPtr checkBodyHitsPtr;

                                    private IntPtr checkRectContainsPtr;

                                    private IntPtr checkRectHitsPtr;

                                    private IntPtr containsPtr;

                                    private IntPtr containsAllPtr;

                                    private IntPtr containsKeyPtr;

                                    private IntPtr copyPtr;

                                    private IntPtr equalsPtr;

                                    private IntPtr filterPtr;

                                    private IntPtr findPtr;

                                    private IntPtr firstPtr;

                                    /// <summary>
                                    /// firstPtr and first_Ptr are distinct slots at separate
                                    /// offsets; merging or swapping them moves every field after
                                    /// this point.
                                    /// </summary>
                                    private IntPtr first_Ptr;

                                    private IntPtr firstOrNullPtr;

                                    private IntPtr forEachPtr;

                                    private IntPtr getPtr;

                                    /// <summary>
                                    /// getPtr and get_Ptr likewise occupy two separate slots and
                                    /// must both stay in place.
                                    /// </summary>
                                    private IntPtr get_Ptr;

                                    private IntPtr getBoundingBoxPtr;

                                    private IntPtr getBoundingBoxForUidsPtr;

                                    private IntPtr hashCodePtr;

                                    private IntPtr indexOfPtr;

                                    private IntPtr isEmptyPtr;

                                    private IntPtr iteratorPtr;

                                    private IntPtr lastPtr;

                                    private IntPtr lastIndexOfPtr;

                                    private IntPtr listIteratorPtr;

                                    /// <summary>
                                    /// listIteratorPtr and listIterator_Ptr are two entries, so the
                                    /// pair takes two pointer-sized slots.
                                    /// </summary>
                                    private IntPtr listIterator_Ptr;

                                    private IntPtr mapAnnotationSetPtr;

                                    private IntPtr movePtr;

                                    private IntPtr removeKeyPtr;

                                    private IntPtr removeKeysPtr;

                                    private IntPtr subListPtr;

                                    private IntPtr subsetPtr;

                                    private IntPtr toStringPtr;

                                    private IntPtr uidsPtr;

                                    private IntPtr unorderedArrayPtr;

                                    private IntPtr unorderedCollectionPtr;

                                    private IntPtr unorderedListPtr;

                                    private IntPtr updateCalibrationContextPtr;

                                    private IntPtr upsertPtr;

                                    /// <summary>
                                    /// upsertPtr and upsert_Ptr are separate slots; the final
                                    /// pointer here is the last one before the embedded companion
                                    /// table.
                                    /// </summary>
                                    private IntPtr upsert_Ptr;

                                    /// <summary>
                                    /// Embedded by value, not as a pointer, so the companion
                                    /// table's fields follow inline directly after upsert_Ptr and
                                    /// take part in the same sequential layout.
                                    /// </summary>
                                    public AnnotationSetVTable.CompanionVTable companion;

                                    /// <summary>
                                    /// Wraps typePtr on every read; like the companion getters, it
                                    /// throws if the pointer is zero.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Converts annotationSetPtr to a Func_AnnotationSet delegate;
                                    /// the property name matches the field name except for the Ptr
                                    /// suffix, which is how each property here finds its pointer.
                                    /// </summary>
                                    public Func_AnnotationSet AnnotationSet => Marshal.GetDelegateForFunctionPointer<Func_AnnotationSet>(annotationSetPtr);

                                    /// <summary>
                                    /// Wraps get_NextZIndexPtr; the call contract comes entirely
                                    /// from Func_Get_NextZIndex, as the marshaler does not verify
                                    /// it.
                                    /// </summary>
                                    public Func_Get_NextZIndex Get_NextZIndex => Marshal.GetDelegateForFunctionPointer<Func_Get_NextZIndex>(get_NextZIndexPtr);

                                    /// <summary>
                                    /// Wraps get_SizePtr the same way; each read creates a delegate
                                    /// from the current field value.
                                    /// </summary>
                                    public Func_Get_Size Get_Size => Marshal.GetDelegateForFunctionPointer<Func_Get_Size>(get_SizePtr);

                                    /// <summary>
                                    /// Wraps allPtr as Func_All; it depends on allPtr keeping its
                                    /// place right after get_SizePtr in the layout above.
                                    /// </summary>
                                    public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);

                                    /// <summary>
                                    /// Wraps anyPtr as Func_Any, the pointer declared directly
                                    /// after allPtr.
                                    /// </summary>
                                    public Func_Any Any => Marshal.GetDelegateForFunctionPointer<Func_Any>(anyPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
