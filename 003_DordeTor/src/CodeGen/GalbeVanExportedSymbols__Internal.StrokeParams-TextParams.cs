/*
 * Gives C# code typed access to native functions for stroke and text parameter objects, through
 * tables of function pointers. Each table is a struct of raw nint pointers whose order sets its
 * layout. Each property, when read, wraps one stored pointer in a typed Cdecl delegate via
 * Marshal.GetDelegateForFunctionPointer. Member functions take the object handle as a first
 * argument named thiz. Constructor, type and companion-instance functions take none, so a caller
 * first gets a handle (for example the companion from Instance) and then passes it to the getters.
 * Nested companion tables hold each parameter kind's shared defaults and option lists.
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
              internal unsafe partial struct StrokeParamsVTable
              {
                internal unsafe partial struct CompanionVTable
                {
                  /// <summary>
                  /// Takes no arguments and returns the companion handle. Every other companion
                  /// getter below needs that handle as its thiz argument, so this is the first call
                  /// in any lookup of a default.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationStrokeParamsCompanion__Internal Func_Instance();
                  
                  /// <summary>
                  /// Returns the native type handle as a raw nint. It takes no receiver, so it can
                  /// be called before any object or companion handle exists.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate nint Func_Type();
                  
                  /// <summary>
                  /// Returns a native list handle, not a managed collection, so reading its
                  /// elements needs further native calls on that list.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Get_DashArrayOptions(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  /// <summary>
                  /// Reads one float default from the companion. Like every getter here, it only
                  /// works with a thiz obtained from Instance.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate float Func_Get_DefaultHighlighterStrokeWidth(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  /// <summary>
                  /// Returns the default stroke colour as a native colour handle, not as managed
                  /// colour components.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationHelpersColor__Internal Func_Get_DefaultStroke(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  /// <summary>
                  /// Returns the default dash pattern as a native list handle, the same type that
                  /// Func_StrokeParams and Func_Copy accept as their strokeDashArray argument.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Get_DefaultStrokeDashArray(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  /// <summary>
                  /// Returns the default line-cap value, the same type that the strokeLineCap
                  /// parameter of the constructor and Copy accept.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationStrokeLineCap__Internal Func_Get_DefaultStrokeLineCap(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  /// <summary>
                  /// Returns the default line-join value, which matches the strokeLineJoin
                  /// parameter of the constructor and Copy.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationStrokeLineJoin__Internal Func_Get_DefaultStrokeLineJoin(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  /// <summary>
                  /// Returns the default miter limit, a float that pairs with the strokeMiterLimit
                  /// argument of the constructor and Copy.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate float Func_Get_DefaultStrokeMiterLimit(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate float Func_Get_DefaultStrokeWidth(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationHelpersColor__Internal Func_Get_DefaultTextBackgroundColor(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  /// <summary>
                  /// Returns a float width read from the companion, passed back unchanged across
                  /// the boundary.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate float Func_Get_FallbackTransparentWidth(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Get_HighlighterWidthOptions(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  /// <summary>
                  /// Returns a count as a 32-bit int. Any dash list built from it is still passed
                  /// to the constructor as a native list handle.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate int Func_Get_MaxDashArrayLength(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Get_WidthOptions(Av2foundationStrokeParamsCompanion__Internal thiz);
                  
                  /// <summary>
                  /// Builds a stroke parameter object from a type handle and a colour handle. It
                  /// also needs the companion as thiz, so Instance must be called first.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationStrokeParams__Internal Func_InitialStrokeParamsFor(Av2foundationStrokeParamsCompanion__Internal thiz, Av2foundationIxnorenType__Internal type, Av2foundationHelpersColor__Internal color);
                  
                  /// <summary>
                  /// Returns a list of width options chosen by the type argument. The
                  /// companion-level WidthOptions getter takes no type.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_WidthOptionsForType(Av2foundationStrokeParamsCompanion__Internal thiz, Av2foundationIxnorenType__Internal type);
                  
                  /// <summary>
                  /// Each read of this property makes a new delegate from the stored pointer. A
                  /// caller that invokes it in a loop can keep the delegate in a local instead of
                  /// reading the property again.
                  /// </summary>
                  public Func_Get_DefaultHighlighterStrokeWidth Get_DefaultHighlighterStrokeWidth
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultHighlighterStrokeWidth>(get_DefaultHighlighterStrokeWidthPtr);
                    }
                  }
                  public Func_Get_DefaultStroke Get_DefaultStroke
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultStroke>(get_DefaultStrokePtr);
                    }
                  }
                  public Func_Get_DefaultStrokeDashArray Get_DefaultStrokeDashArray
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultStrokeDashArray>(get_DefaultStrokeDashArrayPtr);
                    }
                  }
                  public Func_Get_DefaultStrokeLineCap Get_DefaultStrokeLineCap
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultStrokeLineCap>(get_DefaultStrokeLineCapPtr);
                    }
                  }
                  public Func_Get_DefaultStrokeLineJoin Get_DefaultStrokeLineJoin
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultStrokeLineJoin>(get_DefaultStrokeLineJoinPtr);
                    }
                  }
                  public Func_Get_DefaultStrokeMiterLimit Get_DefaultStrokeMiterLimit
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultStrokeMiterLimit>(get_DefaultStrokeMiterLimitPtr);
                    }
                  }
                  public Func_Get_DefaultStrokeWidth Get_DefaultStrokeWidth
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultStrokeWidth>(get_DefaultStrokeWidthPtr);
                    }
                  }
                  public Func_Get_DefaultTextBackgroundColor Get_DefaultTextBackgroundColor
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultTextBackgroundColor>(get_DefaultTextBackgroundColorPtr);
                    }
                  }
                  public Func_Get_FallbackTransparentWidth Get_FallbackTransparentWidth
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_FallbackTransparentWidth>(get_FallbackTransparentWidthPtr);
                    }
                  }
                  public Func_Get_HighlighterWidthOptions Get_HighlighterWidthOptions
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_HighlighterWidthOptions>(get_HighlighterWidthOptionsPtr);
                    }
                  }
                  public Func_Get_MaxDashArrayLength Get_MaxDashArrayLength
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_MaxDashArrayLength>(get_MaxDashArrayLengthPtr);
                    }
                  }
                  public Func_Get_WidthOptions Get_WidthOptions
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Get_WidthOptions>(get_WidthOptionsPtr);
                    }
                  }
                  /// <summary>
                  /// Wraps initialStrokeParamsForPtr. The delegate signature must match the native
                  /// function exactly, because a wrong parameter list corrupts the call rather than
                  /// failing cleanly.
                  /// </summary>
                  public Func_InitialStrokeParamsFor InitialStrokeParamsFor
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_InitialStrokeParamsFor>(initialStrokeParamsForPtr);
                    }
                  }
                  public Func_WidthOptionsForType WidthOptionsForType
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_WidthOptionsForType>(widthOptionsForTypePtr);
                    }
                  }
                }
                
                /// <summary>
                /// Takes the receiver plus all six stroke fields in the same order as
                /// Func_StrokeParams, and returns a stroke parameter handle as its result.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStrokeParams__Internal Func_Copy(Av2foundationStrokeParams__Internal thiz, Av2foundationHelpersColor__Internal stroke, float strokeWidth, Av2foundationStrokeLineJoin__Internal strokeLineJoin, float strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, Av2foundationStrokeLineCap__Internal strokeLineCap);
                
                /// <summary>
                /// The native function returns a one-byte boolean. MarshalAs U1 reads just that
                /// byte; the default bool marshalling expects a four-byte value.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                [return: MarshalAs(UnmanagedType.U1)]
                internal delegate bool Func_Equals(Av2foundationStrokeParams__Internal thiz, KotlinAny__Internal other);
                
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationHelpersColor__Internal Func_Get_Stroke(Av2foundationStrokeParams__Internal thiz);
                
                /// <summary>
                /// Returns the dash pattern as a native list handle, not a managed array.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationStrokeParams__Internal thiz);
                
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStrokeLineCap__Internal Func_Get_StrokeLineCap(Av2foundationStrokeParams__Internal thiz);
                
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStrokeLineJoin__Internal Func_Get_StrokeLineJoin(Av2foundationStrokeParams__Internal thiz);
                
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate float Func_Get_StrokeMiterLimit(Av2foundationStrokeParams__Internal thiz);
                
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate float Func_Get_StrokeWidth(Av2foundationStrokeParams__Internal thiz);
                
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate int Func_HashCode(Av2foundationStrokeParams__Internal thiz);
                
                /// <summary>
                /// Has no thiz argument, so it acts as the constructor. Its argument order (stroke,
                /// width, join, miter limit, dash list, cap) must match the native function
                /// exactly.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStrokeParams__Internal Func_StrokeParams(Av2foundationHelpersColor__Internal stroke, float strokeWidth, Av2foundationStrokeLineJoin__Internal strokeLineJoin, float strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, Av2foundationStrokeLineCap__Internal strokeLineCap);
                
                /// <summary>
                /// The string comes back as a raw nint, not a marshalled string, so turning it into
                /// managed text is left to the caller.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate nint Func_ToString(Av2foundationStrokeParams__Internal thiz);
                
                /// <summary>
                /// Combines the receiver with a surface context handle and hands back a stroke
                /// parameter handle as its result.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStrokeParams__Internal Func_Transform(Av2foundationStrokeParams__Internal thiz, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
                
                /// <summary>
                /// Declared separately from the companion's Func_Type, though it has the same
                /// parameterless signature returning nint.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate nint Func_Type();
                
                /// <summary>
                /// Returns a stroke parameter handle, so the caller must use the returned value
                /// rather than assume the receiver changed.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStrokeParams__Internal Func_UpdateColor(Av2foundationStrokeParams__Internal thiz, Av2foundationHelpersColor__Internal color);
                
                /// <summary>
                /// Same pattern as UpdateColor, but takes a float width in place of a colour
                /// handle.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStrokeParams__Internal Func_UpdateStrokeWidth(Av2foundationStrokeParams__Internal thiz, float strokeWidth);
              }
              
              internal unsafe partial struct TextParamsVTable
              {
                /// <summary>
                /// A struct uses sequential layout by default, so each field's position here fixes
                /// its offset. Inserting, removing or reordering any field shifts every pointer
                /// after it.
                /// </summary>
                private nint typePtr;
                /// <summary>
                /// Holds the pointer behind the TextParams property, which wraps it in a
                /// Func_TextParams delegate.
                /// </summary>
                private nint textParamsPtr;
                private nint get_ContentPtr;
                private nint get_FillPtr;
                private nint get_FontSizePtr;
                private nint get_HorizontalAlignPtr;
                private nint get_LineSpacingPtr;
                /// <summary>
                /// The only setter slot in this table; it sits between the line-spacing and padding
                /// getters, and its offset depends on that position.
                /// </summary>
                private nint set_LineSpacingPtr;
                private nint get_TextPaddingPtr;
                private nint get_VerticalAlignPtr;
                private nint get_WrapPtr;
                /// <summary>
                /// These eight consecutive slots have no wrapper property here, but they still take
                /// space, so copyPtr and every later field are offset past them.
                /// </summary>
                private nint component1;
                private nint component2;
                private nint component3;
                private nint component4;
                private nint component5;
                private nint component6;
                private nint component7;
                private nint component8;
                /// <summary>
                /// Comes after the eight component slots, so its position relies on all eight
                /// staying in place.
                /// </summary>
                private nint copyPtr;
                private nint equalsPtr;
                private nint hashCodePtr;
                private nint toStringPtr;
                private nint transformPtr;
                /// <summary>
                /// Embedded by value, not as a pointer, so the companion's pointers follow
                /// transformPtr directly in the same block of memory.
                /// </summary>
                public CompanionVTable companion;
                
                /// <summary>
                /// If typePtr holds zero, Marshal.GetDelegateForFunctionPointer throws
                /// ArgumentNullException instead of returning a delegate.
                /// </summary>
                public Func_Type Type
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                  }
                }
                /// <summary>
                /// Wraps the pointer of the constructor-style function; its delegate type
                /// Func_TextParams carries the argument list.
                /// </summary>
                public Func_TextParams TextParams
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_TextParams>(textParamsPtr);
                  }
                }
                public Func_Get_Content Get_Content
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Content>(get_ContentPtr);
                  }
                }
                public Func_Get_Fill Get_Fill
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                  }
                }
                public Func_Get_FontSize Get_FontSize
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Get_FontSize>(get_FontSizePtr);
                  }
                }
                public Func_Get_HorizontalAlign Get_HorizontalAlign
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Get_HorizontalAlign>(get_HorizontalAlignPtr);
                  }
                }
                public Func_Get_LineSpacing Get_LineSpacing
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Get_LineSpacing>(get_LineSpacingPtr);
                  }
                }
                /// <summary>
                /// Gives access to the setter slot through the same conversion as the getters; only
                /// the delegate type differs.
                /// </summary>
                public Func_Set_LineSpacing Set_LineSpacing
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Set_LineSpacing>(set_LineSpacingPtr);
                  }
                }
                public Func_Get_TextPadding Get_TextPadding
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Get_TextPadding>(get_TextPaddingPtr);
                  }
                }
                public Func_Get_VerticalAlign Get_VerticalAlign
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Get_VerticalAlign>(get_VerticalAlignPtr);
                  }
                }
                public Func_Get_Wrap Get_Wrap
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Wrap>(get_WrapPtr);
                  }
                }
                /// <summary>
                /// Returns a Func_Copy delegate built from copyPtr. That is a TextParams delegate
                /// type, distinct from the stroke Func_Copy declared above.
                /// </summary>
                public Func_Copy Copy
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                  }
                }
                /// <summary>
                /// Named KotlinEquals so the struct's inherited Equals method is not hidden by a
                /// member of the same name.
                /// </summary>
                public Func_Equals KotlinEquals
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                  }
                }
                /// <summary>
                /// Named KotlinHashCode so it does not clash with the GetHashCode method the struct
                /// inherits.
                /// </summary>
                public Func_HashCode KotlinHashCode
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                  }
                }
                /// <summary>
                /// Named KotlinToString so the struct's inherited ToString method stays available
                /// alongside this native call.
                /// </summary>
                public Func_ToString KotlinToString
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                  }
                }
                /// <summary>
                /// Wraps transformPtr, the last function pointer before the embedded companion
                /// table.
                /// </summary>
                public Func_Transform Transform
                {
                  get
                  {
                    return Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);
                  }
                }
                
                internal unsafe partial struct CompanionVTable
                {
                  /// <summary>
                  /// Layout starts here, directly after the owning table's transformPtr, and
                  /// follows declaration order just like the outer table.
                  /// </summary>
                  private nint typePtr;
                  /// <summary>
                  /// Second slot of this table; the Instance property reads it to fetch the
                  /// companion handle.
                  /// </summary>
                  private nint instancePtr;
                  private nint get_DefaultContentPtr;
                  private nint get_DefaultFillColorPtr;
                  private nint get_DefaultFontSizePtr;
                  private nint get_DefaultHorizontalAlignmentPtr;
                  private nint get_DefaultLineSpacingPtr;
                  private nint get_DefaultTextPaddingPtr;
                  private nint get_DefaultVerticalAlignmentPtr;
                  private nint get_DefaultWrapPtr;
                  private nint get_MeasurementsTextBackgroundColorPtr;
                  private nint get_MeasurementsTextBorderRadiusPtr;
                  private nint get_SizeOptionsPtr;
                  private nint initialTextParamsForPtr;
                  
                  public Func_Type Type
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    }
                  }
                  /// <summary>
                  /// Returns the companion handle that the TextParams companion functions take as
                  /// their receiver, so it comes before any default lookup.
                  /// </summary>
                  public Func_Instance Instance
                  {
                    get
                    {
                      return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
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
