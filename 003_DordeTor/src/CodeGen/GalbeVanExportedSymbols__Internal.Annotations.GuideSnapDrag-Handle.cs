/*
 * Describes native tables of function pointers for annotation types as nested structs, and turns
 * each pointer into a callable Cdecl delegate. C# structs default to sequential layout, so each
 * private IntPtr field sits at an offset fixed by its order. That order and the field count decide
 * which native slot each property reads. Each public property wraps one field through
 * Marshal.GetDelegateForFunctionPointer when it is read. Instance calls take their receiver as an
 * explicit first argument named thiz, while Type, Instance and constructor-style calls take none.
 */
namespace CodeGen {
  using System;
  using System.Runtime.InteropServices;
  internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
      internal partial struct RootNamespace {
        internal partial struct ComNamespace {
          internal partial struct DordetorNamespace {
            internal partial struct Av2foundationNamespace {
              internal partial struct AnnotationsNamespace {
                internal partial struct GuideSnapDragVTable {
                  internal partial struct CompanionVTable {
                    /// <summary>
                    /// Cdecl means the caller cleans up the stack. It only matters where
                    /// conventions differ, such as 32-bit Windows, and there a wrong convention
                    /// would unbalance the stack on every call.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Type();
                }
            
                  /// <summary>
                  /// The drag value and the screen context pass by value as their __Internal
                  /// structs, and the result comes back as a list wrapper struct that nothing here
                  /// turns into a managed collection.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationAnnotationsGuideSnapDrag__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                  /// <summary>
                  /// The receiver comes first and the snap line list second, unlike
                  /// Func_GuideSnapDrag below, which takes the list alone.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationAnnotationsGuideSnapDrag__Internal Func_Copy(Av2foundationAnnotationsGuideSnapDrag__Internal thiz, KotlinCollectionsList__Internal snapLines);
                  /// <summary>
                  /// U1 reads the native result as one byte, zero as false and anything else as
                  /// true. Without it the marshaler expects a four-byte Win32 BOOL and could take
                  /// stray upper bytes into the result.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  [return: MarshalAs(UnmanagedType.U1)]
                  internal delegate bool Func_Equals(Av2foundationAnnotationsGuideSnapDrag__Internal thiz, KotlinAny__Internal other);
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Get_Elements(Av2foundationAnnotationsGuideSnapDrag__Internal thiz);
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Get_SnapLines(Av2foundationAnnotationsGuideSnapDrag__Internal thiz);
                  /// <summary>
                  /// This delegate has no thiz parameter, so a drag value comes from a snap line
                  /// list alone, with no existing drag needed.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationAnnotationsGuideSnapDrag__Internal Func_GuideSnapDrag(KotlinCollectionsList__Internal snapLines);
                  /// <summary>
                  /// The native hash comes back as a 32-bit int, the same width that GetHashCode
                  /// uses.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate int Func_HashCode(Av2foundationAnnotationsGuideSnapDrag__Internal thiz);
                  /// <summary>
                  /// The result stays a raw pointer with no automatic string marshaling, so the
                  /// caller has to convert it before using it as text.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate IntPtr Func_ToString(Av2foundationAnnotationsGuideSnapDrag__Internal thiz);
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate IntPtr Func_Type();
                }
                internal partial struct HandleVTable {
                  /// <summary>
                  /// typePtr sits at offset 0 and each later field one IntPtr size after the one
                  /// before. On a 64-bit process with 8-byte pointers, toStringPtr is the sixteenth
                  /// slot at offset 15 × 8 = 120.
                  /// </summary>
                  IntPtr typePtr;
                  IntPtr handlePtr;
                  IntPtr get_DisplayTypePtr;
                  IntPtr get_HandleFnPtr;
                  IntPtr get_PointPtr;
                  IntPtr get_RotateByPtr;
                  IntPtr checkHitPtr;
                  /// <summary>
                  /// The four component fields have no property here, but they still fill slots 7
                  /// to 10. Removing or reordering them would shift copyPtr and every later field
                  /// onto the wrong native entry.
                  /// </summary>
                  IntPtr component1;
                  IntPtr component2;
                  IntPtr component3;
                  IntPtr component4;
                  IntPtr copyPtr;
                  IntPtr displayElementPtr;
                  IntPtr equalsPtr;
                  IntPtr hashCodePtr;
                  IntPtr toStringPtr;
                  /// <summary>
                  /// Every read makes a fresh delegate from the stored pointer, so a caller that
                  /// invokes often can keep the delegate it got. A zero pointer makes
                  /// GetDelegateForFunctionPointer throw ArgumentNullException rather than return a
                  /// delegate.
                  /// </summary>
                  public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                  public Func_Handle Handle => Marshal.GetDelegateForFunctionPointer<Func_Handle>(handlePtr);
                  public Func_Get_DisplayType Get_DisplayType => Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayType>(get_DisplayTypePtr);
                  public Func_Get_HandleFn Get_HandleFn => Marshal.GetDelegateForFunctionPointer<Func_Get_HandleFn>(get_HandleFnPtr);
                  public Func_Get_Point Get_Point => Marshal.GetDelegateForFunctionPointer<Func_Get_Point>(get_PointPtr);
                  public Func_Get_RotateBy Get_RotateBy => Marshal.GetDelegateForFunctionPointer<Func_Get_RotateBy>(get_RotateByPtr);
                  public Func_CheckHit CheckHit => Marshal.GetDelegateForFunctionPointer<Func_CheckHit>(checkHitPtr);
                  public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                  public Func_DisplayElement DisplayElement => Marshal.GetDelegateForFunctionPointer<Func_DisplayElement>(displayElementPtr);
                  /// <summary>
                  /// The Kotlin prefix keeps these properties apart from the Equals and ToString
                  /// methods that every struct inherits from object. A property named Equals would
                  /// hide that inherited method.
                  /// </summary>
                  public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                  public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                  public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
              
