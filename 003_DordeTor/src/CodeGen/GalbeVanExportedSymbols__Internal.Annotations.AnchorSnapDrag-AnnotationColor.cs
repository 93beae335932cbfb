/*
 * Describes a block of native function pointers for the annotations namespace as a plain struct,
 * so that memory filled by the native side can be read field by field. C# structs default to
 * sequential layout, so the order of the IntPtr fields and the embedded per-type tables must match
 * the native table slot for slot. The private IntPtr fields hold raw addresses. The public
 * properties turn an address into a callable Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer each time they are read. Nothing here writes the pointers;
 * they are only meaningful after the struct has been populated from native memory.
 */
using System.Runtime.InteropServices;
using System;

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
                                /// <summary>
                                /// Raw address of the native touch-radius getter; it is filled in
                                /// from native memory, so moving this field would shift every later
                                /// slot and misread all of them.
                                /// </summary>
                                private IntPtr get_Touch_RadiusPtr;

                                /// <summary>
                                /// Each read builds a delegate from the stored address, and
                                /// Marshal.GetDelegateForFunctionPointer throws if the address is
                                /// zero, so call this only after the table has been loaded; cache
                                /// the returned delegate if it is invoked often.
                                /// </summary>
                                public Func_Get_Touch_Radius Get_Touch_Radius => Marshal.GetDelegateForFunctionPointer<Func_Get_Touch_Radius>(this.get_Touch_RadiusPtr);
                                /// <summary>
                                /// Slot for the clear-color getter, which comes right after the
                                /// touch-radius slot in the native table.
                                /// </summary>
                                private IntPtr get_ClearFoundationColorPtr;

                                public Func_Get_ClearFoundationColor Get_ClearFoundationColor => Marshal.GetDelegateForFunctionPointer<Func_Get_ClearFoundationColor>(this.get_ClearFoundationColorPtr);
                                /// <summary>
                                /// The per-type tables below are embedded by value rather than held
                                /// as pointers, so each one takes up its full size in this struct,
                                /// and their declared order is part of the binary layout that must
                                /// line up with the native side.
                                /// </summary>
                                public AnchorSnapDragVTable anchorSnapDrag;

                                public AnnotationColorVTable annotationColor;

                                public AnnotationColorJsonVTable annotationColorJson;

                                public AnnotationColorsVTable annotationColors;

                                public AnnotationSetVTable annotationSet;

                                public AreaMeasurableVTable areaMeasurable;

                                public ArrowMetaVTable arrowMeta;

                                public BoxArrowTextMetaVTable boxArrowTextMeta;

                                public CalibrationMetaVTable calibrationMeta;

                                public CloudMetaVTable cloudMeta;

                                public ColorTypeVTable colorType;

                                public DescriptionVTable description;

                                public DragHandleStateVTable dragHandleState;

                                public DragResolutionVTable dragResolution;

                                public EllipseMetaVTable ellipseMeta;

                                public EndpointResolutionVTable endpointResolution;

                                public FillVTable fill;

                                public FillConstVTable fillConst;

                                public FreeFormLineMeasureMetaVTable freeFormLineMeasureMeta;

                                public GuideSnapDragVTable guideSnapDrag;

                                public HandleVTable handle;

                                public HandleConfigurationVTable handleConfiguration;

                                public HandleDisplayTypeVTable handleDisplayType;

                                public ImageMetaVTable imageMeta;

                                public LengthMeasurableVTable lengthMeasurable;

                                public LineConvergeDragVTable lineConvergeDrag;

                                public LineDragVTable lineDrag;

                                public LineMeasureMetaVTable lineMeasureMeta;

                                public LineMetaVTable lineMeta;

                                public ManipulationPairVTable manipulationPair;

                                public MeasurableVTable measurable;

                                public MergeDragVTable mergeDrag;

                                public MetaVTable meta;

                                public PenMetaVTable penMeta;

                                public IxnorenAnnotationVTable ixnorenAnnotation;

                                public PhotoStampMetaVTable photoStampMeta;

                                public PointXYArraySerializerVTable pointXYArraySerializer;

                                public PointsVTable points;

                                public PointsTransformableVTable pointsTransformable;

                                public PolygonMetaVTable polygonMeta;

                                public PolylineMetaVTable polylineMeta;

                                public PreventDragVTable preventDrag;

                                public RectMeasureMetaVTable rectMeasureMeta;

                                public RectMetaVTable rectMeta;

                                public ReviewStampMetaVTable reviewStampMeta;

                                public SinglePointUpdatableVTable singlePointUpdatable;

                                public StampMetaVTable stampMeta;

                                public StandardDragVTable standardDrag;

                                public StartEndVTable startEnd;

                                public StrokeVTable stroke;

                                public StrokeConstVTable strokeConst;

                                public SurfaceCalibrationVTable surfaceCalibration;

                                public SvgMetaVTable svgMeta;

                                public TextVTable text;

                                public TextMetaVTable textMeta;

                                public VectorListAsPointsArraySerializerVTable vectorListAsPointsArraySerializer;

                                public WidthHeightVTable widthHeight;

                                public WidthHeightUpdateableVTable widthHeightUpdateable;

                                /// <summary>
                                /// Last embedded table; any slot added to the native table after it
                                /// has to be appended here, not inserted earlier.
                                /// </summary>
                                public XMetaVTable xMeta;

                                /// <summary>
                                /// Table for the anchor-snap-drag type. Its four pointer slots are
                                /// laid out as a type query, a constructor, an elements getter and
                                /// a children query, in the native order.
                                /// </summary>
                                internal struct AnchorSnapDragVTable
                                {
                                    /// <summary>
                                    /// Address of a function that takes no arguments and returns an
                                    /// opaque handle describing the type, which is exposed as
                                    /// IntPtr.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Address of the parameterless constructor, which returns a
                                    /// new instance handle by value.
                                    /// </summary>
                                    private IntPtr anchorSnapDragPtr;

                                    /// <summary>
                                    /// Address of the getter that returns the instance's element
                                    /// list.
                                    /// </summary>
                                    private IntPtr get_ElementsPtr;

                                    /// <summary>
                                    /// Address of the function that computes child items from an
                                    /// instance plus a screen context.
                                    /// </summary>
                                    private IntPtr childrenPtr;

                                    /// <summary>
                                    /// Wraps the address in a new delegate on each access; the four
                                    /// properties below follow the same pattern, one for each slot.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                    public Func_AnchorSnapDrag AnchorSnapDrag => Marshal.GetDelegateForFunctionPointer<Func_AnchorSnapDrag>(this.anchorSnapDragPtr);

                                    public Func_Get_Elements Get_Elements => Marshal.GetDelegateForFunctionPointer<Func_Get_Elements>(this.get_ElementsPtr);

                                    public Func_Children Children => Marshal.GetDelegateForFunctionPointer<Func_Children>(this.childrenPtr);

                                    /// <summary>
                                    /// Every delegate in these tables is marked Cdecl so the
                                    /// managed call matches the native calling convention; with a
                                    /// different convention, stack cleanup would not match and
                                    /// calls would corrupt the stack.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Takes no arguments, so the native side allocates the
                                    /// instance and hands back its handle struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnchorSnapDrag__Internal Func_AnchorSnapDrag();

                                    /// <summary>
                                    /// The instance is passed explicitly as the first argument,
                                    /// thiz, because native functions have no implicit receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Elements(Av2foundationAnnotationsAnchorSnapDrag__Internal thiz);

                                    /// <summary>
                                    /// The result depends on the screen context passed in, so the
                                    /// same instance can produce different children under different
                                    /// contexts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationAnnotationsAnchorSnapDrag__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                }

                                internal partial struct AnnotationColorVTable
                                {
                                    /// <summary>
                                    /// Table for the annotation-color type. The IntPtr fields give
                                    /// the native slot order, which differs from the order of the
                                    /// properties declared further down.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Address of the five-argument constructor whose signature is
                                    /// given by Func_AnnotationColor below.
                                    /// </summary>
                                    private IntPtr annotationColorPtr;

                                    private IntPtr get_LocalizationKeyPtr;

                                    private IntPtr get_NamePtr;

                                    private IntPtr get_PublishedColorPtr;

                                    private IntPtr get_TypePtr;

                                    private IntPtr get_UnpublishedColorPtr;

                                    /// <summary>
                                    /// The five component slots have no properties wrapping them,
                                    /// but they still take up five pointer positions in the layout
                                    /// and cannot be removed without shifting copyPtr and every
                                    /// slot after it.
                                    /// </summary>
                                    private IntPtr component1;

                                    private IntPtr component2;

                                    private IntPtr component3;

                                    private IntPtr component4;

                                    private IntPtr component5;

                                    /// <summary>
                                    /// Address of the copy function, which takes an existing
                                    /// instance plus all five values and returns a new instance.
                                    /// </summary>
                                    private IntPtr copyPtr;

                                    private IntPtr equalsPtr;

                                    private IntPtr hashCodePtr;

                                    private IntPtr toColorPtr;

                                    private IntPtr toStringPtr;

                                    private IntPtr updateAlphaPtr;

                                    /// <summary>
                                    /// Property order here does not follow field order, and that is
                                    /// harmless because only the fields take part in the layout.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                    public Func_AnnotationColor AnnotationColor => Marshal.GetDelegateForFunctionPointer<Func_AnnotationColor>(this.annotationColorPtr);

                                    public Func_Get_LocalizationKey Get_LocalizationKey => Marshal.GetDelegateForFunctionPointer<Func_Get_LocalizationKey>(this.get_LocalizationKeyPtr);

                                    public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(this.get_NamePtr);

                                    public Func_Get_PublishedColor Get_PublishedColor => Marshal.GetDelegateForFunctionPointer<Func_Get_PublishedColor>(this.get_PublishedColorPtr);

                                    public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(this.get_TypePtr);

                                    public Func_Get_UnpublishedColor Get_UnpublishedColor => Marshal.GetDelegateForFunctionPointer<Func_Get_UnpublishedColor>(this.get_UnpublishedColorPtr);

                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);

                                    /// <summary>
                                    /// Named KotlinEquals, KotlinHashCode and KotlinToString so the
                                    /// names do not collide with object.Equals, GetHashCode and
                                    /// ToString on the struct.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);

                                    public Func_ToColor ToColor => Marshal.GetDelegateForFunctionPointer<Func_ToColor>(this.toColorPtr);

                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);

                                    public Func_UpdateAlpha UpdateAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateAlpha>(this.updateAlphaPtr);

                                    /// <summary>
                                    /// Returns the type handle as a raw IntPtr; callers are
                                    /// responsible for interpreting it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Both strings are marshaled as null-terminated UTF-8 buffers
                                    /// for the duration of the call, and the two colors and the
                                    /// type are passed by value as handle structs.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_AnnotationColor(Av2foundationHelpersColor__Internal unpublishedColor, Av2foundationHelpersColor__Internal publishedColor, Av2foundationAnnotationsColorType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string localizationKey);

                                    /// <summary>
                                    /// The localization key comes back as an IntPtr rather than a
                                    /// string, so the caller has to convert the native UTF-8 buffer
                                    /// itself; the name getter below works the same way.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_LocalizationKey(Av2foundationAnnotationsAnnotationColor__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Name(Av2foundationAnnotationsAnnotationColor__Internal thiz);

                                    /// <summary>
                                    /// Returns a color handle by value; the unpublished-color
                                    /// getter below has the same shape.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_Get_PublishedColor(Av2foundationAnnotationsAnnotationColor__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get_Type(Av2foundationAnnotationsAnnotationColor__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_Get_UnpublishedColor(Av2foundationAnnotationsAnnotationColor__Internal thiz);

                                    /// <summary>
                                    /// Takes the source instance first, then all five constructor
                                    /// values, so every field has to be supplied, not just the
                                    /// changed ones.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Copy(Av2foundationAnnotationsAnnotationColor__Internal thiz, Av2foundationHelpersColor__Internal unpublishedColor, Av2foundationHelpersColor__Internal publishedColor, Av2foundationAnnotationsColorType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string localizationKey);

                                    /// <summary>
                                    /// The native boolean is read as a single byte, with zero
                                    /// meaning false and any nonzero value meaning true. The other
                                    /// argument is the base handle type, so values of any type can
                                    /// be compared.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsAnnotationColor__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Returns a 32-bit int computed on the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsAnnotationColor__Internal thiz);

                                    /// <summary>
                                    /// The isPublished flag is sent as one byte and, as the
                                    /// parameter names suggest, selects between the published and
                                    /// unpublished colors.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_ToColor(Av2foundationAnnotationsAnnotationColor__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool isPublished);

                                    /// <summary>
                                    /// Returns the text as a raw pointer to native memory, which
                                    /// the caller must convert to a managed string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationAnnotationsAnnotationColor__Internal thiz);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
