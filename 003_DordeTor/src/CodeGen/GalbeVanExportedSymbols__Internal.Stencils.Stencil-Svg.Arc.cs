/*
 * Gives managed views of native function tables. Each table is a struct of pointer-sized slots,
 * and each slot has a Cdecl delegate type that describes the native signature. Properties wrap a
 * slot in a callable delegate with Marshal.GetDelegateForFunctionPointer on every read, so nothing
 * is cached between calls. Entries named Instance return a handle, and the other entries take that
 * handle back as their first thiz argument, so a caller fetches it first and then passes it on.
 * Slot order and types must follow the native layout exactly, because sequential layout gives each
 * field a fixed offset.
 */
#pragma warning disable CS1591, CS0108, CS8618, CS8500, CA1050

namespace CodeGen;

using System.Runtime.InteropServices;

internal partial struct GalbeVanExportedSymbols__Internal {
internal partial struct KotlinNamespace {
internal partial struct RootNamespace {
internal partial struct ComNamespace {
internal partial struct DordetorNamespace {
internal partial struct Av2foundationNamespace {
internal partial struct StencilsNamespace {
internal partial struct StencilVTable {
/// <summary>
/// Entry with no arguments that returns a stencil handle by value. Cdecl makes the caller clean the
/// stack, which must match how the native function was built, or the stack is corrupted after the
/// call.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.Av2foundationStencilsStencil__Internal Func_Stencil();
/// <summary>
/// Returns a raw pointer-sized value, not a marshaled object. CompanionVTable and SvgGeometryVTable
/// each declare their own nested Func_Type with the same shape.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate nint Func_Type();

internal partial struct CompanionVTable {
/// <summary>
/// Reads xGeometryPtr on each access and wraps it in a new delegate. A zero pointer makes
/// GetDelegateForFunctionPointer throw ArgumentNullException instead of returning a callable.
/// </summary>
public Func_XGeometry XGeometry => Marshal.GetDelegateForFunctionPointer<Func_XGeometry>(this.xGeometryPtr);
/// <summary>
/// Wraps the slot for the XGeometry form that also takes topLeftPoint. Delegate types can't be
/// overloaded by signature, so the second form carries a trailing underscore.
/// </summary>
public Func_XGeometry_ XGeometry_ => Marshal.GetDelegateForFunctionPointer<Func_XGeometry_>(this.xGeometry_Ptr);
/// <summary>
/// Returns a vector computed natively from two rectangular areas. Every argument is a struct passed
/// by value, so each managed layout has to match its native counterpart field for field.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.Av2foundationGeometryVector__Internal Func_AdjustBoxInsideBounds(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.Av2foundationGeometryRectangularArea__Internal boundingBox, global::CodeGen.Av2foundationGeometryRectangularArea__Internal containedBox);
/// <summary>
/// markerType is marshaled as a null-terminated UTF-8 string for the length of the call, while
/// points travels as an opaque list handle rather than as managed data.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_ArrowGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal points, [MarshalAs(UnmanagedType.LPUTF8Str)] string markerType, float markerSize, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
/// <summary>
/// The arguments are purely positional. Swapping two of the float arguments, such as boxWidth and
/// boxHeight, still compiles but sends the wrong values to the native side.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_BoxArrowTextGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, float markerSize, global::CodeGen.Av2foundationGeometryVector__Internal boxOrigin, float boxWidth, float boxHeight, global::CodeGen.Av2foundationGeometryVector__Internal arrowEnd, float connectorLength, global::CodeGen.Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal connectorPosition, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationTextParams__Internal textParams, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_CalibrationGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal points, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_CloudGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, float width, float height, float arcSize, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationTextParams__Internal textParams, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_EllipseGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, float width, float height, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationTextParams__Internal textParams, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_FreeFormMeasureGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal points, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
/// <summary>
/// Getters of this shape take only the companion handle and return a plain float, so no marshaling
/// work happens beyond the handle itself.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate float Func_Get_DefaultMarkerSize(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz);
/// <summary>
/// Unlike the float getters, this one returns a raw nint rather than a marshaled string. The
/// marshaler neither reads nor frees that memory, so the caller turns the pointer into a value
/// itself.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate nint Func_Get_DefaultMarkerType(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate float Func_Get_DefaultMeasureTextSize(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate float Func_Get_DefaultPhotoStampSize(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate float Func_Get_DefaultStampFontSize(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate float Func_Get_DefaultStampSize(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz);
/// <summary>
/// imageBytes is declared as a UTF-8 string rather than a byte buffer, so the native side receives
/// text. A null character in the managed string ends the value there.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_ImageGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, float width, float height, [MarshalAs(UnmanagedType.LPUTF8Str)] string imageBytes, [MarshalAs(UnmanagedType.LPUTF8Str)] string contentType, float alpha, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams);
/// <summary>
/// Takes no arguments and yields the companion handle that every other CompanionVTable entry
/// expects as thiz. Callers obtain this handle before making any of those calls.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.Av2foundationStencilsStencilCompanion__Internal Func_Instance();
/// <summary>
/// The U1 return marshaling reads the result as a single byte. Default bool marshaling expects four
/// bytes and would misread a one-byte native bool.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
internal delegate bool Func_IsUnicodeCheckmark(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string s);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_LineGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal points, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_LineMeasureGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal points, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_PenGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal points, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_PhotoStampGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate float Func_PhotoStampSize(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.Av2foundationMeasurementsScreenContext__Internal screenContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_PolygonGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal points, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_PolylineGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal points, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
/// <summary>
/// Width and height are plain floats, but rx and ry arrive as the float wrapper handle type. The
/// native entry therefore receives handles for those two rather than raw numbers.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_RectGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, float width, float height, global::CodeGen.KotlinFloat__Internal rx, global::CodeGen.KotlinFloat__Internal ry, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationTextParams__Internal textParams, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_RectMeasureGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.Av2foundationGeometryVector__Internal origin, float width, float height, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_ScalePhotoStampGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal geometry, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, global::CodeGen.Av2foundationMeasurementsScreenContext__Internal screenContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_SlantedLineGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.Av2foundationGeometryVector__Internal center, global::CodeGen.Av2foundationGeometryVector__Internal line, float width, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_SlantedXGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.Av2foundationGeometryVector__Internal center, float width, float height, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_StampGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, float width, float height, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationStampShape__Internal shape, global::CodeGen.KotlinFloat__Internal rx, global::CodeGen.KotlinFloat__Internal ry, global::CodeGen.Av2foundationTextParams__Internal textParams, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_StampGeometryFixedSize(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationHelpersColor__Internal textColor, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, global::CodeGen.Av2foundationStampShape__Internal shape, global::CodeGen.Av2foundationMeasurementsScreenContext__Internal screenContext, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_TextGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, float width, float height, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationTextParams__Internal textParams, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
/// <summary>
/// Inside CompanionVTable this name resolves to this nested delegate, not to
/// StencilVTable.Func_Type, although the two signatures are identical.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate nint Func_Type();
/// <summary>
/// XGeometry form that takes width, height and stroke only. The form below adds a top-left vector
/// ahead of the size arguments.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_XGeometry(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, float width, float height, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_XGeometry_(global::CodeGen.Av2foundationStencilsStencilCompanion__Internal thiz, global::CodeGen.Av2foundationGeometryVector__Internal topLeftPoint, float width, float height, global::CodeGen.Av2foundationStrokeParams__Internal strokeParams);
}
}
/// <summary>
/// Sequential layout places typePtr, instancePtr and makeFromPtr at consecutive offsets, which are
/// 0, 8 and 16 with 8-byte pointers. Reordering them makes each property call a different native
/// function.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct SvgGeometryVTable {
/// <summary>
/// Returns the SvgGeometry handle that MakeFrom takes back as thiz.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.Av2foundationStencilsSvgGeometry__Internal Func_Instance();
/// <summary>
/// Builds a list handle from an SVG root element placed at origin with the given size. The fill and
/// stroke colours and the surface context are passed by value.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_MakeFrom(global::CodeGen.Av2foundationStencilsSvgGeometry__Internal thiz, global::CodeGen.Av2foundationGeometryVector__Internal origin, float width, float height, global::CodeGen.Av2foundationSvgLibrarySvgRootElement__Internal root, global::CodeGen.Av2foundationHelpersColor__Internal fill, global::CodeGen.Av2foundationHelpersColor__Internal stroke, global::CodeGen.Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate nint Func_Type();
/// <summary>
/// One slot per native entry. Only their order and their pointer size matter to the layout, and the
/// property below each name reads the matching field.
/// </summary>
nint typePtr;
nint instancePtr;
nint makeFromPtr;
/// <summary>
/// Each read builds a fresh delegate. When one entry is called many times, holding the result in a
/// local avoids repeating the conversion.
/// </summary>
public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
public Func_MakeFrom MakeFrom => Marshal.GetDelegateForFunctionPointer<Func_MakeFrom>(this.makeFromPtr);
}
/// <summary>
/// These three signatures take the float receiver itself as thiz and return a float. They are
/// declared directly in StencilsNamespace rather than inside a table struct.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate float Func_AsPositiveRadians(float thiz);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate float Func_ToDegrees(float thiz);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate float Func_ToRadians(float thiz);
}
[StructLayout(LayoutKind.Sequential)]
internal partial struct SvgNamespace {
/// <summary>
/// Under sequential layout these eight top-level pointers come first in SvgNamespace, ahead of the
/// embedded tables starting at arc. The nested ArcVTable type declaration between them takes no
/// space.
/// </summary>
nint get_Cp1_Scale_FactorPtr;
nint get_Cp2_Scale_FactorPtr;
nint angleBetweenPtr;
nint getPathBoundingBoxPtr;
nint parsePathPtr;
nint splitCommandPtr;
nint tokenizePathPtr;
nint transformPathPtr;
internal partial struct ArcVTable {
/// <summary>
/// ArcVTable holds twenty-one consecutive pointer slots, which is 168 bytes with 8-byte pointers.
/// Slots without a wrapper property still hold their place, and removing one would shift every
/// later entry.
/// </summary>
nint typePtr;
nint arcPtr;
nint get_EndPtr;
nint get_LargeArcPtr;
nint get_RadiiPtr;
nint get_RotationPtr;
nint get_StartPtr;
nint get_SweepPtr;
/// <summary>
/// Six consecutive slots from component1 to component6 sit between get_SweepPtr and copyPtr. Their
/// names lack the Ptr suffix, but they are pointer slots like the rest.
/// </summary>
nint component1;
nint component2;
nint component3;
nint component4;
nint component5;
nint component6;
nint copyPtr;
nint equalsPtr;
nint getPointsPtr;
nint hashCodePtr;
nint toEllipseCurvePtr;
nint toStringPtr;
nint transformPtr;
/// <summary>
/// Only the first four slots are wrapped here. Each wrapper converts the slot at the matching
/// offset, so the field order above decides which native function is invoked.
/// </summary>
public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
/// <summary>
/// The type and the slot share the name Arc. The property returns the delegate stored at the second
/// slot, right after typePtr.
/// </summary>
public Func_Arc Arc => Marshal.GetDelegateForFunctionPointer<Func_Arc>(this.arcPtr);
public Func_Get_End Get_End => Marshal.GetDelegateForFunctionPointer<Func_Get_End>(this.get_EndPtr);
public Func_Get_LargeArc Get_LargeArc => Marshal.GetDelegateForFunctionPointer<Func_Get_LargeArc>(this.get_LargeArcPtr);
}
/// <summary>
/// Embeds the whole ArcVTable by value, so its slots follow transformPathPtr directly. The size of
/// each embedded table therefore fixes the offset of every field after it.
/// </summary>
public ArcVTable arc;
public ArcBoundingBoxNotImplementedVTable arcBoundingBoxNotImplemented;
public CommandVTable command;
public CubicBezierVTable cubicBezier;
public EllipseCurveVTable ellipseCurve;
public LineVTable line;
public MalformedPathExceptionVTable malformedPathException;
public MoveVTable move;
public PathBoundingBoxVTable pathBoundingBox;
public QuadraticBezierVTable quadraticBezier;
public UnreachableExceptionVTable unreachableException;
/// <summary>
/// library is the last embedded table, and its offset is the sum of all the preceding table sizes.
/// A new table must go where the native layout places it, not simply at the end.
/// </summary>
public LibraryNamespace library;
/// <summary>
/// Wrappers for the top-level SvgNamespace slots. Like the rest, they convert the stored pointer on
/// each access and throw ArgumentNullException if the slot is zero.
/// </summary>
public Func_Get_Cp1_Scale_Factor Get_Cp1_Scale_Factor => Marshal.GetDelegateForFunctionPointer<Func_Get_Cp1_Scale_Factor>(this.get_Cp1_Scale_FactorPtr);
public Func_Get_Cp2_Scale_Factor Get_Cp2_Scale_Factor => Marshal.GetDelegateForFunctionPointer<Func_Get_Cp2_Scale_Factor>(this.get_Cp2_Scale_FactorPtr);
public Func_AngleBetween AngleBetween => Marshal.GetDelegateForFunctionPointer<Func_AngleBetween>(this.angleBetweenPtr);
public Func_GetPathBoundingBox GetPathBoundingBox => Marshal.GetDelegateForFunctionPointer<Func_GetPathBoundingBox>(this.getPathBoundingBoxPtr);
/// <summary>
/// ParsePath, SplitCommand, TokenizePath and TransformPath each map to their own slot in
/// declaration order. The declared field order, not the order of these properties, decides which
/// native function runs.
/// </summary>
public Func_ParsePath ParsePath => Marshal.GetDelegateForFunctionPointer<Func_ParsePath>(this.parsePathPtr);
public Func_SplitCommand SplitCommand => Marshal.GetDelegateForFunctionPointer<Func_SplitCommand>(this.splitCommandPtr);
public Func_TokenizePath TokenizePath => Marshal.GetDelegateForFunctionPointer<Func_TokenizePath>(this.tokenizePathPtr);
/// <summary>
/// The last wrapper reads transformPathPtr, the eighth and final top-level pointer, which sits
/// immediately before the embedded arc table.
/// </summary>
public Func_TransformPath TransformPath => Marshal.GetDelegateForFunctionPointer<Func_TransformPath>(this.transformPathPtr);
}
}
}
}
}
}
}
