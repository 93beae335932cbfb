/*
 * Declares the Cdecl function signatures and function-pointer tables through which managed code
 * calls the annotation-handle types: handles and their companion, handle configurations, display
 * types and image metadata. Each table struct stores raw function pointers as nint fields in a
 * fixed order. Its properties wrap each pointer in the matching delegate through
 * Marshal.GetDelegateForFunctionPointer. Instance entries take the receiver as a leading thiz
 * argument, while constructors, singletons and type lookups take none. Every bool result is
 * marshaled as a single byte. Because a struct's fields are laid out in declaration order, adding,
 * removing or reordering a field shifts every entry that follows it.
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
                                internal partial struct HandleVTable
                                {
                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Takes the companion receiver, a transformable points
                                        /// value and a padding float. Returns a Kotlin list value
                                        /// rather than a managed collection, so its elements must
                                        /// be read through the list interop type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_GenerateFreeFormHandles(Av2foundationAnnotationsHandleCompanion__Internal thiz, Av2foundationAnnotationsPointsTransformable__Internal meta, float padding);

                                        /// <summary>
                                        /// Func_GeneratePolyHandles, Func_GeneratePolyLineHandles
                                        /// and Func_GeneratePolyVertexHandles have identical
                                        /// signatures. Binding one delegate type to another entry's
                                        /// pointer still compiles, but it calls the wrong native
                                        /// function.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_GeneratePolyHandles(Av2foundationAnnotationsHandleCompanion__Internal thiz, Av2foundationAnnotationsPoints__Internal meta);

                                        /// <summary>
                                        /// Same signature as Func_GeneratePolyHandles. Only the
                                        /// table entry it is bound to decides the behaviour.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_GeneratePolyLineHandles(Av2foundationAnnotationsHandleCompanion__Internal thiz, Av2foundationAnnotationsPoints__Internal meta);

                                        /// <summary>
                                        /// Same signature as the two delegates above. It takes a
                                        /// plain points value, unlike the transformable one passed
                                        /// to Func_GenerateFreeFormHandles.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_GeneratePolyVertexHandles(Av2foundationAnnotationsHandleCompanion__Internal thiz, Av2foundationAnnotationsPoints__Internal meta);

                                        /// <summary>
                                        /// Unlike the poly generators, this takes two separate
                                        /// floats instead of a points value, and the width comes
                                        /// first.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_GenerateRectHandles(Av2foundationAnnotationsHandleCompanion__Internal thiz, float width, float height);

                                        /// <summary>
                                        /// This and the getters below read companion-level values
                                        /// and take only the companion receiver. Each returns its
                                        /// value directly rather than through a list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Collinear_Angle_Threshold(Av2foundationAnnotationsHandleCompanion__Internal thiz);

                                        /// <summary>
                                        /// Returns a plain float that the caller passes back as is.
                                        /// No unit conversion happens on the managed side of this
                                        /// signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_HandleBorderStrokeWidthScreenPoints(Av2foundationAnnotationsHandleCompanion__Internal thiz);

                                        /// <summary>
                                        /// The color comes back by value as the interop color
                                        /// struct, not as a packed integer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationHelpersColor__Internal Func_Get_HandleFillColor(Av2foundationAnnotationsHandleCompanion__Internal thiz);

                                        /// <summary>
                                        /// Another float getter with the same single-receiver shape
                                        /// as Func_Get_Collinear_Angle_Threshold.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Poly_Merge_Threshold(Av2foundationAnnotationsHandleCompanion__Internal thiz);

                                        /// <summary>
                                        /// Same shape as Func_Get_Poly_Merge_Threshold. The two
                                        /// differ only in the table entry they are bound to.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Poly_Snap_Threshold(Av2foundationAnnotationsHandleCompanion__Internal thiz);

                                        /// <summary>
                                        /// The only companion getter that returns an int, so
                                        /// binding it to a float entry would misread the return
                                        /// register.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_Rect_Handle_Curve_Resolution(Av2foundationAnnotationsHandleCompanion__Internal thiz);

                                        /// <summary>
                                        /// Float getter. It returns the ratio as a single value, so
                                        /// the caller derives one dimension from the other.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Rect_Handle_Width_To_Height_Ratio(Av2foundationAnnotationsHandleCompanion__Internal thiz);

                                        /// <summary>
                                        /// Same color return type as Func_Get_HandleFillColor, read
                                        /// from a separate entry.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationHelpersColor__Internal Func_Get_RectangularHandleFillColor(Av2foundationAnnotationsHandleCompanion__Internal thiz);

                                        /// <summary>
                                        /// Unlike the plain getters, this needs a screen context,
                                        /// so its stroke parameters can vary with that context.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationStrokeParams__Internal Func_HandleBorderStroke(Av2foundationAnnotationsHandleCompanion__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);

                                        /// <summary>
                                        /// Builds a handle at the given point using only the
                                        /// companion receiver and the vector.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsHandle__Internal Func_IdentityHandle(Av2foundationAnnotationsHandleCompanion__Internal thiz, Av2foundationGeometryVector__Internal point);

                                        /// <summary>
                                        /// Takes no receiver and returns the companion value
                                        /// itself. Every other companion delegate expects that
                                        /// value as its thiz, so this must be called before any of
                                        /// them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsHandleCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// handleFn is a KotlinFunction5, while the handle's own
                                        /// Func_Handle, Func_Copy and Func_Get_HandleFn use
                                        /// KotlinFunction6. The function passed here is therefore
                                        /// not the type read back from a handle. rotateBy is a
                                        /// KotlinFloat reference, not a plain float.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsHandle__Internal Func_PathDependentHandle(Av2foundationAnnotationsHandleCompanion__Internal thiz, Av2foundationGeometryVector__Internal point, KotlinFunction5__Internal handleFn, Av2foundationAnnotationsHandleDisplayType__Internal displayType, KotlinFloat__Internal rotateBy);

                                        /// <summary>
                                        /// Same signature as Func_PathDependentHandle, including
                                        /// the KotlinFunction5 and KotlinFloat arguments. Only the
                                        /// bound entry differs.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsHandle__Internal Func_PathIndependentHandle(Av2foundationAnnotationsHandleCompanion__Internal thiz, Av2foundationGeometryVector__Internal point, KotlinFunction5__Internal handleFn, Av2foundationAnnotationsHandleDisplayType__Internal displayType, KotlinFloat__Internal rotateBy);

                                        /// <summary>
                                        /// Takes no receiver and returns a raw native pointer for
                                        /// the companion type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// The one-byte return marshaling matters here. Without it, the
                                    /// marshaler would expect a four-byte BOOL and could read
                                    /// garbage in the upper bytes of the result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_CheckHit(Av2foundationAnnotationsHandle__Internal thiz, Av2foundationGeometryVector__Internal point, float size, float tolerance, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);

                                    /// <summary>
                                    /// Takes the receiver followed by the same four values as
                                    /// Func_Handle, in the same order: point, displayType,
                                    /// rotateBy, handleFn.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsHandle__Internal Func_Copy(Av2foundationAnnotationsHandle__Internal thiz, Av2foundationGeometryVector__Internal point, Av2foundationAnnotationsHandleDisplayType__Internal displayType, KotlinFloat__Internal rotateBy, KotlinFunction6__Internal handleFn);

                                    /// <summary>
                                    /// Takes the size and both contexts but, unlike Func_CheckHit,
                                    /// no point or tolerance, and returns a display element value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenElement__Internal Func_DisplayElement(Av2foundationAnnotationsHandle__Internal thiz, float size, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);

                                    /// <summary>
                                    /// other is typed as KotlinAny, so any Kotlin object can be
                                    /// compared. The bool result is marshaled as one byte.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsHandle__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// This getter and the three that follow read back the four
                                    /// values that Func_Handle takes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsHandleDisplayType__Internal Func_Get_DisplayType(Av2foundationAnnotationsHandle__Internal thiz);

                                    /// <summary>
                                    /// Returns the KotlinFunction6 stored on the handle, the same
                                    /// function type that Func_Handle and Func_Copy accept.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction6__Internal Func_Get_HandleFn(Av2foundationAnnotationsHandle__Internal thiz);

                                    /// <summary>
                                    /// Returns the handle's point as the interop vector struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_Point(Av2foundationAnnotationsHandle__Internal thiz);

                                    /// <summary>
                                    /// Returns a KotlinFloat reference, matching the rotateBy
                                    /// parameter type used when building handles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_RotateBy(Av2foundationAnnotationsHandle__Internal thiz);

                                    /// <summary>
                                    /// Has no thiz, so it creates a handle from its four arguments
                                    /// rather than acting on an existing one.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsHandle__Internal Func_Handle(Av2foundationGeometryVector__Internal point, Av2foundationAnnotationsHandleDisplayType__Internal displayType, KotlinFloat__Internal rotateBy, KotlinFunction6__Internal handleFn);

                                    /// <summary>
                                    /// Returns the Kotlin hash as an int. Equal handles under
                                    /// Func_Equals should be compared with this value, not the
                                    /// managed struct's hash.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsHandle__Internal thiz);

                                    /// <summary>
                                    /// Returns a native pointer, not a managed string, so the
                                    /// caller must convert the text it points to.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsHandle__Internal thiz);

                                    /// <summary>
                                    /// Type lookup for the handle itself. It shares its name with
                                    /// the companion's Func_Type but is a separate nested delegate
                                    /// type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                /// <summary>
                                /// Neither partial nor attributed, so its fields use the default
                                /// sequential layout. Each nint must sit at the same position as
                                /// its entry in the native table.
                                /// </summary>
                                internal struct HandleConfigurationVTable
                                {
                                    /// <summary>
                                    /// First slot, read by the Type property.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Pointer to the constructor entry, which takes no receiver.
                                    /// </summary>
                                    private nint handleConfigurationPtr;
                                    /// <summary>
                                    /// This field and the next back the Get_Handles and
                                    /// Get_InitialHandle properties.
                                    /// </summary>
                                    private nint get_HandlesPtr;
                                    private nint get_InitialHandlePtr;
                                    /// <summary>
                                    /// component1 and component2 have no accessor here but still
                                    /// take their slots, so copyPtr and the fields after it keep
                                    /// the right offsets.
                                    /// </summary>
                                    private nint component1;
                                    private nint component2;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;

                                    /// <summary>
                                    /// Each read of a property builds the delegate from the stored
                                    /// pointer. A caller that invokes the function repeatedly can
                                    /// keep the returned delegate, and a zero pointer makes the
                                    /// call throw ArgumentNullException.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Wraps the constructor entry, which returns a new
                                    /// configuration.
                                    /// </summary>
                                    public Func_HandleConfiguration HandleConfiguration => Marshal.GetDelegateForFunctionPointer<Func_HandleConfiguration>(handleConfigurationPtr);

                                    /// <summary>
                                    /// Returns the configuration's handle list as a Kotlin list
                                    /// value.
                                    /// </summary>
                                    public Func_Get_Handles Get_Handles => Marshal.GetDelegateForFunctionPointer<Func_Get_Handles>(get_HandlesPtr);

                                    /// <summary>
                                    /// Returns the handle stored as the initial one.
                                    /// </summary>
                                    public Func_Get_InitialHandle Get_InitialHandle => Marshal.GetDelegateForFunctionPointer<Func_Get_InitialHandle>(get_InitialHandlePtr);

                                    /// <summary>
                                    /// Returns a modified configuration through the Func_Copy
                                    /// declared below.
                                    /// </summary>
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    /// <summary>
                                    /// Named KotlinEquals rather than Equals, so it does not hide
                                    /// the inherited object.Equals. KotlinHashCode and
                                    /// KotlinToString follow the same pattern.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    /// <summary>
                                    /// Wraps the hash entry, which returns an int.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    /// <summary>
                                    /// Wraps the string entry. The delegate still returns a raw
                                    /// pointer.
                                    /// </summary>
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// Takes the receiver plus a replacement handle list and
                                    /// initial handle, and returns a new configuration value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsHandleConfiguration__Internal Func_Copy(Av2foundationAnnotationsHandleConfiguration__Internal thiz, KotlinCollectionsList__Internal handles, Av2foundationAnnotationsHandle__Internal initialHandle);

                                    /// <summary>
                                    /// Comparison against any Kotlin object, with a one-byte bool
                                    /// return.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsHandleConfiguration__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Takes only the receiver and returns the handle list.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Handles(Av2foundationAnnotationsHandleConfiguration__Internal thiz);

                                    /// <summary>
                                    /// Takes only the receiver and returns the initial handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsHandle__Internal Func_Get_InitialHandle(Av2foundationAnnotationsHandleConfiguration__Internal thiz);

                                    /// <summary>
                                    /// Constructor shape with no thiz. Its arguments match the
                                    /// order Func_Copy uses after its receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsHandleConfiguration__Internal Func_HandleConfiguration(KotlinCollectionsList__Internal handles, Av2foundationAnnotationsHandle__Internal initialHandle);

                                    /// <summary>
                                    /// Returns the Kotlin hash as an int.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsHandleConfiguration__Internal thiz);

                                    /// <summary>
                                    /// Returns a native string pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsHandleConfiguration__Internal thiz);

                                    /// <summary>
                                    /// Type lookup for the configuration type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                /// <summary>
                                /// Holds the type pointer followed by three nested one-slot tables,
                                /// one per display value. They are embedded by value, so their
                                /// getPtr fields follow typePtr directly in declaration order.
                                /// </summary>
                                internal struct HandleDisplayTypeVTable
                                {
                                    /// <summary>
                                    /// First slot, read by the Type property.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Public nested table. A caller reaches the value through
                                    /// square.Get(), and likewise through circle and
                                    /// rectangular_Polygon.
                                    /// </summary>
                                    public SquareNamespace square;
                                    public CircleNamespace circle;
                                    public RectangularPolygonNamespace rectangular_Polygon;

                                    /// <summary>
                                    /// Wraps typePtr in a Func_Type delegate.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Holds exactly one pointer. Its Get takes no arguments
                                    /// because it returns a fixed display-type value rather than
                                    /// acting on a receiver.
                                    /// </summary>
                                    internal struct SquareNamespace
                                    {
                                        /// <summary>
                                        /// Only slot of the square table.
                                        /// </summary>
                                        private nint getPtr;

                                        /// <summary>
                                        /// Builds the delegate on each read, like the other table
                                        /// properties.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        /// <summary>
                                        /// No receiver parameter, only the returned value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsHandleDisplayType__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same one-slot layout as SquareNamespace, bound to the circle
                                    /// entry.
                                    /// </summary>
                                    internal struct CircleNamespace
                                    {
                                        /// <summary>
                                        /// Only slot of the circle table.
                                        /// </summary>
                                        private nint getPtr;

                                        /// <summary>
                                        /// Wraps the circle getter.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        /// <summary>
                                        /// Returns the circle display-type value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsHandleDisplayType__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same one-slot layout again, for the rectangular polygon
                                    /// entry.
                                    /// </summary>
                                    internal struct RectangularPolygonNamespace
                                    {
                                        /// <summary>
                                        /// Only slot of this table.
                                        /// </summary>
                                        private nint getPtr;

                                        /// <summary>
                                        /// Wraps the rectangular polygon getter.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        /// <summary>
                                        /// Returns the rectangular polygon display-type value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsHandleDisplayType__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Type lookup for the display-type type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                internal partial struct ImageMetaVTable
                                {
                                    /// <summary>
                                    /// Slots for the image metadata table begin here. There are two
                                    /// separate constructor entries, ImageMeta and ImageMeta_, and
                                    /// their positions must not be swapped.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Pointer to the ImageMeta entry.
                                    /// </summary>
                                    private nint imageMetaPtr;
                                    /// <summary>
                                    /// Pointer to the ImageMeta_ entry, kept distinct from the one
                                    /// above.
                                    /// </summary>
                                    private nint imageMeta_Ptr;
                                    /// <summary>
                                    /// This getter pointer and the ones that follow come before the
                                    /// component slots.
                                    /// </summary>
                                    private nint get_ContentTypePtr;
                                    private nint get_DescriptionPtr;
                                    private nint get_HeightPtr;
                                    private nint get_ImageBytesPtr;
                                    private nint get_NaturalHeightPtr;
                                    private nint get_NaturalWidthPtr;
                                    private nint get_StrokePtr;
                                    private nint get_StrokeDashArrayPtr;
                                    private nint get_StrokeLineCapPtr;
                                    private nint get_StrokeLineJoinPtr;
                                    private nint get_StrokeMiterLimitPtr;
                                    private nint get_StrokeWidthPtr;
                                    private nint get_WidthPtr;
                                    /// <summary>
                                    /// The component fields follow text order (1, 10, 11, 12, 13, 2
                                    /// through 9), not numeric order. They have no accessors, but
                                    /// moving them would shift copyPtr and every later slot.
                                    /// </summary>
                                    private nint component1;
                                    private nint component10;
                                    private nint component11;
                                    private nint component12;
                                    private nint component13;
                                    private nint component2;
                                    private nint component3;
                                    private nint component4;
                                    private nint component5;
                                    private nint component6;
                                    private nint component7;
                                    private nint component8;
                                    private nint component9;
                                    /// <summary>
                                    /// copyPtr, equalsPtr and the pointers after it continue the
                                    /// table after the component slots.
                                    /// </summary>
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    /// <summary>
                                    /// toJsonPtr sits between hashCodePtr and toStringPtr and must
                                    /// keep that position.
                                    /// </summary>
                                    private nint toJsonPtr;
                                    private nint toStringPtr;
                                    /// <summary>
                                    /// The update pointers are the last raw slots before the two
                                    /// embedded tables.
                                    /// </summary>
                                    private nint updateBorderAlphaPtr;
                                    private nint updateBorderColorPtr;
                                    private nint updateBorderDashArrayPtr;
                                    private nint updateBorderWidthPtr;
                                    private nint updateWidthHeightPtr;
                                    /// <summary>
                                    /// serializer and companion are embedded by value at the end.
                                    /// Their fields therefore follow updateWidthHeightPtr directly,
                                    /// and changing either table's layout moves the other.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    public CompanionVTable companion;

                                    /// <summary>
                                    /// Wraps typePtr, the first slot of this table.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Wraps the ImageMeta constructor entry.
                                    /// </summary>
                                    public Func_ImageMeta ImageMeta => Marshal.GetDelegateForFunctionPointer<Func_ImageMeta>(imageMetaPtr);

                                    /// <summary>
                                    /// Wraps the ImageMeta_ entry, not the ImageMeta one.
                                    /// </summary>
                                    public Func_ImageMeta_ ImageMeta_ => Marshal.GetDelegateForFunctionPointer<Func_ImageMeta_>(imageMeta_Ptr);

                                    /// <summary>
                                    /// This getter property and the ones after it wrap their
                                    /// matching get_ pointers through the same
                                    /// delegate-from-pointer call.
                                    /// </summary>
                                    public Func_Get_ContentType Get_ContentType => Marshal.GetDelegateForFunctionPointer<Func_Get_ContentType>(get_ContentTypePtr);

                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);

                                    /// <summary>
                                    /// Wraps the height getter, which is separate from the
                                    /// natural-height getter below.
                                    /// </summary>
                                    public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);

                                    /// <summary>
                                    /// Wraps the image-bytes getter.
                                    /// </summary>
                                    public Func_Get_ImageBytes Get_ImageBytes => Marshal.GetDelegateForFunctionPointer<Func_Get_ImageBytes>(get_ImageBytesPtr);

                                    /// <summary>
                                    /// Wraps the natural-height getter.
                                    /// </summary>
                                    public Func_Get_NaturalHeight Get_NaturalHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_NaturalHeight>(get_NaturalHeightPtr);

                                    /// <summary>
                                    /// Wraps the natural-width getter, distinct from the width
                                    /// getter backed by get_WidthPtr.
                                    /// </summary>
                                    public Func_Get_NaturalWidth Get_NaturalWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_NaturalWidth>(get_NaturalWidthPtr);

                                    /// <summary>
                                    /// Wraps the stroke getter.
                                    /// </summary>
                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
