/*
 * Declares the delegate signatures for one annotation object's native function table, so that raw
 * function pointers can be called from .NET. Most delegates take the annotation value (thiz) first
 * and either read one property or return an annotation after a change. Func_IxnorenAnnotation
 * builds an annotation from fifteen field values, and Func_Type takes no arguments at all. Every
 * signature uses Cdecl. Strings go in as marshaled UTF-8 text, but string-like results (Uid, Key,
 * Text, CreatedBy, BoundEntityId, ToString) come back as raw nint pointers that the caller has to
 * convert.
 */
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
                                    /// The calling convention has to match the native function
                                    /// behind the pointer. On x86, a Cdecl/StdCall mismatch leaves
                                    /// the stack unbalanced after each call. On 64-bit targets the
                                    /// attribute has no effect.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_Get_BorderColor(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// The getter returns the KotlinFloat__Internal wrapper, not a
                                    /// float, while Func_UpdateBorderWidth takes a plain float.
                                    /// Read and write go through different types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_BorderWidth(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Returned as a raw nint, although Func_IxnorenAnnotation and
                                    /// Func_UpdateBoundEntityId pass the same value in as a UTF-8
                                    /// string. No marshaling happens on the way out, so the caller
                                    /// must turn the pointer into text and check for zero before
                                    /// reading it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_BoundEntityId(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// No Update delegate in this table takes a bound entity type.
                                    /// It enters only through Func_IxnorenAnnotation's
                                    /// boundEntityType parameter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationBoundEntityType__Internal Func_Get_BoundEntityType(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Set through the calibrationContext parameter of
                                    /// Func_IxnorenAnnotation, and replaced through
                                    /// Func_UpdateCalibrationContext.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsCalibrationContext__Internal Func_Get_CalibrationContext(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// A 64-bit long, the same type as the createdAt parameter of
                                    /// Func_IxnorenAnnotation. None of the Update delegates here
                                    /// takes it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate long Func_Get_CreatedAt(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Comes back as a raw pointer, while the constructor delegate
                                    /// takes createdBy as a UTF-8 string. No Update delegate here
                                    /// changes it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_CreatedBy(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Elements, Handles, InitialHandle, Key and InverseTransform
                                    /// appear only as getters. None of them is a parameter of
                                    /// Func_IxnorenAnnotation or of any Update delegate.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Elements(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Fill color is changed through two separate delegates:
                                    /// Func_UpdateFillColor replaces the color and
                                    /// Func_UpdateFillAlpha takes only a float alpha.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_Get_FillColor(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Uses the same KotlinCollectionsList__Internal wrapper as
                                    /// Elements and Links. The signature does not say what type the
                                    /// items are.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Handles(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsHandle__Internal Func_Get_InitialHandle(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Only the forward Transform is passed to the constructor and
                                    /// to Func_Update. This inverse matrix has no setter among
                                    /// these delegates.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryMatrix__Internal Func_Get_InverseTransform(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Marshals the bool as a single byte. Without U1, .NET's
                                    /// default bool marshaling reads a 4-byte BOOL, and stray upper
                                    /// bytes could turn false into true. Every bool return and
                                    /// parameter in this file carries the same attribute.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsPlacementReadOnly(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Paired with the isPublished constructor parameter and
                                    /// Func_UpdatePublishedState.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsPublished(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Paired with the isSelected constructor parameter and
                                    /// Func_UpdateSelected.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsSelected(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Returned as a raw pointer, like the other string-like
                                    /// getters, and not settable through any delegate here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Key(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Set by the links constructor parameter and replaced
                                    /// wholesale by Func_UpdateLinks, which takes the same list
                                    /// wrapper.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Links(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Meta is set in the constructor and changed only through
                                    /// Func_Update, which replaces meta and transform in one call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_Get_Meta(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Passed as the last constructor parameter. None of the Update
                                    /// delegates here takes a placement lock.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationPlacementLock__Internal Func_Get_PlacementLock(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// SupportsFill, SupportsMeasurement, SupportsStroke and
                                    /// SupportsText are read-only here. None of them is a
                                    /// constructor parameter, and the fill, border and text Update
                                    /// delegates take no such flag in their signatures.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_SupportsFill(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_SupportsMeasurement(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_SupportsStroke(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_SupportsText(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Set through the surfaceContext constructor parameter and
                                    /// replaced through Func_UpdateSurfaceContext.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsSurfaceContext__Internal Func_Get_SurfaceContext(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Text goes in as a UTF-8 string through Func_UpdateText but
                                    /// comes back as an unconverted pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Text(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// The getter is TextFillColor, while its setter is
                                    /// Func_UpdateTextColor; both use the same color type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_Get_TextFillColor(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Like BorderWidth, the size is read as KotlinFloat__Internal
                                    /// but written by Func_UpdateTextSize as a plain float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_TextFontSize(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// The forward matrix: the first constructor parameter and the
                                    /// last parameter of Func_Update.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Set only through the constructor's type parameter; no Update
                                    /// delegate takes an annotation type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get_Type(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// The uid is passed in as UTF-8 to the constructor and
                                    /// Func_UpdateUid, but read back as a raw pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Uid(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// A double here, in the constructor's z parameter and in
                                    /// Func_UpdateZ.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_Get_Z(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Returns a 32-bit int, matching .NET's GetHashCode width.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// Like every Update delegate, Move returns an annotation. The
                                    /// caller must keep the returned value to see the moved result,
                                    /// because nothing here writes back into thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Move(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationGeometryVector__Internal vector);

                                    /// <summary>
                                    /// Takes no thiz, so it creates an annotation rather than
                                    /// acting on one. The fifteen parameters must stay in exactly
                                    /// this order, because the native function reads them by
                                    /// position. The three strings are copied into temporary
                                    /// null-terminated UTF-8 buffers for the call, and a null
                                    /// string is passed as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_IxnorenAnnotation(
                                        Av2foundationGeometryMatrix__Internal transform,
                                        double z,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string uid,
                                        Av2foundationAnnotationsMeta__Internal meta,
                                        Av2foundationIxnorenType__Internal type,
                                        [MarshalAs(UnmanagedType.U1)] bool isSelected,
                                        [MarshalAs(UnmanagedType.U1)] bool isPublished,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy,
                                        long createdAt,
                                        Av2foundationMeasurementsSurfaceContext__Internal surfaceContext,
                                        Av2foundationMeasurementsCalibrationContext__Internal calibrationContext,
                                        Av2foundationBoundEntityType__Internal boundEntityType,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string boundEntityId,
                                        KotlinCollectionsList__Internal links,
                                        Av2foundationPlacementLock__Internal placementLock);

                                    /// <summary>
                                    /// The text form is returned as a raw pointer, not a managed
                                    /// string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);

                                    /// <summary>
                                    /// The only delegate with no parameters, so it is not tied to
                                    /// any annotation instance.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// Note the argument order: meta comes before transform here,
                                    /// whereas the constructor takes transform first and meta
                                    /// fourth. Swapping them would pass a value of the wrong type
                                    /// in each slot.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Update(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationAnnotationsMeta__Internal meta, Av2foundationGeometryMatrix__Internal transform);

                                    /// <summary>
                                    /// Alpha is a plain float. The signature enforces no range, so
                                    /// any limit is up to the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, float alpha);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateBorderColor(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// The dash pattern is passed as the generic list wrapper; the
                                    /// item type is not visible here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, float width);

                                    /// <summary>
                                    /// Changes only the id; the bound entity type stays as it was
                                    /// given to the constructor.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateBoundEntityId(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string boundEntityId);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateCalibrationContext(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, float alpha);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateFillColor(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateLinks(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, KotlinCollectionsList__Internal links);

                                    /// <summary>
                                    /// Sets the flag that Func_Get_IsPublished reads; the bool is
                                    /// passed as one byte.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdatePublishedState(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool isPublished);

                                    /// <summary>
                                    /// The parameter is named selected, but it drives the same
                                    /// state that Func_Get_IsSelected reads.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateSelected(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool selected);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateSurfaceContext(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);

                                    /// <summary>
                                    /// The text is copied to a temporary UTF-8 buffer for the
                                    /// duration of the call only.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateText(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);

                                    /// <summary>
                                    /// Writes the color that Func_Get_TextFillColor returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateTextColor(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Takes a plain float, unlike the KotlinFloat__Internal that
                                    /// Func_Get_TextFontSize returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateTextSize(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, float size);

                                    /// <summary>
                                    /// The new uid is passed as UTF-8; read it back through
                                    /// Func_Get_Uid as a raw pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateUid(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid);

                                    /// <summary>
                                    /// Takes the same double that Func_Get_Z returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_UpdateZ(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, double z);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