                  /// <summary>
                  /// This table is embedded by value, not held by pointer. Its two pointers and its
                  /// companion's three fill slots 16 to 20, right after toStringPtr.
                  /// </summary>
                  public BoxArrowTextHandleFactoryVTable boxArrowTextHandleFactory;
                  internal struct BoxArrowTextHandleFactoryVTable {
                    IntPtr typePtr;
                    IntPtr boxArrowTextHandleFactoryPtr;
                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    public Func_BoxArrowTextHandleFactory BoxArrowTextHandleFactory => Marshal.GetDelegateForFunctionPointer<Func_BoxArrowTextHandleFactory>(boxArrowTextHandleFactoryPtr);
                
                    /// <summary>
                    /// The factory is obtained without a receiver, so this call needs nothing from
                    /// a handle value.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate Av2foundationAnnotationsHandleBoxArrowTextHandleFactory__Internal Func_BoxArrowTextHandleFactory();
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Type();
                  
                    /// <summary>
                    /// The companion table is again inline, so its three pointers follow
                    /// boxArrowTextHandleFactoryPtr directly inside the enclosing block.
                    /// </summary>
                    public CompanionVTable companion;
                    internal struct CompanionVTable {
                      IntPtr typePtr;
                      IntPtr instancePtr;
                      IntPtr generateHandlesPtr;
                      public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                      public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                      public Func_GenerateHandles GenerateHandles => Marshal.GetDelegateForFunctionPointer<Func_GenerateHandles>(generateHandlesPtr);
                  
