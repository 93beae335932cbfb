/*
 * Declares the Cdecl delegate signatures for the native SurfaceCalibration entry points: a
 * constructor, a type lookup, per-field getters, copy, equality, hashing, two calibration-kind
 * checks and string conversion. It also has properties that turn the struct's stored function
 * pointers into callable delegates. Managed strings going in are marshalled as UTF-8 C strings.
 * Results such as CreatedBy, Uid and ToString come back as bare nint values rather than marshalled
 * strings, so the caller converts them itself. Booleans cross the boundary as single bytes in both
 * directions, and every property read builds a fresh delegate from its pointer.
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
                                internal unsafe partial struct SurfaceCalibrationVTable
                                {
                                    /// <summary>
                                    /// Constructor-style entry point that takes every field value
                                    /// in a fixed order and returns a new SurfaceCalibration
                                    /// handle. Each string argument is converted by the marshaller
                                    /// into a null-terminated UTF-8 buffer that lasts only for the
                                    /// call, and published is sent as one byte. deletedAt travels
                                    /// as a KotlinLong__Internal wrapper rather than a plain long
                                    /// like createdAt and updatedAt, so it must be built as that
                                    /// wrapper before the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSurfaceCalibration__Internal Func_SurfaceCalibration([MarshalAs(UnmanagedType.LPUTF8Str)] string uid, long createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, KotlinLong__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal displayUnits, Av2foundationMeasurementsRational__Internal distance, Av2foundationMeasurementsMeasurementDistanceUnit__Internal distanceUnits, Av2foundationMeasurementsRational__Internal precision, [MarshalAs(UnmanagedType.U1)] bool published, [MarshalAs(UnmanagedType.LPUTF8Str)] string scale, Av2foundationMeasurementsMeasurementUnitSystem__Internal scaleUnits, [MarshalAs(UnmanagedType.LPUTF8Str)] string surfaceUid, long updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);
                                    /// <summary>
                                    /// Takes no arguments and returns a raw nint that the delegate
                                    /// passes through without any conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate long Func_Get_CreatedAt(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    /// <summary>
                                    /// Returns a bare nint instead of a marshalled string, so the
                                    /// caller must read the text from the pointer itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_CreatedBy(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    /// <summary>
                                    /// The result is the KotlinLong__Internal wrapper, not a long,
                                    /// matching the deletedAt parameter of the constructor and of
                                    /// Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinLong__Internal Func_Get_DeletedAt(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_DeletedBy(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get_DisplayUnits(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    /// <summary>
                                    /// Distance and Precision both come back as Rational wrapper
                                    /// structs, and their units are read through separate getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsRational__Internal Func_Get_Distance(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsMeasurementDistanceUnit__Internal Func_Get_DistanceUnits(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsRational__Internal Func_Get_Precision(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    /// <summary>
                                    /// The return attribute maps the native one-byte result to
                                    /// bool. Without it, the marshaller's default would expect a
                                    /// four-byte BOOL and could read the wrong value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_Published(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Scale(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsMeasurementUnitSystem__Internal Func_Get_ScaleUnits(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_SurfaceUid(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Uid(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate long Func_Get_UpdatedAt(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_UpdatedBy(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    /// <summary>
                                    /// Takes the receiver first, then the full field list in the
                                    /// same order and with the same marshalling as the constructor
                                    /// delegate, and returns a SurfaceCalibration handle. A mistake
                                    /// in argument order here goes unnoticed at compile time
                                    /// wherever two neighbouring parameters share a type, for
                                    /// example the two Rational values or the string fields.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSurfaceCalibration__Internal Func_Copy(Av2foundationAnnotationsSurfaceCalibration__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid, long createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, KotlinLong__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal displayUnits, Av2foundationMeasurementsRational__Internal distance, Av2foundationMeasurementsMeasurementDistanceUnit__Internal distanceUnits, Av2foundationMeasurementsRational__Internal precision, [MarshalAs(UnmanagedType.U1)] bool published, [MarshalAs(UnmanagedType.LPUTF8Str)] string scale, Av2foundationMeasurementsMeasurementUnitSystem__Internal scaleUnits, [MarshalAs(UnmanagedType.LPUTF8Str)] string surfaceUid, long updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);
                                    /// <summary>
                                    /// other is typed as KotlinAny__Internal rather than as a
                                    /// SurfaceCalibration handle, so the comparison accepts any
                                    /// object handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsSurfaceCalibration__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    /// <summary>
                                    /// Both calibration-kind checks return one-byte bools through
                                    /// the same U1 return mapping as Get_Published.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsScaleCalibration(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsTwoPointCalibration(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);
                                    /// <summary>
                                    /// Returns a raw nint like the other text-like getters, so the
                                    /// caller has to convert it into a managed string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsSurfaceCalibration__Internal thiz);

                                    /// <summary>
                                    /// Each property calls Marshal.GetDelegateForFunctionPointer on
                                    /// every read and produces a new delegate each time, so hold on
                                    /// to the result when calling repeatedly. A zero pointer makes
                                    /// that call throw ArgumentNullException, so the matching
                                    /// pointer field must be set before the property is read.
                                    /// </summary>
                                    public Func_Get_DisplayUnits Get_DisplayUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayUnits>(get_DisplayUnitsPtr);
                                    public Func_Get_Distance Get_Distance => Marshal.GetDelegateForFunctionPointer<Func_Get_Distance>(get_DistancePtr);
                                    public Func_Get_DistanceUnits Get_DistanceUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_DistanceUnits>(get_DistanceUnitsPtr);
                                    public Func_Get_Precision Get_Precision => Marshal.GetDelegateForFunctionPointer<Func_Get_Precision>(get_PrecisionPtr);
                                    public Func_Get_Published Get_Published => Marshal.GetDelegateForFunctionPointer<Func_Get_Published>(get_PublishedPtr);
                                    public Func_Get_Scale Get_Scale => Marshal.GetDelegateForFunctionPointer<Func_Get_Scale>(get_ScalePtr);
                                    public Func_Get_ScaleUnits Get_ScaleUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_ScaleUnits>(get_ScaleUnitsPtr);
                                    public Func_Get_SurfaceUid Get_SurfaceUid => Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceUid>(get_SurfaceUidPtr);
                                    public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                    public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                    public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// Equals, HashCode and ToString are exposed as KotlinEquals,
                                    /// KotlinHashCode and KotlinToString, which keeps them distinct
                                    /// from the Equals, GetHashCode and ToString members every C#
                                    /// struct already has.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    public Func_IsScaleCalibration IsScaleCalibration => Marshal.GetDelegateForFunctionPointer<Func_IsScaleCalibration>(isScaleCalibrationPtr);
                                    public Func_IsTwoPointCalibration IsTwoPointCalibration => Marshal.GetDelegateForFunctionPointer<Func_IsTwoPointCalibration>(isTwoPointCalibrationPtr);
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
