/*
 * Describes, on the managed side, two tables of native entry points for annotation metadata
 * objects, nested in structs that follow the exported symbol path. The first table holds only
 * cdecl delegate signatures for the box-arrow-text metadata, and every per-object one takes the
 * object's handle struct as its first argument. The second table is a struct of raw function
 * pointers in a fixed order, with a nested serializer table and a companion table embedded after
 * them. Each property turns one stored pointer into a callable delegate on demand with
 * Marshal.GetDelegateForFunctionPointer, so calls go from property to delegate to the native
 * function.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.InteropServices;
using CodeGen;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct AnnotationsNamespace {
                                internal partial struct BoxArrowTextMetaVTable {
                                    /// <summary>
                                    /// Cdecl means the caller cleans the stack, so these signatures
                                    /// must match the native side exactly. The handle is passed by
                                    /// value as thiz. The result is a raw nint rather than a
                                    /// marshaled string, so the caller has to convert it and handle
                                    /// any release.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Content(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a plain int, so no wrapper struct needs unpacking,
                                    /// unlike the float and boolean getters below.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Description(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    /// <summary>
                                    /// The colour comes back by value as a color-JSON handle
                                    /// struct, not as a helper colour. The update delegates further
                                    /// down take the helper colour type, so reading a colour and
                                    /// writing one back use different types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Font size is wrapped in KotlinFloat__Internal, while marker
                                    /// size and stroke width return a bare float. Code that reads
                                    /// these getters must unwrap some values and use others
                                    /// directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_FontSize(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_HorizontalAlign(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_LineSpacing(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    /// <summary>
                                    /// A bare float, so the value is usable as returned, with no
                                    /// wrapper to open.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MarkerSize(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    /// <summary>
                                    /// The dash pattern arrives as a list handle, not a managed
                                    /// array, so its elements have to be read through whatever
                                    /// operates on KotlinCollectionsList__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineCap(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineJoin(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_TextFill(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_TextPadding(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_VerticalAlign(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    /// <summary>
                                    /// The flag is wrapped in KotlinBoolean__Internal rather than
                                    /// returned as a C# bool, so it cannot be used directly in a
                                    /// condition.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinBoolean__Internal Func_Get_Wrap(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    /// <summary>
                                    /// Like ToString below, this returns an nint pointer that the
                                    /// caller must turn into managed data.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToJson(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);

                                    /// <summary>
                                    /// The only signature here with no thiz parameter, so it is
                                    /// called without an object handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// This and each Update delegate below return a handle of the
                                    /// same type. The outcome of the update is the value that comes
                                    /// back, so a caller that drops the return keeps only the
                                    /// handle it passed in.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateArrowEnd(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, float alpha);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, float width);

                                    /// <summary>
                                    /// Both vectors share one type, so passing originOffset and
                                    /// span in swapped order still compiles. Only the argument
                                    /// order tells the native side which one is the span.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateBox(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, Av2foundationGeometryVector__Internal span, Av2foundationGeometryVector__Internal originOffset);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateBoxOrigin(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    /// <summary>
                                    /// The connector configuration is passed by value as its own
                                    /// handle struct, next to the handle being updated.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateConnectorConfiguration(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, Av2foundationStencilsConnectorConfiguration__Internal configuration);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, float alpha);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateFillColor(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// LPUTF8Str makes the marshaller send the C# string as a
                                    /// null-terminated UTF-8 copy that lasts for the call. Text
                                    /// after an embedded '\0' is cut off on the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateText(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateTextColor(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Size is passed as a bare float, while the font size getter
                                    /// returns KotlinFloat__Internal, so getting and setting this
                                    /// value use different types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_UpdateTextSize(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, float size);
                                }

                                internal partial struct CalibrationMetaVTable {
                                    /// <summary>
                                    /// C# structs lay out their fields in sequence by default. The
                                    /// order and count of these nint fields therefore fix each
                                    /// pointer's offset, and adding, removing or reordering one
                                    /// moves every slot after it. Slot one is the type query.
                                    /// </summary>
                                    private nint typePtr;

                                    /// <summary>
                                    /// This slot and the next are separate pointers. The names
                                    /// differ only by the trailing underscore, and each one backs
                                    /// its own delegate type.
                                    /// </summary>
                                    private nint calibrationMetaPtr;

                                    private nint calibrationMeta_Ptr;

                                    private nint get_DescriptionPtr;

                                    private nint get_MeasurementInUnitsPtr;

                                    private nint get_PointsPtr;

                                    private nint get_StrokePtr;

                                    private nint get_StrokeDashArrayPtr;

                                    private nint get_StrokeLineCapPtr;

                                    private nint get_StrokeLineJoinPtr;

                                    private nint get_StrokeMiterLimitPtr;

                                    private nint get_StrokeWidthPtr;

                                    /// <summary>
                                    /// Slots component1 through component8 lie between the stroke
                                    /// width getter and copyPtr. Removing them would shift copyPtr
                                    /// and every later pointer by eight slots.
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
                                    /// From here on the slots follow the order that the Copy
                                    /// through UpdateStart properties read them.
                                    /// </summary>
                                    private nint copyPtr;

                                    private nint equalsPtr;

                                    private nint extendPointPtr;

                                    private nint hashCodePtr;

                                    private nint toJsonPtr;

                                    private nint toStringPtr;

                                    private nint updateBorderAlphaPtr;

                                    private nint updateBorderColorPtr;

                                    private nint updateBorderDashArrayPtr;

                                    private nint updateBorderWidthPtr;

                                    private nint updateEndPtr;

                                    private nint updatePointsPtr;

                                    private nint updateStartPtr;

                                    /// <summary>
                                    /// The serializer table is embedded by value, not through a
                                    /// pointer, so its six pointer fields lie inline right after
                                    /// updateStartPtr and count toward this struct's layout.
                                    /// </summary>
                                    public SerializerVTable serializer;

                                    /// <summary>
                                    /// The companion table is also stored inline after the
                                    /// serializer, so its size moves nothing above it but is part
                                    /// of this struct's total size.
                                    /// </summary>
                                    public CompanionVTable companion;

                                    /// <summary>
                                    /// Each read builds a delegate from the stored pointer with
                                    /// Marshal.GetDelegateForFunctionPointer. A zero slot makes
                                    /// that call throw ArgumentNullException. To call the function
                                    /// repeatedly, keep the delegate in a local instead of reading
                                    /// the property each time.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate type matches the stored pointer only by the
                                    /// convention this property sets. A wrong signature is not
                                    /// caught when the delegate is built and only shows up when it
                                    /// is called.
                                    /// </summary>
                                    public Func_CalibrationMeta CalibrationMeta {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CalibrationMeta>(calibrationMetaPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads calibrationMeta_Ptr, not calibrationMetaPtr. The two
                                    /// properties differ only by the trailing underscore and point
                                    /// to different slots.
                                    /// </summary>
                                    public Func_CalibrationMeta_ CalibrationMeta_ {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CalibrationMeta_>(calibrationMeta_Ptr);
                                        }
                                    }

                                    /// <summary>
                                    /// Same pattern as Type: one pointer slot becomes one delegate,
                                    /// created anew from the raw address.
                                    /// </summary>
                                    public Func_Get_Description Get_Description {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                        }
                                    }

                                    public Func_Get_MeasurementInUnits Get_MeasurementInUnits {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr);
                                        }
                                    }

                                    public Func_Get_Points Get_Points {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads the stroke slot that comes just after the points slot.
                                    /// </summary>
                                    public Func_Get_Stroke Get_Stroke {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                        }
                                    }

                                    public Func_Get_StrokeDashArray Get_StrokeDashArray {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                        }
                                    }

                                    public Func_Get_StrokeLineCap Get_StrokeLineCap {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                        }
                                    }

                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                        }
                                    }

                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                        }
                                    }

                                    public Func_Get_StrokeWidth Get_StrokeWidth {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads copyPtr, which comes after the eight component slots,
                                    /// so its offset depends on those slots staying in place.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// A struct already has Equals from object and ValueType. The
                                    /// Kotlin prefix gives this property a name that does not clash
                                    /// with that inherited member.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }

                                    public Func_ExtendPoint ExtendPoint {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Named with the same prefix so it does not clash with the
                                    /// inherited GetHashCode. It returns the Func_HashCode delegate
                                    /// built from hashCodePtr.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Gives the delegate built from toJsonPtr, which is stored
                                    /// just before toStringPtr.
                                    /// </summary>
                                    public Func_ToJson ToJson {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The prefix keeps this apart from the ToString that every
                                    /// struct inherits, so calling ToString on the table still runs
                                    /// the managed method, not this delegate.
                                    /// </summary>
                                    public Func_ToString KotlinToString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads the first of the border update slots, which sit
                                    /// together in the order alpha, colour, dash array, width.
                                    /// </summary>
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);
                                        }
                                    }

                                    public Func_UpdateBorderColor UpdateBorderColor {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);
                                        }
                                    }

                                    public Func_UpdateBorderDashArray UpdateBorderDashArray {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);
                                        }
                                    }

                                    public Func_UpdateBorderWidth UpdateBorderWidth {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads updateEndPtr. In the field list, updatePointsPtr sits
                                    /// between it and updateStartPtr, so end, points and start are
                                    /// read from three neighbouring slots.
                                    /// </summary>
                                    public Func_UpdateEnd UpdateEnd {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateEnd>(updateEndPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The middle slot of the three neighbouring point updates.
                                    /// </summary>
                                    public Func_UpdatePoints UpdatePoints {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdatePoints>(updatePointsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads the last pointer field before the embedded serializer,
                                    /// so its offset also fixes where the serializer table starts.
                                    /// </summary>
                                    public Func_UpdateStart UpdateStart {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateStart>(updateStartPtr);
                                        }
                                    }

                                    internal partial struct SerializerVTable {
                                        /// <summary>
                                        /// The same layout rule holds inside the nested table: six
                                        /// nint slots in a fixed order, with the type query first.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Points to the native entry that the Instance property
                                        /// below turns into a delegate.
                                        /// </summary>
                                        private nint instancePtr;

                                        private nint get_DescriptorPtr;

                                        /// <summary>
                                        /// childSerializersPtr, deserializePtr and serializePtr
                                        /// keep the last three slots of this table. Their positions
                                        /// also fix where the companion table starts in the outer
                                        /// struct.
                                        /// </summary>
                                        private nint childSerializersPtr;

                                        private nint deserializePtr;

                                        private nint serializePtr;

                                        /// <summary>
                                        /// Func_Type here is resolved from the nested struct's
                                        /// scope, and the delegate is built from this table's own
                                        /// typePtr, not from the outer one.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Builds the delegate from instancePtr. Like every
                                        /// property here, it throws ArgumentNullException if the
                                        /// slot holds zero.
                                        /// </summary>
                                        public Func_Instance Instance {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Builds the descriptor getter from the third slot, which
                                        /// sits just before childSerializersPtr.
                                        /// </summary>
                                        public Func_Get_Descriptor Get_Descriptor {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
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
}
