/*
 * Declares managed views of native function tables: IxnorenAnnotationVTable, a run of raw IntPtr
 * slots ending in an inline companion struct, and PenMetaVTable, with nested serializer and
 * companion tables. Each table is a struct of IntPtr fields whose declared order fixes the memory
 * offset of every slot. Selected slots get a public property that turns the pointer into a typed
 * Cdecl delegate through Marshal.GetDelegateForFunctionPointer on every read. Methods that act on
 * an object take its handle first as thiz, while Type and Instance take none, so an Instance call
 * supplies the handle the other serializer and companion delegates need. Strings go in as UTF-8
 * and come back as raw pointers.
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
                            internal partial struct AnnotationsNamespace
                            {
                                internal partial struct IxnorenAnnotationVTable
                                {
                                    /// <summary>
                                    /// Each slot is stored as a bare IntPtr and kept private, so
                                    /// callers reach it only through the typed property after it. A
                                    /// C# struct is laid out sequentially by default, so this field
                                    /// sits at offset zero and every later field's offset depends
                                    /// on how many fields come before it.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Reading this property builds a delegate from typePtr every
                                    /// time, and nothing is cached in the struct, so code that
                                    /// calls it often can keep the returned delegate in a local. If
                                    /// typePtr is IntPtr.Zero, GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException rather than returning null.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            // The generic argument decides how the call marshals
                                            // its arguments and return value. The marshaller
                                            // cannot check it against the native function, so
                                            // Func_Type must match that function's real signature
                                            // and its Cdecl convention.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Same pattern as typePtr: a private pointer slot followed by
                                    /// a property that wraps it. The slot's place in the field
                                    /// order, not its name, decides its offset.
                                    /// </summary>
                                    private IntPtr ixnorenAnnotationPtr;
                                    public Func_IxnorenAnnotation IxnorenAnnotation
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_IxnorenAnnotation>(ixnorenAnnotationPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The get_ prefix mirrors the property name Get_BorderColor.
                                    /// Every slot from typePtr through get_CreatedAtPtr has exactly
                                    /// one typed wrapper.
                                    /// </summary>
                                    private IntPtr get_BorderColorPtr;
                                    public Func_Get_BorderColor Get_BorderColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_BorderColor>(get_BorderColorPtr);
                                        }
                                    }

                                    private IntPtr get_BorderWidthPtr;
                                    public Func_Get_BorderWidth Get_BorderWidth
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_BorderWidth>(get_BorderWidthPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Get_BoundEntityId and Get_BoundEntityType read two adjacent
                                    /// slots. Both are plain IntPtr, so swapping their declarations
                                    /// would still compile but would swap which native function
                                    /// each property calls.
                                    /// </summary>
                                    private IntPtr get_BoundEntityIdPtr;
                                    public Func_Get_BoundEntityId Get_BoundEntityId
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_BoundEntityId>(get_BoundEntityIdPtr);
                                        }
                                    }

                                    private IntPtr get_BoundEntityTypePtr;
                                    public Func_Get_BoundEntityType Get_BoundEntityType
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_BoundEntityType>(get_BoundEntityTypePtr);
                                        }
                                    }

                                    private IntPtr get_CalibrationContextPtr;
                                    public Func_Get_CalibrationContext Get_CalibrationContext
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_CalibrationContext>(get_CalibrationContextPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// get_CreatedAtPtr is the last slot in this struct body with a
                                    /// typed property. From get_CreatedByPtr on, the pointers are
                                    /// declared without wrappers.
                                    /// </summary>
                                    private IntPtr get_CreatedAtPtr;
                                    public Func_Get_CreatedAt Get_CreatedAt
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        }
                                    }


                                    /// <summary>
                                    /// These fields have no wrappers but still take space and keep
                                    /// their order. Removing or reordering any of them moves every
                                    /// later slot, and the embedded companion, to a different
                                    /// offset.
                                    /// </summary>
                                    private IntPtr get_CreatedByPtr;
                                    private IntPtr get_ElementsPtr;
                                    private IntPtr get_FillColorPtr;
                                    private IntPtr get_HandlesPtr;
                                    private IntPtr get_InitialHandlePtr;
                                    private IntPtr get_InverseTransformPtr;
                                    private IntPtr get_IsPlacementReadOnlyPtr;
                                    private IntPtr get_IsPublishedPtr;
                                    private IntPtr get_IsSelectedPtr;
                                    private IntPtr get_KeyPtr;
                                    private IntPtr get_LinksPtr;
                                    private IntPtr get_MetaPtr;
                                    private IntPtr get_PlacementLockPtr;
                                    private IntPtr get_SupportsFillPtr;
                                    private IntPtr get_SupportsMeasurementPtr;
                                    private IntPtr get_SupportsStrokePtr;
                                    private IntPtr get_SupportsTextPtr;
                                    private IntPtr get_SurfaceContextPtr;
                                    private IntPtr get_TextPtr;
                                    private IntPtr get_TextFillColorPtr;
                                    private IntPtr get_TextFontSizePtr;
                                    private IntPtr get_TransformPtr;
                                    private IntPtr get_TypePtr;
                                    private IntPtr get_UidPtr;
                                    private IntPtr get_ZPtr;
                                    private IntPtr applyHandleDragPtr;
                                    private IntPtr checkBodyHitPtr;
                                    private IntPtr checkHandleHitPtr;
                                    private IntPtr checkRectContainsPtr;
                                    private IntPtr checkRectHitPtr;
                                    private IntPtr childrenPtr;
                                    /// <summary>
                                    /// The component fields run component1, then component10 to
                                    /// component15, then component2 to component9, so their order
                                    /// follows the names as text rather than by number. Sorting
                                    /// them numerically would give every component field except
                                    /// component1 a new offset. copyPtr onward would stay put,
                                    /// because the count of fields before it is unchanged.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component10;
                                    private IntPtr component11;
                                    private IntPtr component12;
                                    private IntPtr component13;
                                    private IntPtr component14;
                                    private IntPtr component15;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    private IntPtr component7;
                                    private IntPtr component8;
                                    private IntPtr component9;
                                    /// <summary>
                                    /// copyPtr through updateZPtr are separate fields from the
                                    /// update slots of the same names in PenMetaVTable. Each struct
                                    /// has its own layout, so a slot's position in one says nothing
                                    /// about the other.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    private IntPtr duplicatePtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr extendPointPtr;
                                    private IntPtr getBoundingBoxPtr;
                                    private IntPtr getSelectionBorderPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr movePtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr updatePtr;
                                    private IntPtr updateBorderAlphaPtr;
                                    private IntPtr updateBorderColorPtr;
                                    private IntPtr updateBorderDashArrayPtr;
                                    private IntPtr updateBorderWidthPtr;
                                    private IntPtr updateBoundEntityIdPtr;
                                    private IntPtr updateCalibrationContextPtr;
                                    private IntPtr updateFillAlphaPtr;
                                    private IntPtr updateFillColorPtr;
                                    private IntPtr updateLinksPtr;
                                    private IntPtr updatePublishedStatePtr;
                                    private IntPtr updateSelectedPtr;
                                    private IntPtr updateSurfaceContextPtr;
                                    private IntPtr updateTextPtr;
                                    private IntPtr updateTextColorPtr;
                                    private IntPtr updateTextSizePtr;
                                    private IntPtr updateUidPtr;
                                    private IntPtr updateZPtr;
                                    /// <summary>
                                    /// companion is a struct field, not a pointer, so its fields
                                    /// are stored inline right after updateZPtr and its whole size
                                    /// adds to this struct's size. It is public and read directly,
                                    /// unlike the private pointer slots above.
                                    /// </summary>
                                    public CompanionVTable companion;
                                }

                                internal partial struct PenMetaVTable
                                {
                                    /// <summary>
                                    /// SerializerVTable is nested inside PenMetaVTable, so its
                                    /// delegate types, such as Func_Type, are distinct from
                                    /// PenMetaVTable.Func_Type despite the shared name. Code
                                    /// outside the struct must qualify them.
                                    /// </summary>
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Slot order here is typePtr, instancePtr,
                                        /// get_DescriptorPtr, childSerializersPtr, deserializePtr,
                                        /// serializePtr. The properties interleave with the fields
                                        /// but take no storage, so they do not change the layout.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Instance takes no arguments and yields the serializer
                                        /// handle that Get_Descriptor, ChildSerializers,
                                        /// Deserialize and Serialize all expect as thiz. It
                                        /// therefore comes first when no serializer handle is held
                                        /// yet.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Get_Descriptor returns a
                                        /// KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                        /// handle for the serializer passed as thiz.
                                        /// ChildSerializers below returns a KotlinArray__Internal
                                        /// value, not a managed array.
                                        /// </summary>
                                        private IntPtr get_DescriptorPtr;
                                        public Func_Get_Descriptor Get_Descriptor
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                        }

                                        private IntPtr childSerializersPtr;
                                        public Func_ChildSerializers ChildSerializers
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Deserialize and Serialize are an inverse pair.
                                        /// Deserialize reads from a decoder handle and returns a
                                        /// PenMeta handle. Serialize takes an encoder handle and a
                                        /// PenMeta value and returns nothing.
                                        /// </summary>
                                        private IntPtr deserializePtr;
                                        public Func_Deserialize Deserialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            }
                                        }

                                        private IntPtr serializePtr;
                                        public Func_Serialize Serialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                        }


                                        /// <summary>
                                        /// Func_Type, like Func_Instance, takes no thiz, so it can
                                        /// be called before any object handle exists. Its result
                                        /// comes back as a raw IntPtr with no conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsPenMetaSerializer__Internal Func_Instance();

                                        /// <summary>
                                        /// Each delegate that acts on a serializer takes it first
                                        /// as thiz, matching the native parameter order. To the
                                        /// marshaller only the position matters; the managed
                                        /// parameter names carry no meaning.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsPenMetaSerializer__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsPenMetaSerializer__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsPenMeta__Internal Func_Deserialize(Av2foundationAnnotationsPenMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                        /// <summary>
                                        /// Func_Serialize returns void, so the delegate gives no
                                        /// result for the caller to check.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsPenMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsPenMeta__Internal value);

                                    }

                                    /// <summary>
                                    /// CompanionVTable holds three slots in the order typePtr,
                                    /// instancePtr, serializerPtr, each wrapped the same way as in
                                    /// SerializerVTable.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        private IntPtr typePtr;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Instance returns the companion handle, and Serializer
                                        /// takes that handle as thiz. Reaching the serializer
                                        /// through the companion therefore takes these two calls in
                                        /// this order.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        private IntPtr serializerPtr;
                                        public Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                        }


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsPenMetaCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// Func_Serializer returns the general
                                        /// KotlinxSerializationKSerializer__Internal type. That is
                                        /// a different type from the
                                        /// Av2foundationAnnotationsPenMetaSerializer__Internal
                                        /// handle that SerializerVTable.Instance returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsPenMetaCompanion__Internal thiz);

                                    }

                                    /// <summary>
                                    /// description, strokeLineCap and strokeLineJoin cross as
                                    /// null-terminated UTF-8 buffers that the marshaller allocates
                                    /// for the call and frees after it returns; a null string goes
                                    /// across as a null pointer. The ten value parameters after
                                    /// thiz are matched by position, so their order must stay as it
                                    /// is.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_Copy(Av2foundationAnnotationsPenMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinFloat__Internal width, KotlinFloat__Internal height);

                                    /// <summary>
                                    /// Without the U1 attribute, a bool return would be read as a
                                    /// four-byte Win32 BOOL. With U1 only one byte is read: zero
                                    /// means false and any other value means true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsPenMeta__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Func_ExtendPoint takes thiz and a Vector handle point and
                                    /// returns a PenMeta handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_ExtendPoint(Av2foundationAnnotationsPenMeta__Internal thiz, Av2foundationGeometryVector__Internal point);

                                    /// <summary>
                                    /// Two nested delegates cannot share a name even when their
                                    /// parameters differ. The variant that adds a float
                                    /// simplificationTolerance therefore carries a trailing
                                    /// underscore, and Func_PenMeta_ follows the same rule.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_ExtendPoint_(Av2foundationAnnotationsPenMeta__Internal thiz, Av2foundationGeometryVector__Internal point, float simplificationTolerance);

                                    /// <summary>
                                    /// Returning IntPtr leaves the native string buffer untouched.
                                    /// A string return type would make the marshaller decode the
                                    /// buffer and then free it as CoTaskMem memory, so here the
                                    /// caller decodes the pointer itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Description(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    /// <summary>
                                    /// Height, width and strokeMiterLimit use KotlinFloat__Internal
                                    /// in every signature here: the getters, Func_Copy and both
                                    /// constructors. Func_Get_MeasurementInUnits, by contrast,
                                    /// returns a plain float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Height(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    /// <summary>
                                    /// Func_Get_Points and Func_Get_TransformedPoints return
                                    /// KotlinCollectionsList__Internal, the same type
                                    /// Func_UpdatePoints accepts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    /// <summary>
                                    /// Func_Get_Stroke returns the same AnnotationColorJson type
                                    /// that Func_Copy and both constructors take for stroke.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    /// <summary>
                                    /// StrokeLineCap and StrokeLineJoin come back as IntPtr, like
                                    /// Func_Get_Description. Func_Copy and the constructors,
                                    /// however, take these values as marshalled UTF-8 strings.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineCap(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineJoin(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    /// <summary>
                                    /// strokeWidth is a plain float in every signature that carries
                                    /// it, unlike strokeMiterLimit next to it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_TransformedPoints(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_Get_TransformedPointsBoundingBox(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Width(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    /// <summary>
                                    /// Func_HashCode returns a 32-bit int, the same width as the
                                    /// int that .NET GetHashCode returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    /// <summary>
                                    /// Func_PenMeta takes the same ten values as Func_PenMeta_,
                                    /// plus a leading int seen1 and a trailing
                                    /// serializationConstructorMarker handle. Both return a PenMeta
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_PenMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinFloat__Internal width, KotlinFloat__Internal height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                    /// <summary>
                                    /// Func_PenMeta_ has the same parameter list as Func_Copy
                                    /// without thiz, so values read from one PenMeta can be passed
                                    /// to it in the same order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_PenMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinFloat__Internal width, KotlinFloat__Internal height);

                                    /// <summary>
                                    /// Func_ToJson and Func_ToString both return IntPtr and are
                                    /// handled like Func_Get_Description.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToJson(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationAnnotationsPenMeta__Internal thiz);

                                    /// <summary>
                                    /// PenMetaVTable.Func_Type has the same shape as the nested
                                    /// Func_Type delegates but is a separate delegate type. An
                                    /// instance of one cannot be assigned to a variable of another.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Each update delegate takes thiz plus one value and returns a
                                    /// PenMeta handle as its only output. alpha is a plain float,
                                    /// and no range check is made on the managed side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsPenMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// UpdateBorderColor takes an
                                    /// Av2foundationHelpersColor__Internal, a different type from
                                    /// the AnnotationColorJson that Func_Get_Stroke returns. A
                                    /// stroke value read back cannot be passed here as it is.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsPenMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsPenMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    /// <summary>
                                    /// width here is a plain float, while Func_Get_Width returns a
                                    /// KotlinFloat__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsPenMeta__Internal thiz, float width);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_UpdatePoints(Av2foundationAnnotationsPenMeta__Internal thiz, KotlinCollectionsList__Internal points);

                                    /// <summary>
                                    /// UpdateWidthHeight takes both dimensions together as one
                                    /// Vector handle, span. Func_Get_Width and Func_Get_Height
                                    /// return them separately.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPenMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsPenMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    /// <summary>
                                    /// Nested types and delegate declarations take no space in the
                                    /// struct. updateBorderColorPtr is therefore the first field
                                    /// laid out in this block, even though many declarations come
                                    /// before it.
                                    /// </summary>
                                    private IntPtr updateBorderColorPtr;
                                    public Func_UpdateBorderColor UpdateBorderColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);
                                        }
                                    }
                                    private IntPtr updateBorderDashArrayPtr;
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);
                                        }
                                    }
                                    private IntPtr updateBorderWidthPtr;
                                    public Func_UpdateBorderWidth UpdateBorderWidth
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// All five slots here are IntPtr, so swapping two of their
                                    /// declarations compiles cleanly. It would, however, send each
                                    /// property to the other's native function.
                                    /// </summary>
                                    private IntPtr updatePointsPtr;
                                    public Func_UpdatePoints UpdatePoints
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdatePoints>(updatePointsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// This is the last slot in the block. Like the others, its
                                    /// property throws ArgumentNullException when the slot holds
                                    /// IntPtr.Zero, so an unfilled table fails at the property read
                                    /// rather than at the native call.
                                    /// </summary>
                                    private IntPtr updateWidthHeightPtr;
                                    public Func_UpdateWidthHeight UpdateWidthHeight
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateWidthHeight>(updateWidthHeightPtr);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
