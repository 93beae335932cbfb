/*
 * Declares managed views of native function tables for several annotation types, nested in partial
 * structs that follow a dotted namespace path. Each table struct with sequential layout stores raw
 * function pointers as nint fields in a fixed order. It exposes each pointer as a typed delegate,
 * which Marshal.GetDelegateForFunctionPointer builds again on every property read. The delegate
 * types fix the cdecl calling convention and how values cross the boundary: strings go out as
 * UTF-8, and several string-like results come back as raw nint pointers. Sequential layout pins
 * each field to its declared position, so field order, not property order, decides which slot a
 * property calls.
 */
using CodeGen;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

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
                                internal partial struct StampMetaVTable
                                {
                                    /// <summary>
                                    /// Builds a StampMeta from 21 positional arguments. Cdecl
                                    /// passes them by position, so their order and types must match
                                    /// the native export exactly. The string parameters are
                                    /// marshaled as null-terminated UTF-8 buffers for the duration
                                    /// of the call. Note that rx, ry, strokeMiterLimit, fontSize
                                    /// and lineSpacing use KotlinFloat__Internal, while
                                    /// strokeWidth, width and height are plain float, so the two
                                    /// kinds cannot be swapped.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_StampMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string shape, KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding);

                                    /// <summary>
                                    /// Returns a raw nint instead of a marshaled string, so the
                                    /// caller has to turn the native pointer into text itself. The
                                    /// StampMeta goes in by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToJson(Av2foundationAnnotationsStampMeta__Internal thiz);

                                    /// <summary>
                                    /// Same shape as ToJson: a StampMeta in, an unconverted native
                                    /// pointer out.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsStampMeta__Internal thiz);

                                    /// <summary>
                                    /// Takes no instance, and the result is a bare pointer that the
                                    /// caller interprets.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// Each Update delegate passes the current StampMeta by value
                                    /// and returns a StampMeta, so the updated annotation is the
                                    /// returned value. Alpha here is a plain float, not
                                    /// KotlinFloat__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsStampMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// Colors go in as Av2foundationHelpersColor__Internal, while
                                    /// the constructor takes
                                    /// Av2foundationAnnotationsAnnotationColorJson__Internal for
                                    /// fill and stroke, so the two color types are not
                                    /// interchangeable at this boundary.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsStampMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// The dash array is a KotlinCollectionsList__Internal, the
                                    /// same type the constructor takes for strokeDashArray.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsStampMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    /// <summary>
                                    /// Width is a plain float, matching the type of the
                                    /// constructor's strokeWidth parameter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsStampMeta__Internal thiz, float width);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsStampMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// Fill color uses the Helpers color type, like
                                    /// UpdateBorderColor, rather than the Json color type the
                                    /// constructor takes for fill.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateFillColor(Av2foundationAnnotationsStampMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// The text is marshaled to a temporary UTF-8 buffer for the
                                    /// call, like the string parameters of the constructor.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateText(Av2foundationAnnotationsStampMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateTextColor(Av2foundationAnnotationsStampMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Size is a plain float even though the constructor takes
                                    /// fontSize as KotlinFloat__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateTextSize(Av2foundationAnnotationsStampMeta__Internal thiz, float size);

                                    /// <summary>
                                    /// The new width and height arrive together as one vector value
                                    /// named span rather than as two floats.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStampMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsStampMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                                }

                                /// <summary>
                                /// Function table for StandardDrag: four pointer fields whose
                                /// declared order is the slot order, each wrapped by a property of
                                /// matching name.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct StandardDragVTable
                                {
                                    /// <summary>
                                    /// Takes no arguments and returns a StandardDrag value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStandardDrag__Internal Func_StandardDrag();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// Children needs a screen context in addition to the instance,
                                    /// unlike Get_Elements, which takes only the instance. Both
                                    /// return a list value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationAnnotationsStandardDrag__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Elements(Av2foundationAnnotationsStandardDrag__Internal thiz);

                                    /// <summary>
                                    /// Sequential layout keeps these four fields at consecutive
                                    /// pointer-sized offsets. In a 64-bit process that puts typePtr
                                    /// at 0, standardDragPtr at 8, get_ElementsPtr at 16 and
                                    /// childrenPtr at 24. Swapping two fields would make each
                                    /// property call the other's function.
                                    /// </summary>
                                    private nint typePtr;

                                    private nint standardDragPtr;

                                    private nint get_ElementsPtr;

                                    /// <summary>
                                    /// childrenPtr is the last slot even though Func_Children is
                                    /// declared before Func_Get_Elements above. The field order,
                                    /// not the delegate declaration order, is what counts.
                                    /// </summary>
                                    private nint childrenPtr;

                                    /// <summary>
                                    /// Every read calls Marshal.GetDelegateForFunctionPointer again
                                    /// and returns a fresh delegate. A zero pointer in the field
                                    /// makes that call throw ArgumentNullException rather than
                                    /// return null.
                                    /// </summary>
                                    public Func_Type Type { get { return (Func_Type) Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type)); } }

                                    /// <summary>
                                    /// Reading the property once into a local and invoking that
                                    /// local repeatedly avoids repeating the pointer-to-delegate
                                    /// conversion on each call.
                                    /// </summary>
                                    public Func_StandardDrag StandardDrag { get { return (Func_StandardDrag) Marshal.GetDelegateForFunctionPointer(standardDragPtr, typeof(Func_StandardDrag)); } }

                                    public Func_Get_Elements Get_Elements { get { return (Func_Get_Elements) Marshal.GetDelegateForFunctionPointer(get_ElementsPtr, typeof(Func_Get_Elements)); } }

                                    public Func_Children Children { get { return (Func_Children) Marshal.GetDelegateForFunctionPointer(childrenPtr, typeof(Func_Children)); } }
                                }

                                /// <summary>
                                /// Function table for StartEnd with four slots: type, the points
                                /// getter, then the end updater and the start updater, in that
                                /// order.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct StartEndVTable
                                {
                                    /// <summary>
                                    /// Returns the annotation's points as a list value, taking only
                                    /// the instance.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationAnnotationsStartEnd__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// UpdateEnd and UpdateStart take a StartEnd but return the
                                    /// more general Meta value, so the result is not typed as
                                    /// StartEnd.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdateEnd(Av2foundationAnnotationsStartEnd__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdateStart(Av2foundationAnnotationsStartEnd__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    /// <summary>
                                    /// Slot order is typePtr, get_PointsPtr, updateEndPtr,
                                    /// updateStartPtr. End comes before start, so swapping these
                                    /// two fields would send each update to the opposite endpoint.
                                    /// </summary>
                                    private nint typePtr;

                                    private nint get_PointsPtr;

                                    private nint updateEndPtr;

                                    private nint updateStartPtr;

                                    public Func_Type Type { get { return (Func_Type) Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type)); } }

                                    public Func_Get_Points Get_Points { get { return (Func_Get_Points) Marshal.GetDelegateForFunctionPointer(get_PointsPtr, typeof(Func_Get_Points)); } }

                                    public Func_UpdateEnd UpdateEnd { get { return (Func_UpdateEnd) Marshal.GetDelegateForFunctionPointer(updateEndPtr, typeof(Func_UpdateEnd)); } }

                                    public Func_UpdateStart UpdateStart { get { return (Func_UpdateStart) Marshal.GetDelegateForFunctionPointer(updateStartPtr, typeof(Func_UpdateStart)); } }
                                }

                                /// <summary>
                                /// Function table for Stroke: type plus four border updaters. Each
                                /// updater has the same by-value signature as its StampMeta
                                /// counterpart, but with Stroke in and Stroke out.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct StrokeVTable
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStroke__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsStroke__Internal thiz, float alpha);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStroke__Internal Func_UpdateBorderColor(Av2foundationAnnotationsStroke__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStroke__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsStroke__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsStroke__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsStroke__Internal thiz, float width);

                                    /// <summary>
                                    /// Five slots. In a 64-bit process they sit at offsets 0, 8,
                                    /// 16, 24 and 32, in alpha, color, dash array, width order
                                    /// after type. The properties below read them in the same
                                    /// order.
                                    /// </summary>
                                    private nint typePtr;

                                    private nint updateBorderAlphaPtr;

                                    private nint updateBorderColorPtr;

                                    private nint updateBorderDashArrayPtr;

                                    private nint updateBorderWidthPtr;

                                    public Func_Type Type { get { return (Func_Type) Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type)); } }

                                    /// <summary>
                                    /// The pointer is converted only when this property is read, so
                                    /// a zero slot fails only when that particular property is
                                    /// used.
                                    /// </summary>
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha { get { return (Func_UpdateBorderAlpha) Marshal.GetDelegateForFunctionPointer(updateBorderAlphaPtr, typeof(Func_UpdateBorderAlpha)); } }

                                    public Func_UpdateBorderColor UpdateBorderColor { get { return (Func_UpdateBorderColor) Marshal.GetDelegateForFunctionPointer(updateBorderColorPtr, typeof(Func_UpdateBorderColor)); } }

                                    public Func_UpdateBorderDashArray UpdateBorderDashArray { get { return (Func_UpdateBorderDashArray) Marshal.GetDelegateForFunctionPointer(updateBorderDashArrayPtr, typeof(Func_UpdateBorderDashArray)); } }

                                    public Func_UpdateBorderWidth UpdateBorderWidth { get { return (Func_UpdateBorderWidth) Marshal.GetDelegateForFunctionPointer(updateBorderWidthPtr, typeof(Func_UpdateBorderWidth)); } }
                                }

                                /// <summary>
                                /// Read-only view of stroke settings: eight slots, with type first
                                /// and then seven getters in the field order below.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct StrokeConstVTable
                                {
                                    /// <summary>
                                    /// Returns the stroke color as the same Json color type the
                                    /// StampMeta constructor takes for stroke.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsStrokeConst__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsStrokeConst__Internal thiz);

                                    /// <summary>
                                    /// Line cap and line join come back as raw nint pointers rather
                                    /// than marshaled strings, while the StampMeta constructor
                                    /// sends them as UTF-8 strings. The caller converts the
                                    /// returned pointer itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineCap(Av2foundationAnnotationsStrokeConst__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineJoin(Av2foundationAnnotationsStrokeConst__Internal thiz);

                                    /// <summary>
                                    /// Miter limit returns KotlinFloat__Internal but width returns
                                    /// a plain float, matching the constructor's parameter types
                                    /// for strokeMiterLimit and strokeWidth.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsStrokeConst__Internal thiz);

                                    /// <summary>
                                    /// Returns the stroke settings gathered into one
                                    /// Av2foundationStrokeParams__Internal value, alongside the
                                    /// individual getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationAnnotationsStrokeConst__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsStrokeConst__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// Eight pointer-sized slots. In a 64-bit process the last one,
                                    /// get_StrokeWidthPtr, sits at offset 56 (7 × 8).
                                    /// </summary>
                                    private nint typePtr;

                                    private nint get_StrokePtr;

                                    private nint get_StrokeDashArrayPtr;

                                    private nint get_StrokeLineCapPtr;

                                    private nint get_StrokeLineJoinPtr;

                                    private nint get_StrokeMiterLimitPtr;

                                    private nint get_StrokeParamsPtr;

                                    private nint get_StrokeWidthPtr;

                                    public Func_Type Type { get { return (Func_Type) Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type)); } }

                                    public Func_Get_Stroke Get_Stroke { get { return (Func_Get_Stroke) Marshal.GetDelegateForFunctionPointer(get_StrokePtr, typeof(Func_Get_Stroke)); } }

                                    public Func_Get_StrokeDashArray Get_StrokeDashArray { get { return (Func_Get_StrokeDashArray) Marshal.GetDelegateForFunctionPointer(get_StrokeDashArrayPtr, typeof(Func_Get_StrokeDashArray)); } }

                                    public Func_Get_StrokeLineCap Get_StrokeLineCap { get { return (Func_Get_StrokeLineCap) Marshal.GetDelegateForFunctionPointer(get_StrokeLineCapPtr, typeof(Func_Get_StrokeLineCap)); } }

                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin { get { return (Func_Get_StrokeLineJoin) Marshal.GetDelegateForFunctionPointer(get_StrokeLineJoinPtr, typeof(Func_Get_StrokeLineJoin)); } }

                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit { get { return (Func_Get_StrokeMiterLimit) Marshal.GetDelegateForFunctionPointer(get_StrokeMiterLimitPtr, typeof(Func_Get_StrokeMiterLimit)); } }

                                    public Func_Get_StrokeParams Get_StrokeParams { get { return (Func_Get_StrokeParams) Marshal.GetDelegateForFunctionPointer(get_StrokeParamsPtr, typeof(Func_Get_StrokeParams)); } }

                                    /// <summary>
                                    /// The delegate returns a float directly, so the result needs
                                    /// no further pointer conversion.
                                    /// </summary>
                                    public Func_Get_StrokeWidth Get_StrokeWidth { get { return (Func_Get_StrokeWidth) Marshal.GetDelegateForFunctionPointer(get_StrokeWidthPtr, typeof(Func_Get_StrokeWidth)); } }
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct SurfaceCalibrationVTable
                                {
                                    /// <summary>
                                    /// Table for SurfaceCalibration, 38 slots in all. It holds type
                                    /// and a SurfaceCalibration slot, fifteen getters, fifteen
                                    /// component slots, then copy, equals, hash code, two
                                    /// calibration-kind checks and toString.
                                    /// </summary>
                                    private nint typePtr;

                                    private nint surfaceCalibrationPtr;

                                    /// <summary>
                                    /// The getters run in alphabetical order of their names, from
                                    /// CreatedAt to UpdatedBy. Adding or removing a field anywhere
                                    /// here shifts every later field by one slot, so every later
                                    /// property would read the wrong pointer.
                                    /// </summary>
                                    private nint get_CreatedAtPtr;

                                    private nint get_CreatedByPtr;

                                    private nint get_DeletedAtPtr;

                                    private nint get_DeletedByPtr;

                                    private nint get_DisplayUnitsPtr;

                                    private nint get_DistancePtr;

                                    private nint get_DistanceUnitsPtr;

                                    private nint get_PrecisionPtr;

                                    private nint get_PublishedPtr;

                                    private nint get_ScalePtr;

                                    private nint get_ScaleUnitsPtr;

                                    private nint get_SurfaceUidPtr;

                                    private nint get_UidPtr;

                                    private nint get_UpdatedAtPtr;

                                    private nint get_UpdatedByPtr;

                                    /// <summary>
                                    /// The component fields lack the Ptr suffix and run 1, 10–15,
                                    /// 2–9, which is the order of their names compared as text.
                                    /// That order is the slot order, so sorting them numerically
                                    /// would put component2 in the slot now read as component10.
                                    /// </summary>
                                    private nint component1;

                                    private nint component10;

                                    private nint component11;

                                    private nint component12;

                                    private nint component13;

                                    private nint component14;

                                    private nint component15;

                                    private nint component2;

                                    private nint component3;

                                    private nint component4;

                                    private nint component5;

                                    private nint component6;

                                    private nint component7;

                                    private nint component8;

                                    private nint component9;

                                    /// <summary>
                                    /// Copy, equals, hash code, the two calibration-kind checks and
                                    /// toString occupy the last six slots, after all fifteen
                                    /// components.
                                    /// </summary>
                                    private nint copyPtr;

                                    private nint equalsPtr;

                                    private nint hashCodePtr;

                                    private nint isScaleCalibrationPtr;

                                    private nint isTwoPointCalibrationPtr;

                                    private nint toStringPtr;

                                    /// <summary>
                                    /// Type and SurfaceCalibration read the first two slots, at
                                    /// offsets 0 and 8 in a 64-bit process.
                                    /// </summary>
                                    public Func_Type Type { get { return (Func_Type) Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type)); } }

                                    public Func_SurfaceCalibration SurfaceCalibration { get { return (Func_SurfaceCalibration) Marshal.GetDelegateForFunctionPointer(surfaceCalibrationPtr, typeof(Func_SurfaceCalibration)); } }

                                    /// <summary>
                                    /// Get_CreatedAt through Get_DeletedBy read slots 2 to 5, at
                                    /// offsets 16 to 40 in a 64-bit process. Each read builds a new
                                    /// delegate from the stored pointer.
                                    /// </summary>
                                    public Func_Get_CreatedAt Get_CreatedAt { get { return (Func_Get_CreatedAt) Marshal.GetDelegateForFunctionPointer(get_CreatedAtPtr, typeof(Func_Get_CreatedAt)); } }

                                    public Func_Get_CreatedBy Get_CreatedBy { get { return (Func_Get_CreatedBy) Marshal.GetDelegateForFunctionPointer(get_CreatedByPtr, typeof(Func_Get_CreatedBy)); } }

                                    public Func_Get_DeletedAt Get_DeletedAt { get { return (Func_Get_DeletedAt) Marshal.GetDelegateForFunctionPointer(get_DeletedAtPtr, typeof(Func_Get_DeletedAt)); } }

                                    public Func_Get_DeletedBy Get_DeletedBy { get { return (Func_Get_DeletedBy) Marshal.GetDelegateForFunctionPointer(get_DeletedByPtr, typeof(Func_Get_DeletedBy)); } }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
