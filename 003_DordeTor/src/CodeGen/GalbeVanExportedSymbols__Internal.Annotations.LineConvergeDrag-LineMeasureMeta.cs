/*
 * Describes tables of native function pointers for three line annotation types as C# structs, and
 * turns each slot into a callable delegate when it is asked for. Nothing here assigns the private
 * IntPtr fields, so they take their values from the memory the struct is read from. C# structs use
 * sequential layout by default, so the order of the fields fixes each slot's offset. Each public
 * property passes one slot to Marshal.GetDelegateForFunctionPointer and gets back a Cdecl delegate
 * typed by one of the nested delegate declarations. Instance functions take the object handle as
 * their first argument, thiz, while type and factory slots take no handle.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct AnnotationsNamespace {
                                internal partial struct LineConvergeDragVTable {
                                    /// <summary>
                                    /// Takes the drag handle and a screen context and returns a
                                    /// Kotlin list handle. The Cdecl attribute must match how the
                                    /// native side was compiled, or on x86 the stack is left
                                    /// unbalanced after the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationAnnotationsLineConvergeDrag__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    
                                    /// <summary>
                                    /// Getter shape: only the instance handle goes in, and a list
                                    /// handle comes out.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Elements(Av2foundationAnnotationsLineConvergeDrag__Internal thiz);
                                    
                                    /// <summary>
                                    /// Factory shape: it takes no arguments and returns an instance
                                    /// handle instead of receiving one.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineConvergeDrag__Internal Func_LineConvergeDrag();
                                    
                                    /// <summary>
                                    /// The result comes back as a raw pointer with no marshalling
                                    /// applied.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Each read of this property builds a fresh delegate from the
                                    /// stored pointer, so reading it repeatedly repeats the
                                    /// conversion. A zero pointer makes the getter throw instead of
                                    /// returning a delegate.
                                    /// </summary>
                                    public Func_Get_Elements Get_Elements => Marshal.GetDelegateForFunctionPointer<Func_Get_Elements>(get_ElementsPtr) ;
                                    /// <summary>
                                    /// The marshaller does not check that the delegate signature
                                    /// matches the native function, so a mismatch in argument types
                                    /// or count fails only when the delegate is invoked.
                                    /// </summary>
                                    public Func_Children Children => Marshal.GetDelegateForFunctionPointer<Func_Children>(childrenPtr) ;
                                }
                                /// <summary>
                                /// This struct is not partial, so it declares every slot of its
                                /// table here, and the fields below, read top to bottom, give the
                                /// slot order.
                                /// </summary>
                                internal struct LineDragVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationAnnotationsLineDrag__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    
                                    /// <summary>
                                    /// Takes thiz plus both endpoint resolutions with no optional
                                    /// parameters, so a caller that changes only one side still has
                                    /// to pass a value for the other, for example one read through
                                    /// Get_LeftResolution or Get_RightResolution.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineDrag__Internal Func_Copy(Av2foundationAnnotationsLineDrag__Internal thiz, Av2foundationAnnotationsEndpointResolution__Internal leftResolution, Av2foundationAnnotationsEndpointResolution__Internal rightResolution);
                                    
                                    /// <summary>
                                    /// MarshalAs U1 reads the native result as a single byte.
                                    /// Without it the marshaller would expect a four-byte Win32
                                    /// BOOL and could pick up stray upper bytes as true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate Boolean Func_Equals(Av2foundationAnnotationsLineDrag__Internal thiz, KotlinAny__Internal other);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Elements(Av2foundationAnnotationsLineDrag__Internal thiz);
                                    
                                    /// <summary>
                                    /// Together with Get_RightResolution, this reads back the two
                                    /// values that LineDrag and Copy take as arguments.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsEndpointResolution__Internal Func_Get_LeftResolution(Av2foundationAnnotationsLineDrag__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsEndpointResolution__Internal Func_Get_RightResolution(Av2foundationAnnotationsLineDrag__Internal thiz);

                                    /// <summary>
                                    /// Int32 is blittable, so the hash passes through without
                                    /// conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Int32/* Int32 */ Func_HashCode(Av2foundationAnnotationsLineDrag__Internal thiz);
                                    
                                    /// <summary>
                                    /// Builds a LineDrag from two resolutions without an existing
                                    /// instance, unlike Copy, which also takes thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsLineDrag__Internal Func_LineDrag(Av2foundationAnnotationsEndpointResolution__Internal leftResolution, Av2foundationAnnotationsEndpointResolution__Internal rightResolution);

                                    /// <summary>
                                    /// Returns a pointer, not a string, so turning it into a .NET
                                    /// string is left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationAnnotationsLineDrag__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    #pragma warning disable 414
                                    /// <summary>
                                    /// Warning 414 is silenced above because C# never assigns these
                                    /// fields. typePtr is slot zero, and each later field sits one
                                    /// IntPtr.Size further on. With 8-byte pointers, lineDragPtr is
                                    /// at offset 8 and toStringPtr, the twelfth field, is at offset
                                    /// 88.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    private IntPtr lineDragPtr;

                                    private IntPtr get_ElementsPtr;

                                    private IntPtr get_LeftResolutionPtr;

                                    private IntPtr get_RightResolutionPtr;

                                    private IntPtr childrenPtr;

                                    /// <summary>
                                    /// No property reads component1 or component2, but both still
                                    /// occupy slots. Removing either would shift copyPtr and every
                                    /// field after it onto the wrong function.
                                    /// </summary>
                                    private IntPtr component1;

                                    private IntPtr component2;

                                    private IntPtr copyPtr;

                                    private IntPtr equalsPtr;

                                    private IntPtr hashCodePtr;

                                    private IntPtr toStringPtr;
                                    #pragma warning restore 414
                                    /// <summary>
                                    /// The type slot takes no thiz, so it can be called before any
                                    /// instance exists.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr) ;
                                    public Func_LineDrag LineDrag => Marshal.GetDelegateForFunctionPointer<Func_LineDrag>(lineDragPtr) ;
                                    public Func_Get_Elements Get_Elements => Marshal.GetDelegateForFunctionPointer<Func_Get_Elements>(get_ElementsPtr) ;
                                    public Func_Get_LeftResolution Get_LeftResolution => Marshal.GetDelegateForFunctionPointer<Func_Get_LeftResolution>(get_LeftResolutionPtr) ;
                                    public Func_Get_RightResolution Get_RightResolution => Marshal.GetDelegateForFunctionPointer<Func_Get_RightResolution>(get_RightResolutionPtr) ;
                                    public Func_Children Children => Marshal.GetDelegateForFunctionPointer<Func_Children>(childrenPtr) ;
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr) ;
                                    /// <summary>
                                    /// The Kotlin prefix stops these three properties from hiding
                                    /// the Equals, GetHashCode and ToString that the struct
                                    /// inherits, so both sets stay reachable.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr) ;
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr) ;
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr) ;
                                }
                                internal partial struct LineMeasureMetaVTable {
                                    internal partial struct SerializerVTable {
                                        #pragma warning disable 414
                                        /// <summary>
                                        /// This nested table has six slots. Only the first has an
                                        /// accessor here, yet all six count toward the size of the
                                        /// serializer field embedded below.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        private IntPtr instancePtr;

                                        private IntPtr get_DescriptorPtr;

                                        private IntPtr childSerializersPtr;

                                        private IntPtr deserializePtr;

                                        private IntPtr serializePtr;
                                        #pragma warning restore 414
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr) ;
                                    }
                                    #pragma warning disable 414
                                    /// <summary>
                                    /// The LineMeasureMeta table starts here with typePtr at offset
                                    /// zero. After it come two slots named after the type, nine
                                    /// get_ slots, eight component slots and then thirteen more
                                    /// operations, 33 pointers in all.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    private IntPtr lineMeasureMetaPtr;

                                    /// <summary>
                                    /// This slot is separate from lineMeasureMetaPtr. The trailing
                                    /// underscore only keeps the two C# names apart, and its
                                    /// matching property is LineMeasureMeta_.
                                    /// </summary>
                                    private IntPtr lineMeasureMeta_Ptr;

                                    private IntPtr get_DescriptionPtr;

                                    private IntPtr get_MeasurementInUnitsPtr;

                                    private IntPtr get_PointsPtr;

                                    private IntPtr get_StrokePtr;

                                    private IntPtr get_StrokeDashArrayPtr;

                                    private IntPtr get_StrokeLineCapPtr;

                                    private IntPtr get_StrokeLineJoinPtr;

                                    private IntPtr get_StrokeMiterLimitPtr;

                                    private IntPtr get_StrokeWidthPtr;

                                    /// <summary>
                                    /// The eight component slots have no accessors, but they must
                                    /// stay so that copyPtr and everything after it keep their
                                    /// offsets.
                                    /// </summary>
                                    private IntPtr component1;

                                    private IntPtr component2;

                                    private IntPtr component3;

                                    private IntPtr component4;

                                    private IntPtr component5;

                                    private IntPtr component6;

                                    private IntPtr component7;

                                    private IntPtr component8;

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

                                    /// <summary>
                                    /// This is the last pointer of the table proper. With 8-byte
                                    /// pointers it is the 33rd field at offset 256, so the first
                                    /// slot of serializer follows at offset 264.
                                    /// </summary>
                                    private IntPtr updateStartPtr;
                                    #pragma warning restore 414
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr) ;
                                    /// <summary>
                                    /// These two properties read different slots and use different
                                    /// delegate types, so swapping them would call a different
                                    /// native function with the wrong signature.
                                    /// </summary>
                                    public Func_LineMeasureMeta LineMeasureMeta => Marshal.GetDelegateForFunctionPointer<Func_LineMeasureMeta>(lineMeasureMetaPtr) ;
                                    public Func_LineMeasureMeta_ LineMeasureMeta_ => Marshal.GetDelegateForFunctionPointer<Func_LineMeasureMeta_>(lineMeasureMeta_Ptr) ;
                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr) ;
                                    public Func_Get_MeasurementInUnits Get_MeasurementInUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr) ;
                                    public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr) ;
                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr) ;
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr) ;
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr) ;
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr) ;
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr) ;
                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr) ;
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr) ;
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr) ;
                                    /// <summary>
                                    /// Same pattern as the other accessors: the delegate is built
                                    /// on each read from extendPointPtr, and the call goes straight
                                    /// to native code.
                                    /// </summary>
                                    public Func_ExtendPoint ExtendPoint => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr) ;
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr) ;
                                    public Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr) ;
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr) ;
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr) ;
                                    public Func_UpdateBorderColor UpdateBorderColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr) ;
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr) ;
                                    public Func_UpdateBorderWidth UpdateBorderWidth => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr) ;
                                    public Func_UpdateEnd UpdateEnd => Marshal.GetDelegateForFunctionPointer<Func_UpdateEnd>(updateEndPtr) ;
                                    public Func_UpdatePoints UpdatePoints => Marshal.GetDelegateForFunctionPointer<Func_UpdatePoints>(updatePointsPtr) ;
                                    public Func_UpdateStart UpdateStart => Marshal.GetDelegateForFunctionPointer<Func_UpdateStart>(updateStartPtr) ;
                                    /// <summary>
                                    /// serializer and companion are embedded by value, not as
                                    /// pointers, so their slots continue the table directly after
                                    /// updateStartPtr. Reordering these two fields or changing how
                                    /// many fields they hold moves every slot after them. A caller
                                    /// reaches a nested function as, for example,
                                    /// table.serializer.Type.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    /// <summary>
                                    /// companion begins after serializer's six slots, at offset 312
                                    /// with 8-byte pointers.
                                    /// </summary>
                                    public CompanionVTable companion;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
