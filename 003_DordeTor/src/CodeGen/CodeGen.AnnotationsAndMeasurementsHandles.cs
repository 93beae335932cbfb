/*
 * Declares a flat set of value types, each holding exactly one native pointer in a public field
 * named pinned, implementing IKotlinPinned, and exposing that pointer read-only through the Pinned
 * property. All the types share the same layout and behavior, and only their names differ. Because
 * they are distinct types with no conversion operators between them, the compiler rejects a value
 * of one wrapper where another wrapper type is expected. Nothing here allocates, frees, checks or
 * dereferences the pointer, so what it refers to and how long it stays valid are decided by the
 * code that fills the field. A wrapper is filled by assigning pinned, for example in an object
 * initializer, and read back through Pinned.
 */
namespace CodeGen
{
    using System;

    /// <summary>
    /// Every wrapper in this file follows this pattern: a struct with a single IntPtr field, so its
    /// size equals IntPtr.Size, which is 8 bytes in a 64-bit process and 4 in a 32-bit one. Copying
    /// a wrapper copies only the pointer value, so both copies then name the same native address,
    /// and nothing here tracks how many copies exist.
    /// </summary>
    internal struct Av2foundationAnnotationsColorTypeYellow__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypeGreen__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypeTeal__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypeBlue__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypeDarkBlue__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypePurple__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypePink__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypeBrown__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypeWhite__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypeGray__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsColorTypeBlack__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Like its neighbours, default of this struct leaves pinned as IntPtr.Zero, and Pinned then
    /// returns IntPtr.Zero without complaint; any test for a zero pointer has to be made by the
    /// code that reads Pinned.
    /// </summary>
    internal struct Av2foundationAnnotationsColorTypeTransparent__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// The field is public and writable while Pinned has only a getter, so a wrapper's pointer can
    /// be replaced only by assigning pinned on a variable or field that holds the struct.
    /// </summary>
    internal struct Av2foundationAnnotationsDescription__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsDragHandleState__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Two wrappers of the same type holding the same pointer compare equal under the default
    /// struct Equals, which compares fields. Wrappers of different types never compare equal, even
    /// when they hold the same address, because Equals first checks that the runtime types match.
    /// </summary>
    internal struct Av2foundationAnnotationsHandle__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsDragResolution__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Assigning any of these structs to a variable of type IKotlinPinned or object boxes it. The
    /// box holds a copy taken at that moment, so a later write to pinned on the original is not
    /// seen through the boxed value.
    /// </summary>
    internal struct Av2foundationAnnotationsDragHandleStateCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// The field pinned and the property Pinned differ only in case, which C# treats as two
    /// members; inside each struct pinned is the storage and Pinned only reads it, so keep the two
    /// apart when editing.
    /// </summary>
    internal struct Av2foundationAnnotationsEllipseMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// The default GetHashCode of a struct is derived from its fields, here the single IntPtr, so
    /// wrappers holding equal pointers give equal hashes and can serve as dictionary keys by
    /// address.
    /// </summary>
    internal struct Av2foundationAnnotationsEllipseMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsEllipseMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Arrays of a wrapper type store the pointers inline, one IntPtr per element. A new array
    /// starts with every element holding IntPtr.Zero until each pinned field is assigned.
    /// </summary>
    internal struct Av2foundationAnnotationsEndpointResolution__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsEndpointResolutionExtend__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsEndpointResolutionExtrude__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsEndpointResolutionMerge__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// No conversion operators exist between wrapper types. Moving a pointer from one wrapper type
    /// to another takes an explicit step such as new X { pinned = other.Pinned }, which makes each
    /// reinterpretation visible in the source.
    /// </summary>
    internal struct Av2foundationAnnotationsFill__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsFillConst__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsFreeFormLineMeasureMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsFreeFormLineMeasureMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsGuideSnapDrag__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsGuideSnapDragCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsHandleDisplayType__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Wrappers whose names lack the Av2foundation prefix still have the same single-field shape
    /// and the same contract as the rest, and the name is their only difference.
    /// </summary>
    internal struct KotlinFunction6__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsHandleBoxArrowTextHandleFactory__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsHandleBoxArrowTextHandleFactoryCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Pinned returns the field by value, so the IntPtr a caller receives is a snapshot;
    /// reassigning pinned afterwards does not change a value already read.
    /// </summary>
    internal struct Av2foundationAnnotationsHandleConfiguration__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsHandleCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPointsTransformable__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPoints__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct KotlinFunction5__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// None of these structs is declared readonly. Calling Pinned on a wrapper stored in a readonly
    /// field or passed as an in parameter therefore runs on a defensive copy, which yields the same
    /// pointer at the cost of copying one IntPtr.
    /// </summary>
    internal struct Av2foundationAnnotationsHandleDisplayTypeSquare__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsHandleDisplayTypeCircle__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsHandleDisplayTypeRectangularPolygon__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Nothing in these types fixes managed memory in place for the garbage collector. The field
    /// only stores an address, and keeping the memory behind it alive is left to the code that
    /// produced the address.
    /// </summary>
    internal struct Av2foundationAnnotationsImageMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsImageMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsImageMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Each struct has one blittable field and the default sequential layout, so it is itself
    /// blittable and crosses a P/Invoke boundary by value just as a bare IntPtr would.
    /// </summary>
    internal struct Av2foundationAnnotationsLengthMeasurable__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsLineConvergeDrag__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsLineDrag__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Each Meta, MetaSerializer and MetaCompanion triple below is three separate types with no
    /// link between them in this code, so holding one gives no access to the pointers of the
    /// others.
    /// </summary>
    internal struct Av2foundationAnnotationsLineMeasureMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsLineMeasureMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsLineMeasureMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsLineMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsLineMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsLineMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// ToString is not overridden, so printing a wrapper shows its type name rather than the
    /// address; log Pinned itself when the pointer value matters.
    /// </summary>
    internal struct Av2foundationAnnotationsManipulationPair__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsMeasurable__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsMergeDrag__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPenMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPenMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPenMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// This wrapper adds no members beyond the field and the property. Adding behavior to one
    /// wrapper type therefore leaves the rest unchanged, and each struct has to be edited on its
    /// own.
    /// </summary>
    internal struct Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPhotoStampMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPhotoStampMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPhotoStampMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Reads and writes of pinned are plain field accesses with no locking. A wrapper stored in a
    /// shared object needs outside synchronization if its pinned field can be reassigned while
    /// other threads read Pinned.
    /// </summary>
    internal struct Av2foundationAnnotationsPointXYArraySerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPolygonMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPolygonMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPolygonMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPolylineMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPolylineMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsPolylineMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// A wrapper is a value type and can never be null. Absence can show only as IntPtr.Zero in
    /// pinned or by using Nullable of the struct, and code reading Pinned has to handle the zero
    /// case itself.
    /// </summary>
    internal struct Av2foundationAnnotationsPreventDrag__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsRectMeasureMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsRectMeasureMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsRectMeasureMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsRectMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsRectMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsRectMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsReviewStampMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsReviewStampMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsReviewStampMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// No == or != operators are declared, so comparing two wrappers with == does not compile;
    /// compare their Pinned values or call Equals.
    /// </summary>
    internal struct Av2foundationAnnotationsSinglePointUpdatable__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsStampMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsStampMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsStampMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsStandardDrag__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsStartEnd__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Once a wrapper has been boxed as IKotlinPinned, a type test or cast can recover its concrete
    /// type and unboxes a copy. Casting to the wrong wrapper type throws InvalidCastException, even
    /// though all the layouts match.
    /// </summary>
    internal struct Av2foundationAnnotationsStroke__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsStrokeConst__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Pinned is a public instance property, so it can be read directly on a typed variable without
    /// any cast or interface conversion, and that direct read does not box.
    /// </summary>
    internal struct Av2foundationAnnotationsSurfaceCalibration__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Structs cannot inherit from one another, so a base-named wrapper such as this one and the
    /// variant wrappers named after it below, such as Meter or Feet, are unrelated types with the
    /// same shape.
    /// </summary>
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitType__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsRational__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDistanceUnit__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementUnitSystem__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// This wrapper and the one after it sit side by side but hold independent pointers, and
    /// nothing here ties a value of one to a value of the other.
    /// </summary>
    internal struct Av2foundationAnnotationsSvgMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationSvgLibrarySvgRootElement__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsSvgMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsSvgMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsText__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsTextMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsTextMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsTextMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Creating a wrapper with new and no initializer gives IntPtr.Zero, the same as default. No
    /// constructor takes the pointer, so an object initializer that sets pinned is how a wrapper
    /// gets filled.
    /// </summary>
    internal struct Av2foundationAnnotationsVectorListAsPointsArraySerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsWidthHeight__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsWidthHeightUpdateable__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsXMeta__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsXMetaSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationAnnotationsXMetaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Stored in bulk, these wrappers cost one IntPtr per entry plus the container's own overhead,
    /// with no separate heap object per element, as long as the values stay unboxed.
    /// </summary>
    internal struct Av2foundationGeometryEllipticalArea__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryLineSegment__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryEllipticalAreaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryFullLine__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryFullLineCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryLineSegmentCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryMatrixCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryPolygonalArea__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryPolygonalAreaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryPolyline__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryPolylineCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// The five Quadrant wrappers cannot share a base type, so code that accepts any of them has to
    /// take IKotlinPinned, which boxes, or provide an overload for each type.
    /// </summary>
    internal struct Av2foundationGeometryQuadrant__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryQuadrantBottomRight__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryQuadrantBottomLeft__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryQuadrantTopLeft__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryQuadrantTopRight__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryRectangularAreaCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// The field is an IntPtr rather than a raw pointer type, so none of these structs needs an
    /// unsafe context, and reading Pinned never touches native memory.
    /// </summary>
    internal struct KotlinPair__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationGeometryVectorCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationHelpersInsetResult__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationHelpersColorCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationHelpersPolyHelper__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationHelpersPolyHelperCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// A wrapper stored as a field of a class lives inside that object, and writes to pinned
    /// through that field change it in place. A write to a local copied from the field changes only
    /// the local and is lost when the local goes out of scope.
    /// </summary>
    internal struct Av2foundationMeasurementsCalibratedContext__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsCalibratedContextCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsDimensions__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsCalibrationValidation__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// These seven variant wrappers each stand alone, and a value's variant is known only from
    /// which struct type it has. Code that handles all of them must name each type, and adding a
    /// variant means adding a struct here and a case in any code that lists them.
    /// </summary>
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitTypeDecimalFeet__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitTypeDecimalInches__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitTypeFeetAndFractionalInches__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitTypeFeetAndDecimalInches__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitTypeMillimeter__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitTypeCentimeter__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitTypeMeter__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitTypeSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDisplayUnitTypeCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// A foreach loop over a collection of these wrappers yields copies, and assigning pinned on
    /// the loop variable is a compile error. Changing the stored pointers needs an indexed write
    /// back into the collection.
    /// </summary>
    internal struct Av2foundationMeasurementsMeasurementDistanceUnitInches__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDistanceUnitFeet__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDistanceUnitMillimeters__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDistanceUnitCentimeters__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDistanceUnitMeters__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDistanceUnitSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementDistanceUnitCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Passing a wrapper to a method by value gives that method its own copy. A method that must
    /// replace the pointer a caller holds has to take the wrapper by ref or return a new wrapper.
    /// </summary>
    internal struct Av2foundationMeasurementsMeasurementUnitSystemMetric__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementUnitSystemUsStandard__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementUnitSystemSerializer__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsMeasurementUnitSystemCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// Any address, including IntPtr.Zero, can be stored in any type in this file, because no
    /// constructor or setter checks the value. A wrong pointer comes to light only where Pinned is
    /// later used.
    /// </summary>
    internal struct Av2foundationMeasurementsRationalCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsSurfaceContextCompanion__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The TypeString wrapper and its five named variants below keep the same contract. As with the
    /// other families, holding the base wrapper does not let the compiler accept it where a variant
    /// wrapper is required.
    /// </summary>
    internal struct Av2foundationMeasurementsTypeString__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsTypeStringCentimeter__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsTypeStringMillimeter__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsTypeStringMeter__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    internal struct Av2foundationMeasurementsTypeStringInchTick__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
    /// <summary>
    /// This last struct ends a list whose entries are independent of one another. Entries can be
    /// added, removed or reordered without affecting the others, provided each keeps the field and
    /// the Pinned getter that make up its IKotlinPinned implementation.
    /// </summary>
    internal struct Av2foundationMeasurementsTypeStringInchAbbr__Internal: IKotlinPinned { public IntPtr pinned; public IntPtr Pinned { get { return this.pinned; } } }
}