                      /// <summary>
                      /// thiz has exactly the type that Func_Instance returns, so the companion
                      /// object is obtained through Instance first and then passed here with the
                      /// meta and the geometry list.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate Av2foundationAnnotationsHandleConfiguration__Internal Func_GenerateHandles(Av2foundationAnnotationsHandleBoxArrowTextHandleFactoryCompanion__Internal thiz, Av2foundationAnnotationsBoxArrowTextMeta__Internal meta, KotlinCollectionsList__Internal geometry);
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate Av2foundationAnnotationsHandleBoxArrowTextHandleFactoryCompanion__Internal Func_Instance();
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Type();
                    }
              }
              /// <summary>
              /// Although its indentation suggests otherwise, this field belongs to HandleVTable
              /// and follows the whole factory table. Its nineteen pointers take slots 21 to 39,
              /// which makes the full table 40 × 8 = 320 bytes on a 64-bit process.
              /// </summary>
              public CompanionVTable companion;
              internal partial struct CompanionVTable {
                    /// <summary>
                    /// Nineteen pointers sit here in native slot order. Inserting a field anywhere
                    /// before pathIndependentHandlePtr would move every later read onto a
                    /// neighbouring entry.
                    /// </summary>
                    IntPtr typePtr;
                    IntPtr instancePtr;
                    /// <summary>
                    /// Each get_ pointer is a no-argument or receiver-taking native accessor, and
                    /// the delegate type named in its property decides how the marshaler reads its
                    /// return value.
                    /// </summary>
                    IntPtr get_Collinear_Angle_ThresholdPtr;
                    IntPtr get_Poly_Merge_ThresholdPtr;
                    IntPtr get_Poly_Snap_ThresholdPtr;
                    IntPtr get_Rect_Handle_Curve_ResolutionPtr;
                    IntPtr get_Rect_Handle_Width_To_Height_RatioPtr;
                    IntPtr get_HandleBorderStrokeWidthScreenPointsPtr;
                    IntPtr get_HandleFillColorPtr;
                    IntPtr get_RectangularHandleFillColorPtr;
                    IntPtr generateFreeFormHandlesPtr;
                    IntPtr generatePolyHandlesPtr;
                    IntPtr generatePolyLineHandlesPtr;
                    IntPtr generatePolyVertexHandlesPtr;
                    IntPtr generateRectHandlesPtr;
                    IntPtr handleBorderStrokePtr;
                    IntPtr identityHandlePtr;
                    IntPtr pathDependentHandlePtr;
                    IntPtr pathIndependentHandlePtr;
                    /// <summary>
                    /// The property order follows the field order only for readability, because
                    /// properties take no space in the struct and cannot change any offset.
                    /// </summary>
                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                    public Func_Get_Collinear_Angle_Threshold Get_Collinear_Angle_Threshold => Marshal.GetDelegateForFunctionPointer<Func_Get_Collinear_Angle_Threshold>(get_Collinear_Angle_ThresholdPtr);
                    public Func_Get_Poly_Merge_Threshold Get_Poly_Merge_Threshold => Marshal.GetDelegateForFunctionPointer<Func_Get_Poly_Merge_Threshold>(get_Poly_Merge_ThresholdPtr);
                    public Func_Get_Poly_Snap_Threshold Get_Poly_Snap_Threshold => Marshal.GetDelegateForFunctionPointer<Func_Get_Poly_Snap_Threshold>(get_Poly_Snap_ThresholdPtr);
                    public Func_Get_Rect_Handle_Curve_Resolution Get_Rect_Handle_Curve_Resolution => Marshal.GetDelegateForFunctionPointer<Func_Get_Rect_Handle_Curve_Resolution>(get_Rect_Handle_Curve_ResolutionPtr);
                    public Func_Get_Rect_Handle_Width_To_Height_Ratio Get_Rect_Handle_Width_To_Height_Ratio => Marshal.GetDelegateForFunctionPointer<Func_Get_Rect_Handle_Width_To_Height_Ratio>(get_Rect_Handle_Width_To_Height_RatioPtr);
                    public Func_Get_HandleBorderStrokeWidthScreenPoints Get_HandleBorderStrokeWidthScreenPoints => Marshal.GetDelegateForFunctionPointer<Func_Get_HandleBorderStrokeWidthScreenPoints>(get_HandleBorderStrokeWidthScreenPointsPtr);
                    public Func_Get_HandleFillColor Get_HandleFillColor => Marshal.GetDelegateForFunctionPointer<Func_Get_HandleFillColor>(get_HandleFillColorPtr);
                    public Func_Get_RectangularHandleFillColor Get_RectangularHandleFillColor => Marshal.GetDelegateForFunctionPointer<Func_Get_RectangularHandleFillColor>(get_RectangularHandleFillColorPtr);
                    /// <summary>
                    /// Each generate property resolves its own pointer independently, so calling
                    /// one never builds the delegates of the others.
                    /// </summary>
                    public Func_GenerateFreeFormHandles GenerateFreeFormHandles => Marshal.GetDelegateForFunctionPointer<Func_GenerateFreeFormHandles>(generateFreeFormHandlesPtr);
                    public Func_GeneratePolyHandles GeneratePolyHandles => Marshal.GetDelegateForFunctionPointer<Func_GeneratePolyHandles>(generatePolyHandlesPtr);
                    public Func_GeneratePolyLineHandles GeneratePolyLineHandles => Marshal.GetDelegateForFunctionPointer<Func_GeneratePolyLineHandles>(generatePolyLineHandlesPtr);
                    public Func_GeneratePolyVertexHandles GeneratePolyVertexHandles => Marshal.GetDelegateForFunctionPointer<Func_GeneratePolyVertexHandles>(generatePolyVertexHandlesPtr);
                    public Func_GenerateRectHandles GenerateRectHandles => Marshal.GetDelegateForFunctionPointer<Func_GenerateRectHandles>(generateRectHandlesPtr);
                    public Func_HandleBorderStroke HandleBorderStroke => Marshal.GetDelegateForFunctionPointer<Func_HandleBorderStroke>(handleBorderStrokePtr);
                    public Func_IdentityHandle IdentityHandle => Marshal.GetDelegateForFunctionPointer<Func_IdentityHandle>(identityHandlePtr);
                    public Func_PathDependentHandle PathDependentHandle => Marshal.GetDelegateForFunctionPointer<Func_PathDependentHandle>(pathDependentHandlePtr);
                    public Func_PathIndependentHandle PathIndependentHandle => Marshal.GetDelegateForFunctionPointer<Func_PathIndependentHandle>(pathIndependentHandlePtr);
                  }}}}}}
    }
  }
}
}
