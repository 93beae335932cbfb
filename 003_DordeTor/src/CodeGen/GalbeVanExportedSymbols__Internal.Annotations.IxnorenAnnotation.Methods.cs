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
                            internal partial struct AnnotationsNamespace
                            {
                                internal partial struct IxnorenAnnotationVTable
                                {
                                    /// <summary>
                                    /// A new conversion runs on each read of this property, so a
                                    /// caller that invokes the same entry many times can keep the
                                    /// returned delegate in a local instead of reading the property
                                    /// again. The Func_Get_CreatedBy declaration must match the
                                    /// native function's parameters, return type and calling
                                    /// convention, because the conversion takes that signature on
                                    /// trust from the generic argument.
                                    /// </summary>
                                    public Func_Get_CreatedBy Get_CreatedBy { get => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr); }
                                    public Func_Get_Elements Get_Elements { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Elements>(get_ElementsPtr); }
                                    public Func_Get_FillColor Get_FillColor { get => Marshal.GetDelegateForFunctionPointer<Func_Get_FillColor>(get_FillColorPtr); }
                                    public Func_Get_Handles Get_Handles { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Handles>(get_HandlesPtr); }
                                    public Func_Get_InitialHandle Get_InitialHandle { get => Marshal.GetDelegateForFunctionPointer<Func_Get_InitialHandle>(get_InitialHandlePtr); }
                                    public Func_Get_InverseTransform Get_InverseTransform { get => Marshal.GetDelegateForFunctionPointer<Func_Get_InverseTransform>(get_InverseTransformPtr); }
                                    public Func_Get_IsPlacementReadOnly Get_IsPlacementReadOnly { get => Marshal.GetDelegateForFunctionPointer<Func_Get_IsPlacementReadOnly>(get_IsPlacementReadOnlyPtr); }
                                    public Func_Get_IsPublished Get_IsPublished { get => Marshal.GetDelegateForFunctionPointer<Func_Get_IsPublished>(get_IsPublishedPtr); }
                                    public Func_Get_IsSelected Get_IsSelected { get => Marshal.GetDelegateForFunctionPointer<Func_Get_IsSelected>(get_IsSelectedPtr); }
                                    /// <summary>
                                    /// Like every getter here, this reads only its own field,
                                    /// get_KeyPtr, so a wrong or stale pointer in that slot affects
                                    /// only the Get_Key delegate.
                                    /// </summary>
                                    public Func_Get_Key Get_Key { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(get_KeyPtr); }
                                    public Func_Get_Links Get_Links { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Links>(get_LinksPtr); }
                                    public Func_Get_Meta Get_Meta { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Meta>(get_MetaPtr); }
                                    public Func_Get_PlacementLock Get_PlacementLock { get => Marshal.GetDelegateForFunctionPointer<Func_Get_PlacementLock>(get_PlacementLockPtr); }
                                    public Func_Get_SupportsFill Get_SupportsFill { get => Marshal.GetDelegateForFunctionPointer<Func_Get_SupportsFill>(get_SupportsFillPtr); }
                                    public Func_Get_SupportsMeasurement Get_SupportsMeasurement { get => Marshal.GetDelegateForFunctionPointer<Func_Get_SupportsMeasurement>(get_SupportsMeasurementPtr); }
                                    public Func_Get_SupportsStroke Get_SupportsStroke { get => Marshal.GetDelegateForFunctionPointer<Func_Get_SupportsStroke>(get_SupportsStrokePtr); }
                                    public Func_Get_SupportsText Get_SupportsText { get => Marshal.GetDelegateForFunctionPointer<Func_Get_SupportsText>(get_SupportsTextPtr); }
                                    public Func_Get_SurfaceContext Get_SurfaceContext { get => Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceContext>(get_SurfaceContextPtr); }
                                    public Func_Get_Text Get_Text { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Text>(get_TextPtr); }
                                    public Func_Get_TextFillColor Get_TextFillColor { get => Marshal.GetDelegateForFunctionPointer<Func_Get_TextFillColor>(get_TextFillColorPtr); }
                                    public Func_Get_TextFontSize Get_TextFontSize { get => Marshal.GetDelegateForFunctionPointer<Func_Get_TextFontSize>(get_TextFontSizePtr); }
                                    public Func_Get_Transform Get_Transform { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr); }
                                    public Func_Get_Type Get_Type { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr); }
                                    public Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                    public Func_Get_Z Get_Z { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Z>(get_ZPtr); }
                                    /// <summary>
                                    /// The operation entries start here, and each one follows the
                                    /// same pattern as the getters: one pointer field turned into
                                    /// one delegate type.
                                    /// </summary>
                                    public Func_ApplyHandleDrag ApplyHandleDrag { get => Marshal.GetDelegateForFunctionPointer<Func_ApplyHandleDrag>(applyHandleDragPtr); }
                                    public Func_CheckBodyHit CheckBodyHit { get => Marshal.GetDelegateForFunctionPointer<Func_CheckBodyHit>(checkBodyHitPtr); }
                                    public Func_CheckHandleHit CheckHandleHit { get => Marshal.GetDelegateForFunctionPointer<Func_CheckHandleHit>(checkHandleHitPtr); }
                                    public Func_CheckRectContains CheckRectContains { get => Marshal.GetDelegateForFunctionPointer<Func_CheckRectContains>(checkRectContainsPtr); }
                                    public Func_CheckRectHit CheckRectHit { get => Marshal.GetDelegateForFunctionPointer<Func_CheckRectHit>(checkRectHitPtr); }
                                    public Func_Children Children { get => Marshal.GetDelegateForFunctionPointer<Func_Children>(childrenPtr); }
                                    /// <summary>
                                    /// Copy and Duplicate come from separate pointer fields,
                                    /// copyPtr and duplicatePtr, so they can reach different native
                                    /// functions.
                                    /// </summary>
                                    public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                    public Func_Duplicate Duplicate { get => Marshal.GetDelegateForFunctionPointer<Func_Duplicate>(duplicatePtr); }
                                    /// <summary>
                                    /// The Kotlin prefix keeps this property from hiding the Equals
                                    /// method that every struct inherits from System.Object, so
                                    /// both stay callable on the vtable value.
                                    /// </summary>
                                    public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                    public Func_ExtendPoint ExtendPoint { get => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr); }
                                    public Func_GetBoundingBox GetBoundingBox { get => Marshal.GetDelegateForFunctionPointer<Func_GetBoundingBox>(getBoundingBoxPtr); }
                                    public Func_GetSelectionBorder GetSelectionBorder { get => Marshal.GetDelegateForFunctionPointer<Func_GetSelectionBorder>(getSelectionBorderPtr); }
                                    /// <summary>
                                    /// The prefix serves the same purpose here, keeping this
                                    /// property apart from the inherited GetHashCode, while the
                                    /// Func_HashCode type decides what the native hash call takes
                                    /// and returns.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                    public Func_Move Move { get => Marshal.GetDelegateForFunctionPointer<Func_Move>(movePtr); }
                                    /// <summary>
                                    /// Naming this property ToString would hide the inherited
                                    /// Object.ToString on the vtable struct, so it takes the Kotlin
                                    /// prefix; the native call's result type comes from
                                    /// Func_ToString.
                                    /// </summary>
                                    public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                    /// <summary>
                                    /// The Update entry is declared separately from the narrower
                                    /// Update* entries that follow, each with its own pointer field
                                    /// and delegate type.
                                    /// </summary>
                                    public Func_Update Update { get => Marshal.GetDelegateForFunctionPointer<Func_Update>(updatePtr); }
                                    /// <summary>
                                    /// The update entries start here, and each one reads a single
                                    /// pointer field of its own, such as updateBorderAlphaPtr for
                                    /// this property.
                                    /// </summary>
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr); }
                                    public Func_UpdateBorderColor UpdateBorderColor { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr); }
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr); }
                                    public Func_UpdateBorderWidth UpdateBorderWidth { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr); }
                                    public Func_UpdateBoundEntityId UpdateBoundEntityId { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBoundEntityId>(updateBoundEntityIdPtr); }
                                    public Func_UpdateCalibrationContext UpdateCalibrationContext { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateCalibrationContext>(updateCalibrationContextPtr); }
                                    /// <summary>
                                    /// This is the last entry. Adding a vtable slot means adding
                                    /// its pointer field, its Func_ delegate type and a property
                                    /// like these, and nothing here ties a property to its field
                                    /// except the name passed to the conversion.
                                    /// </summary>
                                    public Func_UpdateFillAlpha UpdateFillAlpha { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillAlpha>(updateFillAlphaPtr); }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
