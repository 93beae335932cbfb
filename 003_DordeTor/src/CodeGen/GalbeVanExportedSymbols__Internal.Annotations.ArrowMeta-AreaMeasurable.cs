/*
 * Declares managed views of native function-pointer tables for annotation types, so the native
 * functions can be called from C#. ArrowMetaVTable overlays the native table in declaration order:
 * one IntPtr per slot, then two embedded tables stored inline. Its properties turn a stored
 * pointer into a callable delegate only when they are read. AnnotationSetVTable declares the Cdecl
 * delegate signatures, where bool results are marshalled as one byte and uid strings as UTF-8.
 * AreaMeasurableVTable is the smallest case, with one slot, its delegate type and its accessor.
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
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct ArrowMetaVTable
                                {
                                    /// <summary>
                                    /// Sequential layout means each field's offset follows from its
                                    /// position, so this field order must match the native table
                                    /// slot for slot. Inserting, removing or reordering one pointer
                                    /// shifts every later slot, and each later accessor would then
                                    /// call the wrong function.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr arrowMetaPtr;
                                    /// <summary>
                                    /// arrowMeta_Ptr is its own slot next to arrowMetaPtr, read
                                    /// through the ArrowMeta_ property. The trailing underscore is
                                    /// the only thing in the name that tells the two apart.
                                    /// </summary>
                                    private IntPtr arrowMeta_Ptr;
                                    private IntPtr get_DescriptionPtr;
                                    private IntPtr get_MarkerSizePtr;
                                    private IntPtr get_MarkerTypePtr;
                                    private IntPtr get_PointsPtr;
                                    private IntPtr get_StrokePtr;
                                    private IntPtr get_StrokeDashArrayPtr;
                                    private IntPtr get_StrokeLineCapPtr;
                                    private IntPtr get_StrokeLineJoinPtr;
                                    private IntPtr get_StrokeMiterLimitPtr;
                                    private IntPtr get_StrokeWidthPtr;
                                    /// <summary>
                                    /// The component slots run component1, component10, component2
                                    /// … component9, not in numeric order. Their offsets depend on
                                    /// that exact order, so sorting them numerically would move
                                    /// component10 and every slot after it.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component10;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    private IntPtr component7;
                                    private IntPtr component8;
                                    private IntPtr component9;
                                    /// <summary>
                                    /// The slots from copyPtr to updateStartPtr continue directly
                                    /// after component9. Only some of them have accessors below,
                                    /// but every one still takes space and fixes the offsets of the
                                    /// slots that follow.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr extendPointPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toJsonPtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr updateBorderAlphaPtr;
                                    private IntPtr updateBorderColorPtr;
                                    private IntPtr updateBorderDashArrayPtr;
                                    private IntPtr updateBorderWidthPtr;
                                    private IntPtr updateEndPtr;
                                    private IntPtr updatePointsPtr;
                                    private IntPtr updateStartPtr;
                                    /// <summary>
                                    /// serializer and companion are whole structs embedded inline
                                    /// after the last pointer, not pointers to other tables. Their
                                    /// size and layout therefore belong to this table's layout, and
                                    /// they are read as fields rather than through a delegate.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    public CompanionVTable companion;
                                    /// <summary>
                                    /// Every accessor follows one pattern: each read calls
                                    /// Marshal.GetDelegateForFunctionPointer on the stored pointer
                                    /// and returns a delegate of the matching Func_ type. If the
                                    /// slot holds IntPtr.Zero, that call throws
                                    /// ArgumentNullException. Callers that invoke the same entry
                                    /// often can keep the delegate they got rather than reading the
                                    /// property each time.
                                    /// </summary>
                                    public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                    public Func_ArrowMeta ArrowMeta { get { return Marshal.GetDelegateForFunctionPointer<Func_ArrowMeta>(arrowMetaPtr); } }
                                    /// <summary>
                                    /// Reads arrowMeta_Ptr, which is a different slot from the one
                                    /// ArrowMeta reads. The two delegate types are distinguished
                                    /// only by the trailing underscore.
                                    /// </summary>
                                    public Func_ArrowMeta_ ArrowMeta_ { get { return Marshal.GetDelegateForFunctionPointer<Func_ArrowMeta_>(arrowMeta_Ptr); } }
                                    /// <summary>
                                    /// The Get_ accessors from Get_Description to Get_StrokeWidth
                                    /// read the getter slots in the same order as the fields they
                                    /// come from.
                                    /// </summary>
                                    public Func_Get_Description Get_Description { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr); } }
                                    public Func_Get_MarkerSize Get_MarkerSize { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_MarkerSize>(get_MarkerSizePtr); } }
                                    public Func_Get_MarkerType Get_MarkerType { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_MarkerType>(get_MarkerTypePtr); } }
                                    public Func_Get_Points Get_Points { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr); } }
                                    public Func_Get_Stroke Get_Stroke { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr); } }
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr); } }
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr); } }
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr); } }
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr); } }
                                    public Func_Get_StrokeWidth Get_StrokeWidth { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr); } }
                                    /// <summary>
                                    /// Copy reads copyPtr, the first slot after the component
                                    /// block. From here the accessors skip the component slots and
                                    /// follow the field order from copyPtr onward.
                                    /// </summary>
                                    public Func_Copy Copy { get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); } }
                                    /// <summary>
                                    /// Named KotlinEquals rather than Equals, so it does not hide
                                    /// the Equals method that every C# struct inherits from
                                    /// System.ValueType. KotlinHashCode and KotlinToString below
                                    /// avoid GetHashCode and ToString the same way.
                                    /// </summary>
                                    public Func_Equals KotlinEquals { get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); } }
                                    /// <summary>
                                    /// Reads extendPointPtr, the slot between equalsPtr and
                                    /// hashCodePtr.
                                    /// </summary>
                                    public Func_ExtendPoint ExtendPoint { get { return Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr); } }
                                    public Func_HashCode KotlinHashCode { get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); } }
                                    public Func_ToJson ToJson { get { return Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr); } }
                                    /// <summary>
                                    /// Reads toStringPtr. The delegate type it returns decides how
                                    /// the native result is marshalled, since it is not tied to the
                                    /// AnnotationSet delegates further down.
                                    /// </summary>
                                    public Func_ToString KotlinToString { get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); } }
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha { get { return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr); } }
                                    /// <summary>
                                    /// UpdateBorderColor is the last accessor. The update slots
                                    /// after updateBorderColorPtr stay in the struct as fields, and
                                    /// they keep serializer and companion at their offsets.
                                    /// </summary>
                                    public Func_UpdateBorderColor UpdateBorderColor { get { return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr); } }
                                }
                                internal unsafe partial struct AnnotationSetVTable
                                {
                                    /// <summary>
                                    /// Every delegate here uses Cdecl, so the native side must
                                    /// export each function with that calling convention. A
                                    /// mismatch can corrupt the stack on platforms where the
                                    /// conventions differ. MarshalAs U1 reads the bool result as a
                                    /// single byte instead of the default four-byte BOOL.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Any(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinFunction1__Internal predicate);
                                    /// <summary>
                                    /// The bool selected parameter is also marshalled as one byte
                                    /// (U1), so the native side receives one byte on input as well
                                    /// as returning one.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_CheckBodyHits(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationGeometryVector__Internal point, float tolerance, Av2foundationMeasurementsScreenContext__Internal screenContext, [MarshalAs(UnmanagedType.U1)] bool selected);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_CheckRectContains(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationGeometryRectangularArea__Internal rect, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_CheckRectHits(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationGeometryRectangularArea__Internal rect, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Contains(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal element);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_ContainsAll(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinCollectionsCollection__Internal elements);
                                    /// <summary>
                                    /// MarshalAs LPUTF8Str converts the managed uid string into a
                                    /// null-terminated UTF-8 buffer for the duration of the call.
                                    /// Func_Get_ and the RemoveKey delegates use the same
                                    /// conversion for their uid parameters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_ContainsKey(Av2foundationAnnotationsAnnotationSet__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid);
                                    /// <summary>
                                    /// Takes a map and a list, the same two kinds of collection the
                                    /// copied set is built from, and returns a new set handle
                                    /// rather than modifying thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Copy(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinCollectionsMap__Internal annotations, KotlinCollectionsList__Internal order);
                                    /// <summary>
                                    /// Equality takes the other value as a general
                                    /// KotlinAny__Internal handle, so it can be called with an
                                    /// argument that is not an annotation set.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Filter(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinFunction1__Internal predicate);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Find(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinFunction1__Internal predicate);
                                    /// <summary>
                                    /// Func_First takes only the set, while Func_First_ also takes
                                    /// a predicate. Delegate types are separate C# types and cannot
                                    /// be overloaded, so the trailing underscore separates the two
                                    /// signatures.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_First(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_FirstOrNull(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinFunction1__Internal predicate);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_First_(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinFunction1__Internal predicate);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_ForEach(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinFunction1__Internal operation);
                                    /// <summary>
                                    /// Func_Get looks up an element by int index, while Func_Get_
                                    /// below looks it up by UTF-8 uid string. The same underscore
                                    /// rule applies as for First and ListIterator.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Get(Av2foundationAnnotationsAnnotationSet__Internal thiz, int index);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_GetBoundingBox(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_GetBoundingBoxForUids(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinArray__Internal uids, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Get_(Av2foundationAnnotationsAnnotationSet__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid);
                                    /// <summary>
                                    /// The next z-index comes back as a double rather than an int.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_Get_NextZIndex(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_Size(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_IndexOf(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal element);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsEmpty(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    /// <summary>
                                    /// Iterator and ListIterator both return a list-iterator
                                    /// handle. Func_ListIterator_ also takes a starting index.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsListIterator__Internal Func_Iterator(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Last(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_LastIndexOf(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal element);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsListIterator__Internal Func_ListIterator(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsListIterator__Internal Func_ListIterator_(Av2foundationAnnotationsAnnotationSet__Internal thiz, int index);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_MapAnnotationSet(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinFunction1__Internal transformer);
                                    /// <summary>
                                    /// Move, RemoveKey, RemoveKeys, SubList, Subset,
                                    /// UpdateCalibrationContext and the Upsert pair each return a
                                    /// set handle. Callers must use that returned handle to see the
                                    /// result of the operation.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Move(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationGeometryVector__Internal delta);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_RemoveKey(Av2foundationAnnotationsAnnotationSet__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid);
                                    /// <summary>
                                    /// Several uids are passed together as one
                                    /// KotlinArray__Internal handle, not as a managed string array,
                                    /// so the caller has to build that array handle first.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_RemoveKeys(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinArray__Internal uids);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_SubList(Av2foundationAnnotationsAnnotationSet__Internal thiz, int fromIndex, int toIndex);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Subset(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinArray__Internal uids);
                                    /// <summary>
                                    /// ToString returns a raw nint rather than a marshalled string,
                                    /// so no string conversion happens here. The caller must turn
                                    /// the pointer into a string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    /// <summary>
                                    /// Func_Type takes no thiz argument, so it is called without a
                                    /// set instance. Its result is returned as a raw nint.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_Uids(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_UnorderedArray(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsCollection__Internal Func_UnorderedCollection(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_UnorderedList(Av2foundationAnnotationsAnnotationSet__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_UpdateCalibrationContext(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext);
                                    /// <summary>
                                    /// Func_Upsert merges another whole set, while Func_Upsert_
                                    /// takes a single annotation value. Again, only the underscore
                                    /// tells the two delegate types apart.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Upsert(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal anotherSet);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Upsert_(Av2foundationAnnotationsAnnotationSet__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal value);
                                }
                                /// <summary>
                                /// Sequential layout places typePtr at offset zero, so the native
                                /// table must begin with its type entry.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe struct AreaMeasurableVTable
                                {
                                    /// <summary>
                                    /// This is the only slot in the table, so the struct is exactly
                                    /// one pointer wide.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// As with the ArrowMeta accessors, each read creates a
                                    /// delegate from typePtr. A zero pointer makes
                                    /// GetDelegateForFunctionPointer throw ArgumentNullException.
                                    /// </summary>
                                    public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
