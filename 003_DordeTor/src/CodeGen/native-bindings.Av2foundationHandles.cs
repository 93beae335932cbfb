/*
 * Declares handle structs that each hold a native object's address in a single nint field and
 * nothing else. Every struct implements IKotlinPinned by returning that field, so code can read
 * the address through the interface without knowing the concrete type. Wrappers such as
 * KotlinByteArray hold a struct inside a KotlinRef and report its Pinned value, and a zero address
 * stands for a native null, as KotlinByteArrayExtensions.ToManaged shows. The structs share no
 * state and need no calling order; each one is just a typed copy of one address.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    // Handle structs that the export table names and no other file declares; same shape as native-bindings.cs.
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsAnchorSnapDrag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Sequential layout with one nint field puts the address at offset 0, so the struct has the
    /// same size and bit pattern as a bare pointer. Marshal.SizeOf reports 8 for it in a 64-bit
    /// process and 4 in a 32-bit one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsAnnotationColorJsonCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Each declaration is its own type even though all share one shape, so the compiler rejects
    /// passing this serializer handle where the JSON handle declared next is expected. The only way
    /// to convert is to read Pinned and build the other struct by hand.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsAnnotationColorJsonSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Pinned returns the field and checks nothing, so a zero or stale address comes back
    /// unchanged. Detecting a native null is left to callers, the way ToManaged tests pinned == 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsAnnotationColorJson__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// default(Av2foundationAnnotationsAnnotationColor__Internal) and the parameterless constructor
    /// both leave pinned at 0. A field of this type that is never assigned therefore reads as a
    /// null handle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsAnnotationColor__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A Companion struct has exactly the same shape as the struct whose name it extends. Nothing
    /// in the layout links the two, so only the names show which handles go together.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsAnnotationColorsCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Being a struct, assignment copies the address. After var b = a; both a.Pinned and b.Pinned
    /// report the same value, and neither copy holds any more claim on the native object than the
    /// other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsAnnotationColors__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The pinned field is public and writable, so any code holding a variable of this type can
    /// change the address. Pinned reflects the change at once because it reads the field on every
    /// call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsAnnotationSetCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Reading Pinned through an IKotlinPinned variable boxes a copy first, so a later write to the
    /// original's field is not seen through the box. For example, box a while its pinned is 100,
    /// then set a.pinned = 200: the boxed copy still reports 100.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsAnnotationSet__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// ValueType.Equals compares the single field, so two of these structs are equal exactly when
    /// their addresses match. Whether two different addresses denote equal native objects cannot be
    /// told from this struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsArrowMetaCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Containing only a nint, the struct is blittable, so an array of these can be pinned and
    /// passed to native code as a plain array of pointers. Three elements take 3 × 8 = 24 bytes on
    /// 64-bit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsArrowMetaSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsArrowMeta__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Names like this one join several name parts into one identifier, so the full string must
    /// stay unique. A second struct with the same identifier in this namespace would be a compile
    /// error.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Companion and Serializer variants that share this prefix are separate types with identical
    /// layout. Code that receives one of them as IKotlinPinned cannot tell them apart at runtime
    /// without a type check.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsBoxArrowTextMetaCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsBoxArrowTextMetaSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The struct has no finalizer and no Dispose method, so a value going out of scope releases
    /// nothing. Release is handled by whatever wraps the handle, the way KotlinByteArray.OnDispose
    /// disposes its KotlinRef.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsBoxArrowTextMeta__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsCalibrationMetaCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsCalibrationMetaSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Pinned is not marked readonly, so calling it on a readonly field or an in parameter makes
    /// the compiler copy the struct first. With one nint field, that copy is a single pointer move.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsCalibrationMeta__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsCloudMetaCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsCloudMetaSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The plain, Companion and Serializer forms of this name are three unrelated types here.
    /// Passing one where another is wanted fails to compile, even though each carries only one
    /// address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsCloudMeta__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsColorType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsIxnorenAnnotation__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// An address is all this struct stores, whatever the native type contains. Any data belonging
    /// to the object is reached only through native functions, not through fields here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationAnnotationsMeta__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationBoundEntityTypeCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationBoundEntityTypeSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// With no fields beyond the address, two handles to the same native value compare as equal
    /// only when their pointer values are identical.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationBoundEntityType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationFillElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// No matrix entries are stored here. The struct's 8 bytes on 64-bit hold one address, so it
    /// cannot be read or written as numbers from C#.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationGeometryMatrix__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationGeometryRectangularArea__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Despite the geometric name, there are no coordinate fields. The single nint is an address,
    /// not an x/y pair, so arithmetic on Pinned does not move a vector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationGeometryVector__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// No color channels are stored here. Comparing two of these compares addresses, so two handles
    /// to identical colors can still be unequal.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationHelpersColor__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationHelpersFeatureJson__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationHelpersStrokeDashArrayJson__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationHorizontalAlignmentCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Unlike a C# enum, this handle has no ordinal to switch on. A switch statement can only
    /// branch on its Pinned address, not on which alignment it denotes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationHorizontalAlignment__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenEllipse__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenImage__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenLine__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The companion for the link type declared a few structs below. The two are linked only by
    /// their names, not by their layout or any shared state.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenLinkCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenLinkSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenLinkTypeCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenLinkTypeSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenLinkType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenLink__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A path handle carries no segment list, so the number of commands in it cannot be read from
    /// this struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenPath__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenPolygon__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenPolyline__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenRect__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenText__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenTypeCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationIxnorenType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Like the other measurement context handles that follow, this one carries only an address.
    /// The four contexts share no base type, since structs cannot inherit, so code that accepts any
    /// of them must take IKotlinPinned or be generic over it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationMeasurementsCalibrationContext__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationMeasurementsScreenContext__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationMeasurementsSurfaceContext__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationMeasurementsUncalibratedContext__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationMeasurementsUnitParserCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A parser handle has no parse method of its own here. Any parsing runs natively, with Pinned
    /// as the address of the object to call on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationMeasurementsUnitParser__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationPathDataPath__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationPlacementLock__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationPointsElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSceneEditElementsConfig__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A builder handle has no builder methods. Each call the builder makes has to go through
    /// native code using this address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSceneSceneBuilder__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSceneSceneGroupData__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSceneSceneGroup__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Scene nodes, groups and group data are three distinct handle types. A node handle cannot be
    /// stored in a group-handle variable, even when both point at related native objects.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSceneSceneNode__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationShapesRect__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStampShapeCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStampShape__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStencilsBoxArrowTextHelpers__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStencilsCloudArc__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStencilsCloudStencilHelperCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStencilsCloudStencilHelper__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStencilsConnectorConfiguration__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStencilsStencilCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The stencil handle and its Companion come right before it in declaration order. That order
    /// has no effect on layout, since each struct is independent.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStencilsStencil__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStencilsSvgGeometry__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStrokeLineCap__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStrokeLineJoin__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStrokeParamsCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationStrokeParams__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Named like an error, but still a struct, so it derives from ValueType, not Exception. It
    /// cannot be thrown or caught in C#.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgArcBoundingBoxNotImplemented__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgArc__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgCommand__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgCubicBezier__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgEllipseCurveCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgEllipseCurve__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The CSS block, its Companion and its Serializer form another triple with the same shape.
    /// Each one still holds just one address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssBlockCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssBlockSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssBlock__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssParser__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssClassSelectorCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssClassSelectorSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssClassSelector__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssIdSelectorCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssIdSelectorSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssIdSelector__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssOrSelectorCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssOrSelectorSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssOrSelector__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssStarSelector__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelectorCssUnsupportedSelector__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The selector variants above share no base type, since structs cannot inherit. A method that
    /// must accept any of them can take IKotlinPinned, at the cost of boxing, or be generic over
    /// it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibraryCssSelector__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgAttributesCore__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgAttributesEllipse__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgAttributesLine__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgAttributesPoly__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgAttributesPresentation__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgAttributesStyling__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgAttributes__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgCircleElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgCircleElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgCircleElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgDefsElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgDefsElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgDefsElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The element types that follow each hold their own address. An element handle cannot be
    /// passed where, say, a circle element handle is expected, even if both point at the same
    /// native object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgEllipseElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgEllipseElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgEllipseElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgGroupElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgGroupElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgGroupElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgLineElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgLineElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgLineElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgParentElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The SVG parser handle exposes no parse method here. Like UnitParser above, all behaviour
    /// stays on the native side.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgParser__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPathElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPathElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPathElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPolyElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPolygonElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPolygonElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPolygonElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPolylineElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPolylineElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPolylineElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgPresentationElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgRectElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgRectElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgRectElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgRootElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgRootElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgStrokeLineCapCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// This struct and Av2foundationStrokeLineCap__Internal, declared earlier, are different types.
    /// A handle of one cannot stand in for the other without copying Pinned into a new struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgStrokeLineCap__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgStrokeLineJoinCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgStrokeLineJoin__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgStyleElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgStyleElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgStyleElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgUnknownElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgUnknownElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgUnknownElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgUseElementCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgUseElementSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLibrarySvgUseElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgLine__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// An exception name on a struct does not make it a .NET exception. It cannot be thrown or
    /// caught, and reaching it needs a handle returned from native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgMalformedPathException__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgMove__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgPathBoundingBox__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgPath__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgQuadraticBezier__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Another exception-named handle. Like the others, it derives from ValueType, so a catch
    /// clause cannot name it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationSvgUnreachableException__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationTextParamsCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationTextParams__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The analytics event handles below each hold one address. They share no base, so code that
    /// handles events of any kind must take IKotlinPinned or branch on the concrete type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsAnalyticsEventCreateMarkup__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsAnalyticsEventMovedMarkups__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsAnalyticsEventResizedMarkups__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsAnalyticsEventSelectMarkups__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsAnalyticsEvent__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsAnnotationTool__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsBoundAnnotationTool__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsBoundEntityInfo__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsBoundToolMenu__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsClientForcePan__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A pointer-event handle holds no coordinates. Position data, if any, lives in the native
    /// object at this address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsClientPointerDown__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsClientPointerMove__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsClosingPolyBehavior__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsCreateContext__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsCreateType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsDisambiguationActive__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsDraggingHandle__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsDrawing__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsEagerAnticipation__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsFreeformIdle__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsFreeformSelectionDrawing__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsFreeformSelectionIdle__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIconType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsPalette__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsPolyToolBehavior__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSelection__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsStateTransition__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsToolStateContext__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A tool-state handle is passed around by value. Each copy refers to the same native state, so
    /// a change made through one copy's address is visible through every other copy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsToolState__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationVerticalAlignmentCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationVerticalAlignment__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationWidthHeightElement__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Holds one address, not the UUID bits. Eight bytes on 64-bit cannot hold a 16-byte UUID, so
    /// the value stays with the native object and this struct is not interchangeable with
    /// System.Guid.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ComBenasher44UuidUuid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureFlagCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureNumberFlagCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureNumberFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureStringFlagCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureStringFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorUserFeatureFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct File__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinAny__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// There is no length or element field, so indexing, counting or iterating the array is
    /// impossible from this struct alone.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinArray__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Holds an address, not a bool. A test such as h.Pinned != 0 checks only whether a handle is
    /// present, not whether the value is true.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinBoolean__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// KotlinByteArray takes this struct in its constructor and keeps it in a KotlinRef.
    /// KotlinByteArrayExtensions.ToManaged returns null when pinned is 0 and a wrapper otherwise,
    /// so a zero handle never reaches a KotlinByteArray through that method.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinByteArray__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinByte__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinCharSequence__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinChar__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinCollectionsCollection__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// No GetEnumerator is declared, so foreach over a value of this type does not compile. The
    /// set's elements stay on the native side.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinCollectionsHashSet__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinCollectionsListIterator__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinCollectionsList__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinCollectionsMap__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinCollectionsMutableList__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// No member converts this to DateTime or DateTimeOffset. Only the address is brought into
    /// managed code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinDateTimeInstant__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinDouble__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinFloat__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A handle, not a delegate, so it cannot be called with invocation syntax in C#, unlike the
    /// Func_ delegates that the ToolsVTable accessors build from function pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinFunction1__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinIntArray__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// There is no int field here. Reading Pinned returns the address, so treating it as the number
    /// yields a pointer value, not the integer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinInt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinLong__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinRuntimeExceptionCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinRuntimeException__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinShort__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinUByte__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// An unsigned array handle with no length or element fields. Even on 64-bit it is 8 bytes
    /// however many elements the native array holds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinUIntArray__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinUInt__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinULongArray__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinULong__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinUShort__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Like every handle here, a value can be zero or nonzero. Only the ToManaged path shown for
    /// byte arrays turns a zero handle into null.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinUnit__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinxSerializationDescriptorsSerialDescriptor__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinxSerializationEncodingDecoder__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinxSerializationEncodingEncoder__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinxSerializationInternalSerializationConstructorMarker__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A serializer handle exposes no serialize method. Encoding and decoding happen through native
    /// calls that take this address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinxSerializationKSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsKotlinNsBindingsLoaderAndroidResourcesHelper__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsKotlinNsBindingsLoaderAndroid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Each package status is a separate struct with no shared base, so one variable can hold any
    /// status only if it is typed as IKotlinPinned, which boxes the value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusApproved__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusAwaitingDesignReview__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusAwaitingGcReview__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusAwaitingSubmission__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusInDesignReview__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusInGcReview__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusInitialStatus__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusPublished__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusReviseAndResubmit__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusStrings__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The catch-all status is a handle of its own type. Code that branches on status must list
    /// this type as well as the named ones.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalPackageStatusUnknown__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalReviewResponseModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalReviewerCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalReviewerSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalReviewer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalSpecSectionCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalSpecSectionSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalStatusCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalStatusSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalStatusUtil__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Status, its Companion, its Serializer and its Util are four separate types with the same
    /// layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsSubmittalSubmittalStatus__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsTaskTaskRootCauseCategoryModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsTaskTaskRootCauseModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsTaskTaskRootCauseStatusCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsTaskTaskRootCauseStatusSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsTaskTaskRootCauseStatus__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserAssociationType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserAssociatorType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Holds only the user object's address. Fields such as names are not stored here, so reading
    /// them means going through the object's native functions.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserCurrentUserModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserDisplayNameProvider__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserMarketingFormUserJSProvider__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserReferenceType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserUserListModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserUserOfferingType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserUserOrGroupAssociationModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserUserRoleModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserUserStatusCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserUserStatusSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkAPIHostCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkAPIHostSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkAPIHost__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkFileUploadType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkForgeRegion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkHttpStatusCodeCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkHttpStatusCodeSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Despite the name, this struct does not implement IDisposable, so a using statement over it
    /// does not compile. Nothing is released when it goes out of scope.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkNetworkDisposable__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestDataResponse__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestFileResponse__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestHeader__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestHeadersBuilder__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestHeadersCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestMethod__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// An error handle, not an exception, so it cannot be thrown. It carries no message or code
    /// field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestNetworkError__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequest__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkUploadRequest__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkWebSocketClient__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct PlatformIOS__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A struct copy runs no code, so copying this value changes no native count. Two copies of one
    /// handle still refer to one native object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct RefCountedDisposable__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// A handle struct like the rest. Nothing in it keeps the native object alive; that depends on
    /// whatever holds the address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct StableRef__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SubmittalReviewResponseUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct TaskRootCauseCategoryUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct TaskRootCauseUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilitiesViewComponentUtility__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Declared after the alphabetical run. Position makes no difference, because each struct's
    /// layout is independent of the others.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserUserOfferingTypeCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The last handle in the file. It has the same one-field shape, so Marshal.SizeOf gives
    /// IntPtr.Size for it, as for every struct above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUserUserOfferingTypeSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }
}
