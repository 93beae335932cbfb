/*
 * Holds a table of native entry points for a palette object and its companion as raw function
 * pointers, and turns each pointer into a callable .NET delegate when it is asked for. The private
 * IntPtr fields are laid out in declaration order, so the struct must match the table it is filled
 * from slot for slot. Each public property reads one slot and wraps it with
 * Marshal.GetDelegateForFunctionPointer, using the Cdecl delegate types declared at the bottom.
 * The instance delegates declared here take the palette handle thiz as their first argument, while
 * Func_Palette takes none. The nested CompanionVTable sits inline after the last palette slot and
 * exposes the companion's two entries the same way.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct ToolsNamespace
                            {
                                internal partial struct PaletteVTable
                                {
                                    /// <summary>
                                    /// First slot, read by the Type property; moving any field
                                    /// above another changes which native pointer every later
                                    /// accessor picks up.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Read by the Palette property, whose Func_Palette takes no
                                    /// arguments and returns a palette handle.
                                    /// </summary>
                                    private IntPtr palettePtr;
                                    /// <summary>
                                    /// The slots from here through get_ToolbarStrokeColorPtr back
                                    /// the Get_* properties. Their position, not their names,
                                    /// decides which native pointer each one receives.
                                    /// </summary>
                                    private IntPtr get_ColorwayIgnoreMapPtr;
                                    private IntPtr get_DefaultColorwayPtr;
                                    private IntPtr get_SelectedColorwayPtr;
                                    private IntPtr get_SpecialColorwayMapPtr;
                                    private IntPtr get_SpecialColorwayTypePtr;
                                    private IntPtr get_ToolbarFillAlphaPtr;
                                    private IntPtr get_ToolbarFillColorPtr;
                                    private IntPtr get_ToolbarListenerPtr;
                                    private IntPtr get_ToolbarStrokeAlphaPtr;
                                    private IntPtr get_ToolbarStrokeColorPtr;
                                    /// <summary>
                                    /// The next two slots back ApplyToAnnotationSet and
                                    /// AttachToolbarListener. Both delegates take the palette
                                    /// handle plus one more handle.
                                    /// </summary>
                                    private IntPtr applyToAnnotationSetPtr;
                                    private IntPtr attachToolbarListenerPtr;
                                    /// <summary>
                                    /// The six component slots have no delegate accessor but still
                                    /// take one pointer width each. Removing or reordering them
                                    /// would shift copyPtr and every later field, including the
                                    /// embedded companion table, onto the wrong entry.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    /// <summary>
                                    /// Backs the Copy property. Its delegate takes the palette plus
                                    /// six replacement values.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    /// <summary>
                                    /// The equals, hashCode and toString slots are exposed with a
                                    /// Kotlin prefix. This keeps them apart from the Equals and
                                    /// ToString members every struct inherits from object.
                                    /// </summary>
                                    private IntPtr equalsPtr;
                                    private IntPtr fillColorPtr;
                                    private IntPtr getToolbarColorsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr onAnnotationsDeselectedPtr;
                                    private IntPtr onAnnotationsSelectedPtr;
                                    private IntPtr strokeParamsPtr;
                                    private IntPtr textParamsPtr;
                                    private IntPtr toStringPtr;
                                    /// <summary>
                                    /// Nine update slots run through
                                    /// updateTextVerticalAlignmentPtr, one per Update* property
                                    /// below, in the same order as their fields.
                                    /// </summary>
                                    private IntPtr updateFillAlphaPtr;
                                    private IntPtr updateFillColorPtr;
                                    private IntPtr updateStrokeAlphaPtr;
                                    private IntPtr updateStrokeColorPtr;
                                    private IntPtr updateStrokeWidthPtr;
                                    private IntPtr updateTextColorPtr;
                                    private IntPtr updateTextHorizontalAlignmentPtr;
                                    private IntPtr updateTextSizePtr;
                                    private IntPtr updateTextVerticalAlignmentPtr;
                                    /// <summary>
                                    /// Embedded by value, not as a pointer, so the companion's two
                                    /// slots follow updateTextVerticalAlignmentPtr directly in the
                                    /// same block. Callers reach them as companion.Type and
                                    /// companion.Instance.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    /// <summary>
                                    /// Each property converts its slot on every read and stores
                                    /// nothing back in the struct, so callers that invoke one often
                                    /// can keep the returned delegate. A slot left as IntPtr.Zero
                                    /// makes Marshal.GetDelegateForFunctionPointer throw
                                    /// ArgumentNullException rather than return null.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_Palette Palette => Marshal.GetDelegateForFunctionPointer<Func_Palette>(palettePtr);
                                    public Func_Get_ColorwayIgnoreMap Get_ColorwayIgnoreMap => Marshal.GetDelegateForFunctionPointer<Func_Get_ColorwayIgnoreMap>(get_ColorwayIgnoreMapPtr);
                                    public Func_Get_DefaultColorway Get_DefaultColorway => Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultColorway>(get_DefaultColorwayPtr);
                                    public Func_Get_SelectedColorway Get_SelectedColorway => Marshal.GetDelegateForFunctionPointer<Func_Get_SelectedColorway>(get_SelectedColorwayPtr);
                                    public Func_Get_SpecialColorwayMap Get_SpecialColorwayMap => Marshal.GetDelegateForFunctionPointer<Func_Get_SpecialColorwayMap>(get_SpecialColorwayMapPtr);
                                    public Func_Get_SpecialColorwayType Get_SpecialColorwayType => Marshal.GetDelegateForFunctionPointer<Func_Get_SpecialColorwayType>(get_SpecialColorwayTypePtr);
                                    public Func_Get_ToolbarFillAlpha Get_ToolbarFillAlpha => Marshal.GetDelegateForFunctionPointer<Func_Get_ToolbarFillAlpha>(get_ToolbarFillAlphaPtr);
                                    public Func_Get_ToolbarFillColor Get_ToolbarFillColor => Marshal.GetDelegateForFunctionPointer<Func_Get_ToolbarFillColor>(get_ToolbarFillColorPtr);
                                    public Func_Get_ToolbarListener Get_ToolbarListener => Marshal.GetDelegateForFunctionPointer<Func_Get_ToolbarListener>(get_ToolbarListenerPtr);
                                    public Func_Get_ToolbarStrokeAlpha Get_ToolbarStrokeAlpha => Marshal.GetDelegateForFunctionPointer<Func_Get_ToolbarStrokeAlpha>(get_ToolbarStrokeAlphaPtr);
                                    public Func_Get_ToolbarStrokeColor Get_ToolbarStrokeColor => Marshal.GetDelegateForFunctionPointer<Func_Get_ToolbarStrokeColor>(get_ToolbarStrokeColorPtr);
                                    public Func_ApplyToAnnotationSet ApplyToAnnotationSet => Marshal.GetDelegateForFunctionPointer<Func_ApplyToAnnotationSet>(applyToAnnotationSetPtr);
                                    public Func_AttachToolbarListener AttachToolbarListener => Marshal.GetDelegateForFunctionPointer<Func_AttachToolbarListener>(attachToolbarListenerPtr);
                                    /// <summary>
                                    /// Wraps copyPtr with Func_Copy, whose six value arguments are
                                    /// matched by position, not by name.
                                    /// </summary>
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// Named KotlinEquals so it does not clash with the inherited
                                    /// Equals method. Its delegate reads a one-byte bool result.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    public Func_FillColor FillColor => Marshal.GetDelegateForFunctionPointer<Func_FillColor>(fillColorPtr);
                                    public Func_GetToolbarColors GetToolbarColors => Marshal.GetDelegateForFunctionPointer<Func_GetToolbarColors>(getToolbarColorsPtr);
                                    /// <summary>
                                    /// Wraps hashCodePtr; the delegate returns a plain 32-bit int
                                    /// computed on the native side.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    public Func_OnAnnotationsDeselected OnAnnotationsDeselected => Marshal.GetDelegateForFunctionPointer<Func_OnAnnotationsDeselected>(onAnnotationsDeselectedPtr);
                                    public Func_OnAnnotationsSelected OnAnnotationsSelected => Marshal.GetDelegateForFunctionPointer<Func_OnAnnotationsSelected>(onAnnotationsSelectedPtr);
                                    public Func_StrokeParams StrokeParams => Marshal.GetDelegateForFunctionPointer<Func_StrokeParams>(strokeParamsPtr);
                                    public Func_TextParams TextParams => Marshal.GetDelegateForFunctionPointer<Func_TextParams>(textParamsPtr);
                                    /// <summary>
                                    /// Named KotlinToString to avoid clashing with the inherited
                                    /// ToString.
                                    /// </summary>
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    public Func_UpdateFillAlpha UpdateFillAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillAlpha>(updateFillAlphaPtr);
                                    public Func_UpdateFillColor UpdateFillColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillColor>(updateFillColorPtr);
                                    public Func_UpdateStrokeAlpha UpdateStrokeAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateStrokeAlpha>(updateStrokeAlphaPtr);
                                    public Func_UpdateStrokeColor UpdateStrokeColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateStrokeColor>(updateStrokeColorPtr);
                                    public Func_UpdateStrokeWidth UpdateStrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_UpdateStrokeWidth>(updateStrokeWidthPtr);
                                    public Func_UpdateTextColor UpdateTextColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextColor>(updateTextColorPtr);
                                    public Func_UpdateTextHorizontalAlignment UpdateTextHorizontalAlignment => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextHorizontalAlignment>(updateTextHorizontalAlignmentPtr);
                                    public Func_UpdateTextSize UpdateTextSize => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextSize>(updateTextSizePtr);
                                    public Func_UpdateTextVerticalAlignment UpdateTextVerticalAlignment => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextVerticalAlignment>(updateTextVerticalAlignmentPtr);
                                    /// <summary>
                                    /// Two-slot table for the companion object, in the order type
                                    /// then instance. It is laid out inline inside PaletteVTable
                                    /// through the companion field, so its field order matters just
                                    /// as much.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Read by the companion's Type property; the delegate
                                        /// returns the raw IntPtr without wrapping it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Read by the Instance property, whose delegate takes no
                                        /// arguments and returns the companion handle.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        /// <summary>
                                        /// Cdecl means the caller cleans up the stack, matching how
                                        /// these native entry points are declared.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsPaletteCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// The result is passed through as a bare IntPtr, with no
                                        /// conversion applied.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Takes the palette and an annotation set handle and returns
                                    /// an annotation set handle. Whether that is the same set or a
                                    /// different one is not decided here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_ApplyToAnnotationSet(Av2foundationToolsPalette__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal annotationSet);
                                    /// <summary>
                                    /// The listener is a one-argument Kotlin function handle. The
                                    /// call returns a palette handle, which callers should use as
                                    /// the result rather than assuming thiz was changed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_AttachToolbarListener(Av2foundationToolsPalette__Internal thiz, KotlinFunction1__Internal listener);
                                    /// <summary>
                                    /// Arguments are positional: default colorway, selected
                                    /// colorway, ignore map, special map, special markup type, then
                                    /// listener. This order differs from the alphabetical order of
                                    /// the getter slots above, so values must not be passed in
                                    /// getter order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_Copy(Av2foundationToolsPalette__Internal thiz, Av2foundationToolsColorway__Internal defaultColorway, Av2foundationToolsColorway__Internal selectedColorway, KotlinCollectionsHashMap__Internal colorwayIgnoreMap, KotlinCollectionsHashMap__Internal specialColorwayMap, Av2foundationToolsSpecialMarkupType__Internal specialColorwayType, KotlinFunction1__Internal toolbarListener);
                                    /// <summary>
                                    /// UnmanagedType.U1 reads the result as a single byte, zero
                                    /// meaning false and any other value true. Without it, the
                                    /// default bool marshalling would expect a four-byte value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsPalette__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// isPublished is likewise passed as one byte. The result
                                    /// depends on three inputs: the published flag, the type value
                                    /// and the bound entity type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_FillColor(Av2foundationToolsPalette__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool isPublished, Av2foundationIxnorenType__Internal type, Av2foundationBoundEntityType__Internal boundEntityType);
                                    /// <summary>
                                    /// Returns a toolbar colors handle built from the palette
                                    /// alone, with no other argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolbarColors__Internal Func_GetToolbarColors(Av2foundationToolsPalette__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsHashMap__Internal Func_Get_ColorwayIgnoreMap(Av2foundationToolsPalette__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsColorway__Internal Func_Get_DefaultColorway(Av2foundationToolsPalette__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsColorway__Internal Func_Get_SelectedColorway(Av2foundationToolsPalette__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsHashMap__Internal Func_Get_SpecialColorwayMap(Av2foundationToolsPalette__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsSpecialMarkupType__Internal Func_Get_SpecialColorwayType(Av2foundationToolsPalette__Internal thiz);
                                    /// <summary>
                                    /// The alpha getters return a raw float; no range is checked on
                                    /// this side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_ToolbarFillAlpha(Av2foundationToolsPalette__Internal thiz);
                                    /// <summary>
                                    /// Returns an annotation color handle, unlike FillColor, which
                                    /// returns a helpers color handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_ToolbarFillColor(Av2foundationToolsPalette__Internal thiz);
                                    /// <summary>
                                    /// Returns the stored one-argument listener handle, the same
                                    /// kind AttachToolbarListener and Copy accept.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction1__Internal Func_Get_ToolbarListener(Av2foundationToolsPalette__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_ToolbarStrokeAlpha(Av2foundationToolsPalette__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_ToolbarStrokeColor(Av2foundationToolsPalette__Internal thiz);
                                    /// <summary>
                                    /// Returns the palette's hash as an int.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsPalette__Internal thiz);
                                    /// <summary>
                                    /// Takes only the palette and returns a palette handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_OnAnnotationsDeselected(Av2foundationToolsPalette__Internal thiz);
                                    /// <summary>
                                    /// Takes the palette and an annotation set handle and returns a
                                    /// palette handle. The annotation set handle is the same kind
                                    /// ApplyToAnnotationSet accepts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_OnAnnotationsSelected(Av2foundationToolsPalette__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal annotations);
                                    /// <summary>
                                    /// The only delegate here without a thiz argument, so it can be
                                    /// called without an existing palette handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_Palette();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
