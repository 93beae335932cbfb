/*
 * Maps tables of native function pointers onto callable managed delegates. Each table struct keeps
 * raw entry addresses in private IntPtr fields. Each public property turns one of those addresses
 * into a cdecl delegate with Marshal.GetDelegateForFunctionPointer, so the delegate's declared
 * signature alone decides how arguments and results cross into native code. Signatures whose first
 * parameter is thiz are instance calls that pass the receiver explicitly, while parameterless ones
 * return a type pointer, a single object or a fixed value. Namespace structs expose their tables
 * as public fields, so a call walks fields down to a property, for example
 * av2foundation.boundEntityType.issue.Get().
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    // Tables and delegate types that the other chunks place or name and no chunk declares.
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct Benasher44Namespace
                    {
                        internal partial struct UuidNamespace
                        {
                            /// <summary>
                            /// Cdecl, like every delegate in these tables, tells the marshaller to
                            /// call the pointer with the C convention, where the caller cleans up
                            /// the arguments. It must agree with how the native function was built,
                            /// or on 32-bit x86 the stack is left unbalanced. This one takes a Uuid
                            /// handle as receiver and hands back a Kotlin byte-array handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate KotlinByteArray__Internal Func_Get_Bytes(ComBenasher44UuidUuid__Internal thiz);
                            /// <summary>
                            /// The receiver here is a string, not a Uuid handle. LPUTF8Str makes
                            /// the marshaller copy the managed string into a null-terminated UTF-8
                            /// buffer that lives only for the duration of the call, and a null
                            /// string arrives as a null pointer.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_Get_Uuid([MarshalAs(UnmanagedType.LPUTF8Str)] string thiz);
                            /// <summary>
                            /// Variant and version come back as a plain 32-bit int, returned by
                            /// value with no conversion by the marshaller.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_Get_Variant(ComBenasher44UuidUuid__Internal thiz);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_Get_Version(ComBenasher44UuidUuid__Internal thiz);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_NameBasedUuidOf(ComBenasher44UuidUuid__Internal @namespace, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinAny__Internal hasher);
                            /// <summary>
                            /// Same inputs as Func_NameBasedUuidOf without the hasher. Arguments
                            /// are matched by position, so namespace must stay first and name
                            /// second to line up with the native parameters.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_Uuid3Of(ComBenasher44UuidUuid__Internal @namespace, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);
                            /// <summary>
                            /// Takes no arguments at all, not even a receiver, and returns a Uuid
                            /// handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_Uuid4();
                            /// <summary>
                            /// Same signature as Func_Uuid3Of; the two differ only in which native
                            /// pointer is wrapped. Swapping those pointers would compile and run
                            /// without any error.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_Uuid5Of(ComBenasher44UuidUuid__Internal @namespace, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_UuidFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string @string);
                            /// <summary>
                            /// The reverse direction of Func_Get_Bytes: a byte-array handle goes in
                            /// and a Uuid handle comes out.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_UuidOf(KotlinByteArray__Internal bytes);

                            internal partial struct UuidHasherVTable
                            {
                                private IntPtr typePtr;
                            }
                        }
                    }

                    internal partial struct DordetorNamespace
                    {
                        /// <summary>
                        /// Public fields nest sub-tables by value, so DordetorNamespace grows with
                        /// every table it embeds. A caller reaches an entry by chaining field
                        /// accesses, for example av2foundation.boundEntityType.issue.Get.
                        /// </summary>
                        public Av2foundationNamespace av2foundation;
                        /// <summary>
                        /// Declared after av2foundation in the same struct, so under sequential
                        /// layout it begins after the whole av2foundation table.
                        /// </summary>
                        public GalbevanNamespace galbevan;

                        internal partial struct Av2foundationNamespace
                        {
                            /// <summary>
                            /// The eleven pointers below keep their declaration order. In a 64-bit
                            /// process each takes 8 bytes, so get_Valid_Image_Content_TypesPtr, the
                            /// eleventh, sits 10 × 8 = 80 bytes after this one. Reordering, adding
                            /// or removing any of them shifts every later entry.
                            /// </summary>
                            private IntPtr get_Arrow_Marker_Line_OverlapPtr;
                            private IntPtr get_Dash_Line_Scale_FactorPtr;
                            private IntPtr get_GifPtr;
                            private IntPtr get_JpegPtr;
                            private IntPtr get_Max_Image_Bytes_LengthPtr;
                            private IntPtr get_Max_Variable_PointsPtr;
                            private IntPtr get_Other_Marker_Line_OverlapPtr;
                            private IntPtr get_PngPtr;
                            private IntPtr get_Points_Per_InchPtr;
                            private IntPtr get_TauPtr;
                            private IntPtr get_Valid_Image_Content_TypesPtr;

                            /// <summary>
                            /// Each of these properties converts its pointer again on every read,
                            /// so a caller that invokes the same entry many times can keep the
                            /// returned delegate. If the pointer is IntPtr.Zero,
                            /// GetDelegateForFunctionPointer throws ArgumentNullException instead
                            /// of producing a callable delegate.
                            /// </summary>
                            public Func_Get_Arrow_Marker_Line_Overlap Get_Arrow_Marker_Line_Overlap => Marshal.GetDelegateForFunctionPointer<Func_Get_Arrow_Marker_Line_Overlap>(get_Arrow_Marker_Line_OverlapPtr);

                            public Func_Get_Dash_Line_Scale_Factor Get_Dash_Line_Scale_Factor => Marshal.GetDelegateForFunctionPointer<Func_Get_Dash_Line_Scale_Factor>(get_Dash_Line_Scale_FactorPtr);

                            public Func_Get_Gif Get_Gif => Marshal.GetDelegateForFunctionPointer<Func_Get_Gif>(get_GifPtr);

                            public Func_Get_Jpeg Get_Jpeg => Marshal.GetDelegateForFunctionPointer<Func_Get_Jpeg>(get_JpegPtr);

                            public Func_Get_Max_Image_Bytes_Length Get_Max_Image_Bytes_Length => Marshal.GetDelegateForFunctionPointer<Func_Get_Max_Image_Bytes_Length>(get_Max_Image_Bytes_LengthPtr);

                            public Func_Get_Max_Variable_Points Get_Max_Variable_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Max_Variable_Points>(get_Max_Variable_PointsPtr);

                            public Func_Get_Other_Marker_Line_Overlap Get_Other_Marker_Line_Overlap => Marshal.GetDelegateForFunctionPointer<Func_Get_Other_Marker_Line_Overlap>(get_Other_Marker_Line_OverlapPtr);

                            public Func_Get_Png Get_Png => Marshal.GetDelegateForFunctionPointer<Func_Get_Png>(get_PngPtr);

                            public Func_Get_Points_Per_Inch Get_Points_Per_Inch => Marshal.GetDelegateForFunctionPointer<Func_Get_Points_Per_Inch>(get_Points_Per_InchPtr);

                            public Func_Get_Tau Get_Tau => Marshal.GetDelegateForFunctionPointer<Func_Get_Tau>(get_TauPtr);

                            /// <summary>
                            /// Like the other entries above, this one is callable only once the
                            /// struct holds a non-zero address for it; reading the property on a
                            /// default-initialised table throws.
                            /// </summary>
                            public Func_Get_Valid_Image_Content_Types Get_Valid_Image_Content_Types => Marshal.GetDelegateForFunctionPointer<Func_Get_Valid_Image_Content_Types>(get_Valid_Image_Content_TypesPtr);

                                internal partial struct BoundEntityTypeVTable
                                {
                                    internal partial struct IssueNamespace
                                    {
                                        /// <summary>
                                        /// IssueNamespace holds only this pointer, so it is exactly
                                        /// pointer-sized and adds one word where it is embedded in
                                        /// BoundEntityTypeVTable.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Parameterless getter: it returns a BoundEntityType
                                        /// handle without taking any receiver.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        /// <summary>
                                        /// This Func_Get is nested in IssueNamespace, so it does
                                        /// not clash with the identically named delegate in
                                        /// ProgressTrackingNamespace. The Get property above
                                        /// resolves to the innermost declaration.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationBoundEntityType__Internal Func_Get();
                                    }

                                    internal partial struct ProgressTrackingNamespace
                                    {
                                        /// <summary>
                                        /// Same one-pointer layout as IssueNamespace; only the
                                        /// native address stored here tells the two entries apart.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        /// <summary>
                                        /// This is a distinct type from IssueNamespace.Func_Get
                                        /// despite the identical signature, so one cannot be
                                        /// assigned to the other.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationBoundEntityType__Internal Func_Get();
                                    }
                                }

                            internal partial struct ToolsNamespace
                            {
                                internal partial struct ToolStateContextVTable
                                {
                                    /// <summary>
                                    /// A Type entry takes no receiver, like every Type delegate in
                                    /// these tables, and returns the address as a raw IntPtr.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Constructor signature with fourteen parameters that are
                                    /// matched by position, so their order must match the native
                                    /// function exactly. Swapping two adjacent floats would still
                                    /// compile and silently exchange the tolerances. currentUserUid
                                    /// is copied into a temporary UTF-8 buffer. shiftKeyHeld is
                                    /// sent as a single byte, 0 or 1, rather than the 4-byte BOOL
                                    /// that bool marshals as by default.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolStateContext__Internal Func_ToolStateContext(Av2foundationAnnotationsAnnotationSet__Internal allAnnotations, KotlinArray__Internal selectedUids, KotlinArray__Internal disambiguateUids, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentUserUid, Av2foundationToolsPalette__Internal palette, KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, [MarshalAs(UnmanagedType.U1)] bool shiftKeyHeld, KotlinFunction1__Internal canEditAnnotations);
                                    /// <summary>
                                    /// Each getter in this table takes the context handle as thiz
                                    /// and returns one component as an opaque handle or a plain
                                    /// value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_AllAnnotations(Av2foundationToolsToolStateContext__Internal thiz);
                                    /// <summary>
                                    /// beforeCreate comes back as a KotlinFunction1 handle, not as
                                    /// a managed delegate, so it cannot be invoked directly from
                                    /// C#.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction1__Internal Func_Get_BeforeCreate(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_BodyHitTolerance(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsCalibrationContext__Internal Func_Get_CalibrationContext(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction1__Internal Func_Get_CanEditAnnotations(Av2foundationToolsToolStateContext__Internal thiz);
                                    /// <summary>
                                    /// Unlike the constructor, which takes currentUserUid as a
                                    /// marshalled UTF-8 string, this getter returns a raw IntPtr.
                                    /// The marshaller neither decodes nor frees the native text, so
                                    /// the caller has to read it, for instance with
                                    /// Marshal.PtrToStringUTF8, and take care of its lifetime.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_CurrentUserUid(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_Get_DisambiguateUids(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_HandleHitTolerance(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_HandleSize(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_Get_Palette(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsScreenContext__Internal Func_Get_ScreenContext(Av2foundationToolsToolStateContext__Internal thiz);
                                    /// <summary>
                                    /// No constructor parameter matches this getter: selection
                                    /// enters only as selectedUids, yet this returns a full
                                    /// AnnotationSet handle, the same type as allAnnotations.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_SelectedAnnotations(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_Get_SelectedUids(Av2foundationToolsToolStateContext__Internal thiz);
                                    /// <summary>
                                    /// [return: MarshalAs(U1)] reads the result as one byte, with
                                    /// zero meaning false, instead of the default 4-byte BOOL.
                                    /// Without it, the upper three bytes of the return value would
                                    /// be read as well.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_ShiftKeyHeld(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsSurfaceContext__Internal Func_Get_SurfaceContext(Av2foundationToolsToolStateContext__Internal thiz);
                                    /// <summary>
                                    /// TapRadius and TapRadiusSq are not inputs to the constructor
                                    /// or to Copy, so their values come from the native object
                                    /// itself. Both return single-precision floats.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_TapRadius(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_TapRadiusSq(Av2foundationToolsToolStateContext__Internal thiz);
                                    /// <summary>
                                    /// func must already be a KotlinFunction1 handle; a managed
                                    /// lambda cannot be passed here directly. The call returns a
                                    /// ToolStateContext handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolStateContext__Internal Func_ApplyToPalette(Av2foundationToolsToolStateContext__Internal thiz, KotlinFunction1__Internal func);
                                    /// <summary>
                                    /// Copy repeats the constructor's fourteen parameters after
                                    /// thiz, fifteen in all, in the same order. A change to one
                                    /// signature has to be mirrored in the other and in
                                    /// Func_IOSCreate.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolStateContext__Internal Func_Copy(Av2foundationToolsToolStateContext__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal allAnnotations, KotlinArray__Internal selectedUids, KotlinArray__Internal disambiguateUids, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentUserUid, Av2foundationToolsPalette__Internal palette, KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, [MarshalAs(UnmanagedType.U1)] bool shiftKeyHeld, KotlinFunction1__Internal canEditAnnotations);
                                    /// <summary>
                                    /// other is a KotlinAny handle, so any Kotlin object can be
                                    /// compared. The one-byte return follows the same rule as
                                    /// Func_Get_ShiftKeyHeld.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsToolStateContext__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsToolStateContext__Internal thiz);
                                    /// <summary>
                                    /// As with Func_Get_CurrentUserUid, the text arrives as a raw
                                    /// pointer that the marshaller neither decodes nor frees.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationToolsToolStateContext__Internal thiz);

                                    internal partial struct CompanionVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Returns the companion handle that Func_IOSCreate expects
                                        /// as its thiz, so this is called first.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsToolStateContextCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Takes the same fourteen values as the constructor, but
                                        /// selectedUids and disambiguateUids are
                                        /// KotlinCollectionsList handles rather than KotlinArray
                                        /// handles. A caller holding list handles goes through
                                        /// here, with the companion handle from Func_Instance
                                        /// passed first.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsToolStateContext__Internal Func_IOSCreate(Av2foundationToolsToolStateContextCompanion__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal allAnnotations, KotlinCollectionsList__Internal selectedUids, KotlinCollectionsList__Internal disambiguateUids, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentUserUid, Av2foundationToolsPalette__Internal palette, KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, [MarshalAs(UnmanagedType.U1)] bool shiftKeyHeld, KotlinFunction1__Internal canEditAnnotations);
                                    }
                                }

                                internal partial struct ToolbarColorsVTable
                                {
                                    /// <summary>
                                    /// Ten pointers in this fixed order. On 64-bit each takes 8
                                    /// bytes, so toolbarColorsPtr is 8 bytes after typePtr and
                                    /// toStringPtr is 9 × 8 = 72 bytes after it. The getters are
                                    /// ordered fill before stroke, which differs from the
                                    /// constructor's argument order, so this field order cannot be
                                    /// inferred from the signatures and must not be sorted or
                                    /// regrouped.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr toolbarColorsPtr;
                                    private IntPtr get_FillAlphaPtr;
                                    private IntPtr get_FillColorPtr;
                                    private IntPtr get_StrokeAlphaPtr;
                                    private IntPtr get_StrokeColorPtr;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toStringPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    public Func_ToolbarColors ToolbarColors => Marshal.GetDelegateForFunctionPointer<Func_ToolbarColors>(toolbarColorsPtr);
                                    /// <summary>
                                    /// Argument order is stroke color, stroke alpha, fill color,
                                    /// fill alpha. It is positional and differs from the getter
                                    /// pointer order above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolbarColors__Internal Func_ToolbarColors(Av2foundationAnnotationsAnnotationColor__Internal strokeColor, float strokeAlpha, Av2foundationAnnotationsAnnotationColor__Internal fillColor, float fillAlpha);

                                    public Func_Get_FillAlpha Get_FillAlpha => Marshal.GetDelegateForFunctionPointer<Func_Get_FillAlpha>(get_FillAlphaPtr);
                                    /// <summary>
                                    /// Alphas are plain floats passed by value; no range is
                                    /// enforced on the C# side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_FillAlpha(Av2foundationToolsToolbarColors__Internal thiz);

                                    public Func_Get_FillColor Get_FillColor => Marshal.GetDelegateForFunctionPointer<Func_Get_FillColor>(get_FillColorPtr);
                                    /// <summary>
                                    /// Colors travel as AnnotationColor handles, not as managed
                                    /// color values.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_FillColor(Av2foundationToolsToolbarColors__Internal thiz);

                                    public Func_Get_StrokeAlpha Get_StrokeAlpha => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeAlpha>(get_StrokeAlphaPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeAlpha(Av2foundationToolsToolbarColors__Internal thiz);

                                    public Func_Get_StrokeColor Get_StrokeColor => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeColor>(get_StrokeColorPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_Get_StrokeColor(Av2foundationToolsToolbarColors__Internal thiz);

                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// Copy takes thiz and then the constructor's four arguments in
                                    /// the same stroke-first order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolbarColors__Internal Func_Copy(Av2foundationToolsToolbarColors__Internal thiz, Av2foundationAnnotationsAnnotationColor__Internal strokeColor, float strokeAlpha, Av2foundationAnnotationsAnnotationColor__Internal fillColor, float fillAlpha);

                                    /// <summary>
                                    /// Named KotlinEquals rather than Equals so it does not hide
                                    /// ValueType.Equals. This call compares on the native side,
                                    /// whereas ValueType.Equals on this table struct compares its
                                    /// pointer fields.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsToolbarColors__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// KotlinHashCode is the native hash of a ToolbarColors handle,
                                    /// separate from GetHashCode on this table struct.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsToolbarColors__Internal thiz);

                                    /// <summary>
                                    /// Named to avoid hiding ToString. Its delegate returns a raw
                                    /// pointer, so the caller reads the text and handles its
                                    /// lifetime, as with the other IntPtr string results.
                                    /// </summary>
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationToolsToolbarColors__Internal thiz);
                                }
                            }
                        }

                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct SheetsNamespace
                            {
                                internal partial struct RepositoriesNamespace
                                {
                                    internal partial struct SheetTextRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Three pointers in order: the type entry, then all and
                                        /// doesAnySheetTextExist at 8 and 16 bytes after it on
                                        /// 64-bit.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr allPtr;
                                        private IntPtr doesAnySheetTextExistPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);
                                        /// <summary>
                                        /// Returns a ListQuery handle, an opaque query object, not
                                        /// a managed collection.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(SheetsRepositoriesSheetTextRepository__Internal thiz);

                                        public Func_DoesAnySheetTextExist DoesAnySheetTextExist => Marshal.GetDelegateForFunctionPointer<Func_DoesAnySheetTextExist>(doesAnySheetTextExistPtr);
                                        /// <summary>
                                        /// Returns a OneQuery handle, not a bool, so the result is
                                        /// read through that handle rather than from this return
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_DoesAnySheetTextExist(SheetsRepositoriesSheetTextRepository__Internal thiz);
                                    }

                                    internal partial struct VersionSetRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Four pointers: type, then all, getByUid and
                                        /// getVersionSetAggregates at 8, 16 and 24 bytes past it on
                                        /// 64-bit.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr allPtr;
                                        private IntPtr getByUidPtr;
                                        private IntPtr getVersionSetAggregatesPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(SheetsRepositoriesVersionSetRepository__Internal thiz);

                                        public Func_GetByUid GetByUid => Marshal.GetDelegateForFunctionPointer<Func_GetByUid>(getByUidPtr);
                                        /// <summary>
                                        /// The uid travels as a VersionSetUid handle rather than as
                                        /// one of the UTF-8 strings used elsewhere in these tables,
                                        /// and the result is a OneQuery handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OneQuery__Internal Func_GetByUid(SheetsRepositoriesVersionSetRepository__Internal thiz, VersionSetUid__Internal uid);

                                        public Func_GetVersionSetAggregates GetVersionSetAggregates => Marshal.GetDelegateForFunctionPointer<Func_GetVersionSetAggregates>(getVersionSetAggregatesPtr);
                                        /// <summary>
                                        /// Takes only the repository handle, with no filter
                                        /// argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_GetVersionSetAggregates(SheetsRepositoriesVersionSetRepository__Internal thiz);
                                    }
                                }
                            }

                            internal partial struct SyncNamespace
                            {
                                internal partial struct BuildBESyncServiceVTable
                                {
                                    internal partial struct AdminNamespace
                                    {
                                        /// <summary>
                                        /// AdminNamespace holds a single pointer. Its Get takes no
                                        /// receiver and returns a BuildBESyncService handle, so
                                        /// which service comes back depends only on which
                                        /// namespace's Get is called.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncBuildBESyncService__Internal Func_Get();
                                    }

                                    internal partial struct Av2Namespace
                                    {
                                        /// <summary>
                                        /// Same one-pointer shape as AdminNamespace. Its nested
                                        /// Func_Get is a separate type, so the two Get results are
                                        /// not interchangeable as delegate values.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncBuildBESyncService__Internal Func_Get();
                                    }
                                }
                            }

                            internal partial struct SqldelightNamespace
                            {
                                /// <summary>
                                /// The four context tables keep this order, and each holds two
                                /// pointers. On 64-bit, appDBContext therefore starts 16 bytes
                                /// after anonymousDBContext, appDBMigrationData 32 bytes after it
                                /// and dBContext 48 bytes after it.
                                /// </summary>
                                public AnonymousDBContextVTable anonymousDBContext;
                                public AppDBContextVTable appDBContext;
                                public AppDBMigrationDataVTable appDBMigrationData;
                                public DBContextVTable dBContext;

                                internal partial struct AnonymousDBContextVTable
                                {
                                    private IntPtr typePtr;
                                    private IntPtr anonymousDBContextPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    public Func_AnonymousDBContext AnonymousDBContext => Marshal.GetDelegateForFunctionPointer<Func_AnonymousDBContext>(anonymousDBContextPtr);
                                    /// <summary>
                                    /// libFolderPath crosses as a UTF-8 copy that is freed when the
                                    /// call returns, so native code must copy the path if it keeps
                                    /// it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SqldelightAnonymousDBContext__Internal Func_AnonymousDBContext([MarshalAs(UnmanagedType.LPUTF8Str)] string libFolderPath);
                                }

                                internal partial struct AppDBContextVTable
                                {
                                    private IntPtr typePtr;
                                    private IntPtr appDBContextPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    public Func_AppDBContext AppDBContext => Marshal.GetDelegateForFunctionPointer<Func_AppDBContext>(appDBContextPtr);
                                    /// <summary>
                                    /// Takes no arguments, unlike the other context constructors,
                                    /// which all need at least one UTF-8 path.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SqldelightAppDBContext__Internal Func_AppDBContext();
                                }

                                internal partial struct AppDBMigrationDataVTable
                                {
                                    private IntPtr typePtr;
                                    private IntPtr appDBMigrationDataPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    public Func_AppDBMigrationData AppDBMigrationData => Marshal.GetDelegateForFunctionPointer<Func_AppDBMigrationData>(appDBMigrationDataPtr);
                                    /// <summary>
                                    /// Two UTF-8 paths, the global file first and the project path
                                    /// second. Both have the same type, so swapping them compiles
                                    /// without complaint.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SqldelightAppDBMigrationData__Internal Func_AppDBMigrationData([MarshalAs(UnmanagedType.LPUTF8Str)] string globalDBFile, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectDBPath);
                                }

                                internal partial struct DBContextVTable
                                {
                                    private IntPtr typePtr;
                                    private IntPtr dBContextPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    public Func_DBContext DBContext => Marshal.GetDelegateForFunctionPointer<Func_DBContext>(dBContextPtr);
                                    /// <summary>
                                    /// Three arguments: two UTF-8 strings, libFolderPath first and
                                    /// sheetTextSynonymsJson second, then an AppDataMigrationOption
                                    /// handle. The JSON is passed as text and is not parsed on this
                                    /// side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate SqldelightDBContext__Internal Func_DBContext([MarshalAs(UnmanagedType.LPUTF8Str)] string libFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string sheetTextSynonymsJson, SqldelightAppDataMigrationOption__Internal appDataMigrationOption);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
