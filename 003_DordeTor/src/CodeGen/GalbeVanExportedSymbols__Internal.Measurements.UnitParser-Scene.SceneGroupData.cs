/*
 * Lets C# code call native functions for measurement parsing and scene building by mirroring their
 * tables of function pointers in managed structs. Each table is a struct whose IntPtr fields match
 * slots in the native table by position, because C# structs use sequential layout by default.
 * Nested table structs are stored inline, so a namespace struct covers one contiguous block. Each
 * public property turns its slot into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer when read. The nested delegate types fix the Cdecl calling
 * convention and how bools and strings cross the boundary, so field order and count must change
 * only together with the native side.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                            internal partial struct MeasurementsNamespace
                            {
                                internal partial struct UnitParserVTable
                                {
                                    // Virtual method table.
                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Cdecl means the caller cleans the stack, and a
                                        /// mismatched convention would corrupt the stack on return.
                                        /// The bool result is marshaled as a single byte (U1)
                                        /// rather than a four-byte BOOL. The input string is
                                        /// converted to a null-terminated UTF-8 buffer for the
                                        /// duration of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsCalibrationStringValid(Av2foundationMeasurementsUnitParserCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string input);
                                        /// <summary>
                                        /// Unlike IsCalibrationStringValid, this returns a
                                        /// CalibrationValidation struct by value rather than a
                                        /// one-byte bool. It also takes the display unit type and a
                                        /// Rational precision alongside the UTF-8 string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsCalibrationValidation__Internal Func_IsValidSurfaceCalibration(Av2foundationMeasurementsUnitParserCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string input, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal displayUnitType, Av2foundationMeasurementsRational__Internal precision);
                                        /// <summary>
                                        /// The same UTF-8 string marshaling applies here, and the
                                        /// parsed value comes back as a Rational struct returned by
                                        /// value, not as a float.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsRational__Internal Func_ParseCalibrationString(Av2foundationMeasurementsUnitParserCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string input, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal displayUnitType);
                                        /// <summary>
                                        /// Func_Type takes no receiver and returns a raw IntPtr
                                        /// that is not converted, so any use of that pointer is
                                        /// left to the caller. The same shape repeats in every
                                        /// table below.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// This is a separate delegate type from the Companion one with
                                    /// the same signature, so instances of one cannot be assigned
                                    /// to the other.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Takes no arguments and returns a UnitParser struct, so it
                                    /// works as a factory that needs no receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsUnitParser__Internal Func_UnitParser();
                                }
                                /// <summary>
                                /// The value crosses as a 32-bit float, so the native side sees
                                /// only float precision; for example, 0.1 arrives as the nearest
                                /// float, not an exact tenth.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationMeasurementsRational__Internal Func_DecimalToRational(
                                    float d);
                                /// <summary>
                                /// String counterpart of DecimalToRational: the text is sent as
                                /// UTF-8, so any non-ASCII character reaches the native parser as a
                                /// multi-byte sequence.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationMeasurementsRational__Internal Func_StringToRational(
                                    [MarshalAs(UnmanagedType.LPUTF8Str)] string d);
                            }
                            internal partial struct SceneNamespace
                            {
                                /// <summary>
                                /// Private pointer slot whose position among the fields of this
                                /// struct decides which native slot it mirrors.
                                /// </summary>
                                IntPtr childrenWithOriginDotPtr;
                                /// <summary>
                                /// Each read calls GetDelegateForFunctionPointer again. That call
                                /// throws ArgumentNullException on IntPtr.Zero, so the slot must
                                /// hold a real pointer before the property is read.
                                /// </summary>
                                public Func_ChildrenWithOriginDot ChildrenWithOriginDot =>
                                    Marshal.GetDelegateForFunctionPointer<Func_ChildrenWithOriginDot>(childrenWithOriginDotPtr);
                                /// <summary>
                                /// Same pattern as the pair above: a pointer slot followed by a
                                /// property that wraps it on demand.
                                /// </summary>
                                IntPtr getHandlesSceneGroupPtr;
                                public Func_GetHandlesSceneGroup GetHandlesSceneGroup =>
                                    Marshal.GetDelegateForFunctionPointer<Func_GetHandlesSceneGroup>(getHandlesSceneGroupPtr);
                                /// <summary>
                                /// Last standalone pointer before the inline tables, so any slot
                                /// added or removed above shifts every table that follows.
                                /// </summary>
                                IntPtr getSelectionBorderSceneGroupPtr;
                                public Func_GetSelectionBorderSceneGroup GetSelectionBorderSceneGroup =>
                                    Marshal.GetDelegateForFunctionPointer<Func_GetSelectionBorderSceneGroup>(getSelectionBorderSceneGroupPtr);

                                /// <summary>
                                /// Stored by value, so the EditElementsConfig table's slots sit
                                /// inline at this position rather than behind a pointer. Its field
                                /// count shifts the offset of every later field.
                                /// </summary>
                                public EditElementsConfigVTable editElementsConfig;

                                // Virtual method table.
                                internal struct EditElementsConfigVTable
                                {
                                    /// <summary>
                                    /// The Type slot heads the table, and every table below starts
                                    /// the same way with a receiver-less Func_Type.
                                    /// </summary>
                                    IntPtr typePtr;
                                    public Func_Type Type =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Works as a constructor: it takes the four settings with no
                                    /// receiver and returns a new config struct.
                                    /// </summary>
                                    IntPtr editElementsConfigPtr;
                                    public Func_EditElementsConfig EditElementsConfig =>
                                        Marshal.GetDelegateForFunctionPointer<Func_EditElementsConfig>(editElementsConfigPtr);
                                    /// <summary>
                                    /// Each getter takes the config as receiver and reads one
                                    /// setting. Their slot order (HandleSize first) differs from
                                    /// the parameter order of EditElementsConfig and Copy
                                    /// (showSelectionBox first), so neither order can be inferred
                                    /// from the other.
                                    /// </summary>
                                    IntPtr get_HandleSizePtr;
                                    public Func_Get_HandleSize Get_HandleSize =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get_HandleSize>(get_HandleSizePtr);
                                    IntPtr get_ShowDragHandlesPtr;
                                    public Func_Get_ShowDragHandles Get_ShowDragHandles =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get_ShowDragHandles>(get_ShowDragHandlesPtr);
                                    IntPtr get_ShowGuideSnapPtr;
                                    public Func_Get_ShowGuideSnap Get_ShowGuideSnap =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get_ShowGuideSnap>(get_ShowGuideSnapPtr);
                                    IntPtr get_ShowSelectionBoxPtr;
                                    public Func_Get_ShowSelectionBox Get_ShowSelectionBox =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get_ShowSelectionBox>(get_ShowSelectionBoxPtr);
                                    /// <summary>
                                    /// These four slots have no delegate property but must stay.
                                    /// Dropping any of them would move copyPtr and every later
                                    /// pointer onto the wrong native function.
                                    /// </summary>
                                    IntPtr component1;
                                    IntPtr component2;
                                    IntPtr component3;
                                    IntPtr component4;
                                    /// <summary>
                                    /// Copy has no optional parameters. A caller changing one
                                    /// setting must pass the other three explicitly, for example
                                    /// values read through the getters.
                                    /// </summary>
                                    IntPtr copyPtr;
                                    public Func_Copy Copy =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// Named KotlinEquals so it does not clash with the Equals
                                    /// method every struct inherits. KotlinHashCode and
                                    /// KotlinToString below follow the same rule.
                                    /// </summary>
                                    IntPtr equalsPtr;
                                    public Func_Equals KotlinEquals =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    IntPtr hashCodePtr;
                                    public Func_HashCode KotlinHashCode =>
                                        Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    /// <summary>
                                    /// KotlinToString returns an IntPtr, not a string, so the
                                    /// caller must convert the returned text pointer.
                                    /// </summary>
                                    IntPtr toStringPtr;
                                    public Func_ToString KotlinToString =>
                                        Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    /// <summary>
                                    /// Takes the config receiver first, then the same four values
                                    /// in the same order as Func_EditElementsConfig. The bools are
                                    /// passed as single bytes and handleSize as a float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSceneEditElementsConfig__Internal Func_Copy(Av2foundationSceneEditElementsConfig__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool showSelectionBox, [MarshalAs(UnmanagedType.U1)] bool showDragHandles, [MarshalAs(UnmanagedType.U1)] bool showGuideSnap, float handleSize);
                                    /// <summary>
                                    /// The parameter list matches Func_Copy minus the receiver, so
                                    /// a value read through the getters can be fed straight into
                                    /// either delegate.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSceneEditElementsConfig__Internal Func_EditElementsConfig([MarshalAs(UnmanagedType.U1)] bool showSelectionBox, [MarshalAs(UnmanagedType.U1)] bool showDragHandles, [MarshalAs(UnmanagedType.U1)] bool showGuideSnap, float handleSize);
                                    /// <summary>
                                    /// other is typed as a KotlinAny struct, so comparing against a
                                    /// value of any kind is a valid call. The result is a single
                                    /// byte read as bool.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationSceneEditElementsConfig__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_HandleSize(Av2foundationSceneEditElementsConfig__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_ShowDragHandles(Av2foundationSceneEditElementsConfig__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_ShowGuideSnap(Av2foundationSceneEditElementsConfig__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_ShowSelectionBox(Av2foundationSceneEditElementsConfig__Internal thiz);
                                    /// <summary>
                                    /// The hash comes back as a 32-bit int computed natively,
                                    /// independent of the struct's own GetHashCode.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationSceneEditElementsConfig__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationSceneEditElementsConfig__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Second inline table; its offset equals the start of
                                /// editElementsConfig plus that struct's size.
                                /// </summary>
                                public SceneBuilderVTable sceneBuilder;

                                // Virtual method table.
                                internal struct SceneBuilderVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Instance takes no arguments and returns the builder struct
                                    /// that Create and IOSCreate expect as their receiver, so it
                                    /// has to be called first.
                                    /// </summary>
                                    IntPtr instancePtr;
                                    public Func_Instance Instance =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                    IntPtr createPtr;
                                    public Func_Create Create =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Create>(createPtr);
                                    /// <summary>
                                    /// IOSCreate takes the same arguments as Create except
                                    /// selectedIds, which is a list struct here instead of an array
                                    /// struct.
                                    /// </summary>
                                    IntPtr iOSCreatePtr;
                                    public Func_IOSCreate IOSCreate =>
                                        Marshal.GetDelegateForFunctionPointer<Func_IOSCreate>(iOSCreatePtr);
                                    /// <summary>
                                    /// Needs the builder from Instance plus the annotation set,
                                    /// selected ids, surface context and active tool state. filter
                                    /// and deriveEditElementsConfig are KotlinFunction1 structs
                                    /// rather than managed delegates, so a C# lambda cannot be
                                    /// passed directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSceneSceneGroup__Internal Func_Create(Av2foundationSceneSceneBuilder__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal allAnnotations, KotlinArray__Internal selectedIds, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationToolsToolState__Internal activeToolState, KotlinFunction1__Internal filter, KotlinFunction1__Internal deriveEditElementsConfig);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSceneSceneGroup__Internal Func_IOSCreate(Av2foundationSceneSceneBuilder__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal allAnnotations, KotlinCollectionsList__Internal selectedIds, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationToolsToolState__Internal activeToolState, KotlinFunction1__Internal filter, KotlinFunction1__Internal deriveEditElementsConfig);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSceneSceneBuilder__Internal Func_Instance();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Third inline table, placed immediately after sceneBuilder's four
                                /// slots.
                                /// </summary>
                                public SceneGroupVTable sceneGroup;

                                // Virtual method table.
                                internal struct SceneGroupVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Children needs a screen context on every call in addition to
                                    /// the group, and returns a list struct rather than an array.
                                    /// </summary>
                                    IntPtr childrenPtr;
                                    public Func_Children Children =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Children>(childrenPtr);
                                    /// <summary>
                                    /// Shares its name and parameter list with
                                    /// SceneGroupDataVTable.Func_Children apart from the receiver
                                    /// type, yet the two delegate types are distinct and not
                                    /// interchangeable.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationSceneSceneGroup__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Fourth inline table; like the others, its slot layout must match
                                /// the native table exactly.
                                /// </summary>
                                public SceneGroupDataVTable sceneGroupData;

                                // Virtual method table.
                                internal struct SceneGroupDataVTable
                                {
                                    IntPtr typePtr;
                                    public Func_Type Type =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Works as a constructor taking childrenImpl, transform and
                                    /// key, in the same order as Copy takes them after its
                                    /// receiver.
                                    /// </summary>
                                    IntPtr sceneGroupDataPtr;
                                    public Func_SceneGroupData SceneGroupData =>
                                        Marshal.GetDelegateForFunctionPointer<Func_SceneGroupData>(sceneGroupDataPtr);
                                    /// <summary>
                                    /// Get_Key returns a raw IntPtr, unlike the key parameter of
                                    /// SceneGroupData and Copy, which is marshaled from a string.
                                    /// Reading the key back therefore needs an explicit conversion.
                                    /// </summary>
                                    IntPtr get_KeyPtr;
                                    public Func_Get_Key Get_Key =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(get_KeyPtr);
                                    /// <summary>
                                    /// The transform comes back as a Matrix struct by value, so
                                    /// changing the returned copy does not touch the native object.
                                    /// </summary>
                                    IntPtr get_TransformPtr;
                                    public Func_Get_Transform Get_Transform =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                    /// <summary>
                                    /// Children sits between the getters and the component slots,
                                    /// and its position fixes where component2 begins.
                                    /// </summary>
                                    IntPtr childrenPtr;
                                    public Func_Children Children =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Children>(childrenPtr);
                                    /// <summary>
                                    /// Like the component slots in the edit config table, these two
                                    /// have no property but hold their places so copyPtr keeps its
                                    /// offset.
                                    /// </summary>
                                    IntPtr component2;
                                    IntPtr component3;
                                    IntPtr copyPtr;
                                    public Func_Copy Copy =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    IntPtr equalsPtr;
                                    public Func_Equals KotlinEquals =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    IntPtr hashCodePtr;
                                    public Func_HashCode KotlinHashCode =>
                                        Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    IntPtr toStringPtr;
                                    public Func_ToString KotlinToString =>
                                        Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationSceneSceneGroupData__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    /// <summary>
                                    /// Copy needs all three values: the key is marshaled as UTF-8,
                                    /// the matrix passed by value, and childrenImpl as a function
                                    /// struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSceneSceneGroupData__Internal Func_Copy(Av2foundationSceneSceneGroupData__Internal thiz, KotlinFunction1__Internal childrenImpl, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationSceneSceneGroupData__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// The result is a raw pointer; no string marshaling is applied
                                    /// on return.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Key(Av2foundationSceneSceneGroupData__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationSceneSceneGroupData__Internal thiz);
                                    /// <summary>
                                    /// The hash comes back as a 32-bit int from the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationSceneSceneGroupData__Internal thiz);
                                    /// <summary>
                                    /// No receiver is taken, so this can build a group data struct
                                    /// from scratch.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSceneSceneGroupData__Internal Func_SceneGroupData(KotlinFunction1__Internal childrenImpl, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationSceneSceneGroupData__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Stored inline after sceneGroupData, in the same way as the
                                /// tables above.
                                /// </summary>
                                public SceneNodeVTable sceneNode;
                            }
                        }
                    }
                }
            }
        }
    }
}
