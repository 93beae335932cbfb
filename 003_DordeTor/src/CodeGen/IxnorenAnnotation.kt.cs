/*
 * Exposes two tables of native function pointers, one for annotations and one for their companion,
 * as managed delegates that C# code can invoke. Each table is a struct of IntPtr fields, and each
 * property turns one field into its delegate type with Marshal.GetDelegateForFunctionPointer. The
 * delegate types fix the native signature: Cdecl calls, one-byte booleans and null-terminated
 * UTF-8 strings. Annotation entries take the annotation handle as thiz. Companion entries take the
 * companion handle that Instance returns, so Instance is called before the others.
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
                                internal unsafe partial struct IxnorenAnnotationVTable
                                {
                                    /// <summary>
                                    /// Every read of this property builds a delegate from
                                    /// updateFillColorPtr, and nothing is cached in the struct, so
                                    /// code that calls it in a loop can keep the returned delegate.
                                    /// If the pointer is IntPtr.Zero, GetDelegateForFunctionPointer
                                    /// throws ArgumentNullException rather than returning null.
                                    /// </summary>
                                    public Func_UpdateFillColor UpdateFillColor => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateFillColor>(updateFillColorPtr);
                                    /// <summary>
                                    /// The generic argument decides how the call's arguments are
                                    /// marshalled, so Func_UpdateLinks must match the native
                                    /// function behind updateLinksPtr exactly, or the arguments
                                    /// arrive wrong.
                                    /// </summary>
                                    public Func_UpdateLinks UpdateLinks => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateLinks>(updateLinksPtr);
                                    /// <summary>
                                    /// The pointer is read when the property is read, so a copy of
                                    /// this struct keeps the pointer values that were in it when it
                                    /// was copied.
                                    /// </summary>
                                    public Func_UpdatePublishedState UpdatePublishedState => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdatePublishedState>(updatePublishedStatePtr);
                                    /// <summary>
                                    /// Reading the property only yields a delegate. The native
                                    /// update runs when that delegate is invoked.
                                    /// </summary>
                                    public Func_UpdateSelected UpdateSelected => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateSelected>(updateSelectedPtr);
                                    public Func_UpdateSurfaceContext UpdateSurfaceContext => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateSurfaceContext>(updateSurfaceContextPtr);
                                    public Func_UpdateText UpdateText => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateText>(updateTextPtr);
                                    public Func_UpdateTextColor UpdateTextColor => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateTextColor>(updateTextColorPtr);
                                    /// <summary>
                                    /// Same conversion as the properties above, applied to
                                    /// updateTextSizePtr.
                                    /// </summary>
                                    public Func_UpdateTextSize UpdateTextSize => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateTextSize>(updateTextSizePtr);
                                    public Func_UpdateUid UpdateUid => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateUid>(updateUidPtr);
                                    /// <summary>
                                    /// Last property of this table. The delegate types that follow
                                    /// describe the signatures of the remaining entries.
                                    /// </summary>
                                    public Func_UpdateZ UpdateZ => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_UpdateZ>(updateZPtr);
                                    /// <summary>
                                    /// The result of the drag comes back as a returned annotation
                                    /// handle, not through thiz. The handle parameter has the type
                                    /// that Func_CheckHandleHit returns, so a handle it yields can
                                    /// be passed here.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_ApplyHandleDrag(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationGeometryVector__Internal vector, Av2foundationAnnotationsHandle__Internal handle);
                                    /// <summary>
                                    /// U1 on the return value and on selected marshals each bool as
                                    /// one byte, 0 or 1. Without it the marshaller would use a
                                    /// four-byte Win32 BOOL and read or pass the wrong width.
                                    /// tolerance is a float, unlike the double z used by other
                                    /// entries.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_CheckBodyHit(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationGeometryVector__Internal point, float tolerance, Av2foundationMeasurementsScreenContext__Internal screenContext, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool selected);
                                    /// <summary>
                                    /// Returns an Av2foundationAnnotationsHandle__Internal rather
                                    /// than a bool. size and tolerance are both float, so swapping
                                    /// them at a call site compiles but passes the wrong values.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsHandle__Internal Func_CheckHandleHit(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationGeometryVector__Internal point, float size, float tolerance, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    /// <summary>
                                    /// Has exactly the same signature as Func_CheckRectHit. Only
                                    /// the pointer behind each delegate tells them apart, so the
                                    /// compiler will not catch a mix-up between the two.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_CheckRectContains(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationGeometryRectangularArea__Internal rect, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    /// <summary>
                                    /// Uses the same rectangle and screen-context arguments and the
                                    /// same one-byte bool return as Func_CheckRectContains.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_CheckRectHit(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationGeometryRectangularArea__Internal rect, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    /// <summary>
                                    /// Returns a KotlinCollectionsList__Internal handle, so the
                                    /// children are reached through that handle and not through a
                                    /// managed array.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    /// <summary>
                                    /// Takes 15 values after thiz. The three LPUTF8Str strings are
                                    /// turned into null-terminated UTF-8 buffers for the call, and
                                    /// a null string goes across as a null pointer. createdAt is a
                                    /// 64-bit long and z is a double. Here surfaceContext comes
                                    /// before calibrationContext, which is the reverse of
                                    /// Func_Create's order.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Copy(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationGeometryMatrix__Internal transform, double z, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uid, Av2foundationAnnotationsMeta__Internal meta, Av2foundationIxnorenType__Internal type, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isSelected, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isPublished, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy, long createdAt, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, Av2foundationBoundEntityType__Internal boundEntityType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string boundEntityId, KotlinCollectionsList__Internal links, Av2foundationPlacementLock__Internal placementLock);
                                    /// <summary>
                                    /// Needs only a z, a screen context and a placement lock beyond
                                    /// thiz. Func_Copy, by contrast, takes every value explicitly.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Duplicate(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, double z, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationPlacementLock__Internal placementLock);
                                    /// <summary>
                                    /// other is typed as KotlinAny__Internal, so a handle of any
                                    /// kind can be compared. The answer returns as a one-byte bool.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// invert is marshalled as one byte. The result is an
                                    /// annotation handle, like the result of Func_ApplyHandleDrag.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_ExtendPoint(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationGeometryVector__Internal point, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool invert);
                                    /// <summary>
                                    /// Returns an Av2foundationGeometryRectangularArea__Internal,
                                    /// while Func_GetSelectionBorder returns a different type,
                                    /// Av2foundationIxnorenRect__Internal. The two results are not
                                    /// interchangeable.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_GetBoundingBox(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenRect__Internal Func_GetSelectionBorder(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    /// <summary>
                                    /// Holds the companion's 14 function pointers as private fields
                                    /// that are reached only through the properties below. A struct
                                    /// defaults to sequential layout, so field order fixes each
                                    /// pointer's offset. A native table read into this struct must
                                    /// follow that order, and inserting, removing or reordering a
                                    /// field shifts every pointer after it.
                                    /// </summary>
                                    internal unsafe struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Backs Type, whose delegate returns a raw IntPtr with no
                                        /// marshalling of the result.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        /// <summary>
                                        /// Backs Instance, the only companion entry that takes no
                                        /// argument. Its result is the thiz argument that the other
                                        /// companion delegates need.
                                        /// </summary>
                                        private global::System.IntPtr instancePtr;
                                        /// <summary>
                                        /// This field and the seven after it back parameterless
                                        /// getters, each returning a float for the companion handle
                                        /// passed in.
                                        /// </summary>
                                        private global::System.IntPtr get_Create_Via_Tap_SizePtr;
                                        private global::System.IntPtr get_Default_Arc_SizePtr;
                                        private global::System.IntPtr get_Default_Photo_Stamp_SizePtr;
                                        private global::System.IntPtr get_Default_SizePtr;
                                        private global::System.IntPtr get_Default_Stamp_SizePtr;
                                        private global::System.IntPtr get_Max_Create_Via_Tap_SizePtr;
                                        /// <summary>
                                        /// The Min and Max entries are separate pointers, and
                                        /// nothing in this struct checks that the min value is not
                                        /// above the max.
                                        /// </summary>
                                        private global::System.IntPtr get_Min_Create_Via_Tap_SizePtr;
                                        private global::System.IntPtr get_Min_Create_Via_Tap_Textbox_SizePtr;
                                        /// <summary>
                                        /// First of the three factory pointers. Create,
                                        /// CreateViaDrag and CreateViaTap each return an annotation
                                        /// handle.
                                        /// </summary>
                                        private global::System.IntPtr createPtr;
                                        private global::System.IntPtr createViaDragPtr;
                                        private global::System.IntPtr createViaTapPtr;
                                        /// <summary>
                                        /// Last field, so its offset is 13 pointer sizes from the
                                        /// start: 13 × 8 = 104 bytes in a 64-bit process, and 13 ×
                                        /// 4 = 52 bytes in a 32-bit one.
                                        /// </summary>
                                        private global::System.IntPtr excludeTextElementFromBoxPtr;
                                        /// <summary>
                                        /// Like the outer table's properties, each of these builds
                                        /// a delegate from its field on every read and throws
                                        /// ArgumentNullException if the field is IntPtr.Zero.
                                        /// </summary>
                                        public Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Invoke this first. The handle it returns is the thiz of
                                        /// every other companion delegate here except Type, which
                                        /// takes no argument.
                                        /// </summary>
                                        public Func_Instance Instance => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        /// <summary>
                                        /// Returns a delegate. The float comes only when that
                                        /// delegate is invoked with the companion handle, as in
                                        /// Get_Create_Via_Tap_Size(companion).
                                        /// </summary>
                                        public Func_Get_Create_Via_Tap_Size Get_Create_Via_Tap_Size => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Create_Via_Tap_Size>(get_Create_Via_Tap_SizePtr);
                                        public Func_Get_Default_Arc_Size Get_Default_Arc_Size => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Default_Arc_Size>(get_Default_Arc_SizePtr);
                                        public Func_Get_Default_Photo_Stamp_Size Get_Default_Photo_Stamp_Size => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Default_Photo_Stamp_Size>(get_Default_Photo_Stamp_SizePtr);
                                        public Func_Get_Default_Size Get_Default_Size => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Default_Size>(get_Default_SizePtr);
                                        public Func_Get_Default_Stamp_Size Get_Default_Stamp_Size => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Default_Stamp_Size>(get_Default_Stamp_SizePtr);
                                        /// <summary>
                                        /// This entry and the next form a max/min pair. Each needs
                                        /// its own call with the same companion handle.
                                        /// </summary>
                                        public Func_Get_Max_Create_Via_Tap_Size Get_Max_Create_Via_Tap_Size => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Max_Create_Via_Tap_Size>(get_Max_Create_Via_Tap_SizePtr);
                                        public Func_Get_Min_Create_Via_Tap_Size Get_Min_Create_Via_Tap_Size => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Min_Create_Via_Tap_Size>(get_Min_Create_Via_Tap_SizePtr);
                                        public Func_Get_Min_Create_Via_Tap_Textbox_Size Get_Min_Create_Via_Tap_Textbox_Size => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Min_Create_Via_Tap_Textbox_Size>(get_Min_Create_Via_Tap_Textbox_SizePtr);
                                        /// <summary>
                                        /// Create, CreateViaDrag and CreateViaTap have long
                                        /// argument lists that differ in order, so each delegate
                                        /// must be used with its own argument list.
                                        /// </summary>
                                        public Func_Create Create => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Create>(createPtr);
                                        public Func_CreateViaDrag CreateViaDrag => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CreateViaDrag>(createViaDragPtr);
                                        /// <summary>
                                        /// Func_CreateViaTap has the same shape as
                                        /// Func_CreateViaDrag, so assigning one property's result
                                        /// where the other is meant compiles only if the types are
                                        /// mixed by hand. Keep each property bound to its own
                                        /// pointer.
                                        /// </summary>
                                        public Func_CreateViaTap CreateViaTap => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CreateViaTap>(createViaTapPtr);
                                        /// <summary>
                                        /// Last property, backed by the last field.
                                        /// </summary>
                                        public Func_ExcludeTextElementFromBox ExcludeTextElementFromBox => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ExcludeTextElementFromBox>(excludeTextElementFromBoxPtr);
                                        /// <summary>
                                        /// Takes 17 values after thiz. scale is a float and z is a
                                        /// double. annotationSizeInUnits is passed as a
                                        /// KotlinFloat__Internal handle, not as a plain float like
                                        /// scale. calibrationContext comes before surfaceContext
                                        /// here. The compiler checks call sites against this
                                        /// declaration, but not this declaration against the native
                                        /// order.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Create(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz, Av2foundationGeometryVector__Internal point, float scale, double z, Av2foundationIxnorenType__Internal type, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isSelected, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isPublished, Av2foundationStrokeParams__Internal strokeParams, Av2foundationHelpersColor__Internal fillColor, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy, long createdAt, Av2foundationTextParams__Internal textParams, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationBoundEntityType__Internal boundEntityType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string boundEntityId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uid, KotlinFloat__Internal annotationSizeInUnits);
                                        /// <summary>
                                        /// Differs from Func_Create: type comes before z, a screen
                                        /// context is added, there is no scale or size argument,
                                        /// and surfaceContext comes before calibrationContext. It
                                        /// takes 16 values after thiz.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_CreateViaDrag(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz, Av2foundationGeometryVector__Internal dragStart, Av2foundationIxnorenType__Internal type, double z, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isSelected, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isPublished, Av2foundationStrokeParams__Internal strokeParams, Av2foundationHelpersColor__Internal fillColor, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy, long createdAt, Av2foundationTextParams__Internal textParams, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationBoundEntityType__Internal boundEntityType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string boundEntityId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uid);
                                        /// <summary>
                                        /// Same argument list as Func_CreateViaDrag, with tapPoint
                                        /// in place of dragStart, so only the pointer behind each
                                        /// delegate tells them apart.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_CreateViaTap(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz, Av2foundationGeometryVector__Internal tapPoint, Av2foundationIxnorenType__Internal type, double z, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isSelected, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isPublished, Av2foundationStrokeParams__Internal strokeParams, Av2foundationHelpersColor__Internal fillColor, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy, long createdAt, Av2foundationTextParams__Internal textParams, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationBoundEntityType__Internal boundEntityType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string boundEntityId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uid);
                                        /// <summary>
                                        /// Takes a list handle of elements and returns a
                                        /// rectangular-area handle. The companion handle is still
                                        /// required even though no annotation is passed.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryRectangularArea__Internal Func_ExcludeTextElementFromBox(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz, KotlinCollectionsList__Internal elements);
                                        /// <summary>
                                        /// A float return needs no MarshalAs because float is
                                        /// blittable and passes through unchanged. The same holds
                                        /// for the seven getters below.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Create_Via_Tap_Size(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz);
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Default_Arc_Size(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz);
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Default_Photo_Stamp_Size(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz);
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Default_Size(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz);
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Default_Stamp_Size(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz);
                                        /// <summary>
                                        /// As with every getter here, the only argument is the
                                        /// companion handle, so the value cannot depend on any
                                        /// annotation.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Max_Create_Via_Tap_Size(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz);
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Min_Create_Via_Tap_Size(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz);
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Min_Create_Via_Tap_Textbox_Size(Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal thiz);
                                        /// <summary>
                                        /// Has no parameters, not even thiz, which is what lets it
                                        /// be called before any companion handle exists.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotationCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns a bare IntPtr that is left for the caller to
                                        /// interpret. Like Instance, it takes no argument.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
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
