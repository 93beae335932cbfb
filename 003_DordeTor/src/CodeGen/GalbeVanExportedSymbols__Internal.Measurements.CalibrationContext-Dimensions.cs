/*
 * Mirrors native function tables for measurement calibration types as C# structs, so that a table
 * read from unmanaged memory can be called from managed code. Each table holds one IntPtr per
 * native entry, in declaration order, since C# structs lay out fields sequentially by default.
 * Each public property turns its pointer into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer on every read. The delegate types fix the Cdecl convention
 * and the native signatures: instance entries take the receiver handle first as thiz, while
 * constructor-like and Type entries take none. Every companion entry needs a companion handle, and
 * Func_Instance is the only shown delegate that returns one, so it is called first.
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
                            internal partial struct MeasurementsNamespace
                            {
                            /// <summary>
                            /// Function table for CalibrationContext, whose entries take a context
                            /// handle and a surface measure. The field order (type,
                            /// areaHumanString, getAreaDistance, getDistance, lengthHumanString) is
                            /// the slot order, so inserting or reordering fields would make every
                            /// later property read the wrong slot.
                            /// </summary>
                            internal struct CalibrationContextVTable
                            {
                            /// <summary>
                            /// Cdecl must match the native side: with a different convention the
                            /// caller and callee disagree on stack cleanup and argument passing.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_Type();
                            
                            /// <summary>
                            /// Raw slot for the Type entry; it is only read, through the Type
                            /// property.
                            /// </summary>
                            private System.IntPtr typePtr;
                            
                            /// <summary>
                            /// Converts on each read, so callers that invoke it often can keep the
                            /// delegate instead of reading the property again. A zero pointer makes
                            /// GetDelegateForFunctionPointer throw rather than return null.
                            /// </summary>
                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            
                            /// <summary>
                            /// Returns nint rather than string, so the caller gets the native
                            /// string handle and must convert it itself; no marshalling is applied
                            /// to the return value.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_AreaHumanString(Av2foundationMeasurementsCalibrationContext__Internal thiz, float surfaceUnits);
                            
                            /// <summary>
                            /// Slot read by AreaHumanString; it must stay second, after typePtr.
                            /// </summary>
                            private System.IntPtr areaHumanStringPtr;
                            
                            /// <summary>
                            /// Builds the delegate for the area text entry from areaHumanStringPtr.
                            /// </summary>
                            public Func_AreaHumanString AreaHumanString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_AreaHumanString>(areaHumanStringPtr);
                            
                            /// <summary>
                            /// Same shape as Func_GetDistance, but it is kept as a separate slot
                            /// because the two entries point at different native functions.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate float Func_GetAreaDistance(Av2foundationMeasurementsCalibrationContext__Internal thiz, float surfaceUnits);
                            
                            /// <summary>
                            /// Third slot of the table.
                            /// </summary>
                            private System.IntPtr getAreaDistancePtr;
                            
                            /// <summary>
                            /// Builds the delegate for the area distance entry from
                            /// getAreaDistancePtr.
                            /// </summary>
                            public Func_GetAreaDistance GetAreaDistance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GetAreaDistance>(getAreaDistancePtr);
                            
                            /// <summary>
                            /// Maps a surface measure to a float distance for the given context.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate float Func_GetDistance(Av2foundationMeasurementsCalibrationContext__Internal thiz, float surfaceUnits);
                            
                            /// <summary>
                            /// Fourth slot of the table.
                            /// </summary>
                            private System.IntPtr getDistancePtr;
                            
                            /// <summary>
                            /// Builds the delegate for the distance entry from getDistancePtr.
                            /// </summary>
                            public Func_GetDistance GetDistance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GetDistance>(getDistancePtr);
                            
                            /// <summary>
                            /// Returns a native string handle for a length, just as
                            /// Func_AreaHumanString does for an area.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_LengthHumanString(Av2foundationMeasurementsCalibrationContext__Internal thiz, float surfaceUnits);
                            
                            /// <summary>
                            /// Last slot; any field added after it would extend the struct past the
                            /// native table's expected size.
                            /// </summary>
                            private System.IntPtr lengthHumanStringPtr;
                            
                            /// <summary>
                            /// Builds the delegate for the length text entry from
                            /// lengthHumanStringPtr.
                            /// </summary>
                            public Func_LengthHumanString LengthHumanString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_LengthHumanString>(lengthHumanStringPtr);
                        }
                        
                        /// <summary>
                        /// Function table for CalibrationValidation, a value holding three flags.
                        /// It has a constructor entry, one getter per flag, three component slots,
                        /// a copy entry and equality entries, all in this slot order.
                        /// </summary>
                        internal struct CalibrationValidationVTable
                        {
                            /// <summary>
                            /// Takes no receiver, so it can be called without any
                            /// CalibrationValidation handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_Type();
                            
                            /// <summary>
                            /// First slot of the table.
                            /// </summary>
                            private System.IntPtr typePtr;
                            
                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            
                            /// <summary>
                            /// Constructor-like entry: the flag order here (calibration string,
                            /// unit, precision) differs from the getter slot order below. For
                            /// example, passing (true, false, true) sets IsValidCalibrationString
                            /// and IsValidPrecisionForUnit, while IsValidUnitForCalibrationString
                            /// stays false.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsCalibrationValidation__Internal Func_CalibrationValidation([MarshalAs(UnmanagedType.U1)] bool isValidCalibrationString, [MarshalAs(UnmanagedType.U1)] bool isValidUnitForCalibrationString, [MarshalAs(UnmanagedType.U1)] bool isValidPrecisionForUnit);
                            
                            /// <summary>
                            /// Second slot, read by CalibrationValidation.
                            /// </summary>
                            private System.IntPtr calibrationValidationPtr;
                            
                            public Func_CalibrationValidation CalibrationValidation => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CalibrationValidation>(calibrationValidationPtr);
                            
                            /// <summary>
                            /// The U1 return marshalling reads a single byte, as a C bool is,
                            /// rather than the four-byte default for bool.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal delegate bool Func_Get_IsValidCalibrationString(Av2foundationMeasurementsCalibrationValidation__Internal thiz);
                            
                            /// <summary>
                            /// Getter slots follow alphabetical order (calibration string,
                            /// precision, unit), not the order of the constructor parameters.
                            /// </summary>
                            private System.IntPtr get_IsValidCalibrationStringPtr;
                            
                            public Func_Get_IsValidCalibrationString Get_IsValidCalibrationString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsValidCalibrationString>(get_IsValidCalibrationStringPtr);
                            
                            /// <summary>
                            /// Reads the precision flag from a handle and returns it as a one-byte
                            /// bool.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal delegate bool Func_Get_IsValidPrecisionForUnit(Av2foundationMeasurementsCalibrationValidation__Internal thiz);
                            
                            /// <summary>
                            /// Slot for the precision getter, placed between the calibration string
                            /// and unit getters.
                            /// </summary>
                            private System.IntPtr get_IsValidPrecisionForUnitPtr;
                            
                            public Func_Get_IsValidPrecisionForUnit Get_IsValidPrecisionForUnit => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsValidPrecisionForUnit>(get_IsValidPrecisionForUnitPtr);
                            
                            /// <summary>
                            /// Reads the unit flag from a handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal delegate bool Func_Get_IsValidUnitForCalibrationString(Av2foundationMeasurementsCalibrationValidation__Internal thiz);
                            
                            /// <summary>
                            /// Last getter slot, placed before the component slots.
                            /// </summary>
                            private System.IntPtr get_IsValidUnitForCalibrationStringPtr;
                            
                            public Func_Get_IsValidUnitForCalibrationString Get_IsValidUnitForCalibrationString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsValidUnitForCalibrationString>(get_IsValidUnitForCalibrationStringPtr);
                            
                            /// <summary>
                            /// Holds a slot with no accessor; it must stay, or copyPtr and every
                            /// later field would shift by one pointer.
                            /// </summary>
                            private System.IntPtr component1;
                            
                            /// <summary>
                            /// Second accessor-less slot kept for layout.
                            /// </summary>
                            private System.IntPtr component2;
                            
                            /// <summary>
                            /// Third accessor-less slot, one for each of the three flags.
                            /// </summary>
                            private System.IntPtr component3;
                            
                            /// <summary>
                            /// Declared before its delegate type, which has no effect on layout;
                            /// only field order counts.
                            /// </summary>
                            private System.IntPtr copyPtr;
                            
                            
                            /// <summary>
                            /// Takes the receiver plus all three flags in constructor order and
                            /// returns a new handle, so each flag must be passed again, even an
                            /// unchanged one.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsCalibrationValidation__Internal Func_Copy(Av2foundationMeasurementsCalibrationValidation__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool isValidCalibrationString, [MarshalAs(UnmanagedType.U1)] bool isValidUnitForCalibrationString, [MarshalAs(UnmanagedType.U1)] bool isValidPrecisionForUnit);
                            
                            /// <summary>
                            /// Builds the copy delegate from copyPtr.
                            /// </summary>
                            public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                            
                            /// <summary>
                            /// The other argument is any object handle, not just a
                            /// CalibrationValidation, and the result is a one-byte bool.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal delegate bool Func_Equals(Av2foundationMeasurementsCalibrationValidation__Internal thiz, KotlinAny__Internal other);
                            
                            /// <summary>
                            /// Slot for equality; it comes after copyPtr and before hashCodePtr.
                            /// </summary>
                            private System.IntPtr equalsPtr;
                            
                            /// <summary>
                            /// Named KotlinEquals because a property named Equals would hide the
                            /// Equals method inherited from System.Object.
                            /// </summary>
                            public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                            
                            /// <summary>
                            /// Returns the native hash as a 32-bit int.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_HashCode(Av2foundationMeasurementsCalibrationValidation__Internal thiz);
                            
                            /// <summary>
                            /// Slot for the hash entry.
                            /// </summary>
                            private System.IntPtr hashCodePtr;
                            
                            /// <summary>
                            /// Named KotlinHashCode so it doesn't clash with GetHashCode on the
                            /// managed struct.
                            /// </summary>
                            public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                            
                            /// <summary>
                            /// Returns a native string handle, not a managed string.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_ToString(Av2foundationMeasurementsCalibrationValidation__Internal thiz);
                            
                            /// <summary>
                            /// Final slot of the CalibrationValidation table.
                            /// </summary>
                            private System.IntPtr toStringPtr;
                            
                            /// <summary>
                            /// Named KotlinToString so it doesn't hide the ToString inherited from
                            /// System.Object.
                            /// </summary>
                            public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                        }
                        
                        internal partial struct CalibratedContextVTable
                        {
                            /// <summary>
                            /// Precision comes back as a Rational handle, not as a float.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsRational__Internal Func_Get_Precision(Av2foundationMeasurementsCalibratedContext__Internal thiz);
                            
                            /// <summary>
                            /// Returns the display unit type handle stored in the context.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get_MeasurementDisplayUnitType(Av2foundationMeasurementsCalibratedContext__Internal thiz);
                            
                            /// <summary>
                            /// The real-world distance is a Rational handle, while the surface
                            /// distance below is a plain float.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsRational__Internal Func_Get_RealWorldDistance(Av2foundationMeasurementsCalibratedContext__Internal thiz);
                            
                            /// <summary>
                            /// Returns the surface-side distance as a float.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate float Func_Get_SurfaceDistance(Av2foundationMeasurementsCalibratedContext__Internal thiz);
                            
                            /// <summary>
                            /// Takes no receiver, like the other Type entries.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_Type();
                            
                            /// <summary>
                            /// Copy takes the receiver and then all four values in the same order
                            /// as Func_CalibratedContext, so a caller can build a changed copy by
                            /// passing the existing values plus the one replaced.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsCalibratedContext__Internal Func_Copy(Av2foundationMeasurementsCalibratedContext__Internal thiz, Av2foundationMeasurementsRational__Internal realWorldDistance, float surfaceDistance, Av2foundationMeasurementsRational__Internal precision, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal measurementDisplayUnitType);
                            
                            /// <summary>
                            /// Equality against any object handle, with a one-byte bool result.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal delegate bool Func_Equals(Av2foundationMeasurementsCalibratedContext__Internal thiz, KotlinAny__Internal other);
                            
                            /// <summary>
                            /// Native hash as a 32-bit int.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_HashCode(Av2foundationMeasurementsCalibratedContext__Internal thiz);
                            
                            /// <summary>
                            /// Native string handle for the context's text form.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_ToString(Av2foundationMeasurementsCalibratedContext__Internal thiz);
                            
                            /// <summary>
                            /// Same signature as the CalibrationContext entry, except that it takes
                            /// a CalibratedContext handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate float Func_GetAreaDistance(Av2foundationMeasurementsCalibratedContext__Internal thiz, float surfaceUnits);
                            
                            /// <summary>
                            /// Distance for a surface measure under this context.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate float Func_GetDistance(Av2foundationMeasurementsCalibratedContext__Internal thiz, float surfaceUnits);
                            
                            /// <summary>
                            /// Takes an annotation handle instead of a float, so its text is based
                            /// on an annotation object rather than a single number.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_GetMeasurementString(Av2foundationMeasurementsCalibratedContext__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                            
                            /// <summary>
                            /// Length text as a native string handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_LengthHumanString(Av2foundationMeasurementsCalibratedContext__Internal thiz, float surfaceUnits);
                            
                            /// <summary>
                            /// Area text as a native string handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_AreaHumanString(Av2foundationMeasurementsCalibratedContext__Internal thiz, float surfaceUnits);
                            
                            /// <summary>
                            /// Constructor-like entry with the same four values as Copy but no
                            /// receiver.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsCalibratedContext__Internal Func_CalibratedContext(Av2foundationMeasurementsRational__Internal realWorldDistance, float surfaceDistance, Av2foundationMeasurementsRational__Internal precision, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal measurementDisplayUnitType);
                            
                            internal partial struct CompanionVTable
                            {
                            /// <summary>
                            /// Builds a context from a scale and dimensions instead of a measured
                            /// pair of points, and returns the same context type as
                            /// Func_CreateTwoPointCalibratedContext.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsCalibratedContext__Internal Func_CreateScaleCalibratedContext(Av2foundationMeasurementsCalibratedContextCompanion__Internal thiz, Av2foundationMeasurementsRational__Internal scale, Av2foundationMeasurementsRational__Internal precision, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal measurementDisplayUnitType, Av2foundationMeasurementsDimensions__Internal dimensions);
                            
                            /// <summary>
                            /// Two-point variant: its parameters match Func_CalibratedContext, with
                            /// a companion handle added first.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsCalibratedContext__Internal Func_CreateTwoPointCalibratedContext(Av2foundationMeasurementsCalibratedContextCompanion__Internal thiz, Av2foundationMeasurementsRational__Internal realWorldDistance, float surfaceDistance, Av2foundationMeasurementsRational__Internal precision, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal measurementDisplayUnitType);
                            
                            /// <summary>
                            /// Formats an area as text from precision and display unit alone,
                            /// without a context handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_FormatAreaToString(Av2foundationMeasurementsCalibratedContextCompanion__Internal thiz, float area, Av2foundationMeasurementsRational__Internal precision, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal measurementDisplayUnitType);
                            
                            /// <summary>
                            /// Takes a Rational distance with no precision argument, unlike the
                            /// float-based length formatter.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_FormatCalibrationToString(Av2foundationMeasurementsCalibratedContextCompanion__Internal thiz, Av2foundationMeasurementsRational__Internal distance, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal measurementDisplayUnitType);
                            
                            /// <summary>
                            /// Length counterpart of Func_FormatAreaToString, with the same
                            /// parameter pattern.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_FormatLengthToString(Av2foundationMeasurementsCalibratedContextCompanion__Internal thiz, float distance, Av2foundationMeasurementsRational__Internal precision, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal measurementDisplayUnitType);
                            
                            /// <summary>
                            /// Formats a float distance with a Rational precision, without a
                            /// display unit argument.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_FormatToDecimalInches(Av2foundationMeasurementsCalibratedContextCompanion__Internal thiz, float distance, Av2foundationMeasurementsRational__Internal precision);
                            
                            /// <summary>
                            /// Same parameters as Func_FormatToDecimalInches; only the target text
                            /// format differs.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_FormatToFeetFractionalInches(Av2foundationMeasurementsCalibratedContextCompanion__Internal thiz, float distance, Av2foundationMeasurementsRational__Internal precision);
                            
                            /// <summary>
                            /// Returns the companion handle that every other companion entry needs
                            /// as its first argument.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsCalibratedContextCompanion__Internal Func_Instance();
                            
                            /// <summary>
                            /// Returns the rounded value as a Rational handle rather than text, so
                            /// the result can be passed to the Rational-taking entries.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate Av2foundationMeasurementsRational__Internal Func_RoundToNearestFractional(Av2foundationMeasurementsCalibratedContextCompanion__Internal thiz, float distance, Av2foundationMeasurementsRational__Internal precision);
                            
                            /// <summary>
                            /// Type entry of the companion, with no receiver.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate nint Func_Type();
                            
                            /// <summary>
                            /// Each companion property converts its slot on each read, so a zero
                            /// slot throws at this point.
                            /// </summary>
                            public Func_FormatAreaToString FormatAreaToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FormatAreaToString>(formatAreaToStringPtr);
                            
                            /// <summary>
                            /// Delegate for formatting a Rational calibration distance.
                            /// </summary>
                            public Func_FormatCalibrationToString FormatCalibrationToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FormatCalibrationToString>(formatCalibrationToStringPtr);
                            
                            /// <summary>
                            /// Delegate for formatting a float length.
                            /// </summary>
                            public Func_FormatLengthToString FormatLengthToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FormatLengthToString>(formatLengthToStringPtr);
                            
                            /// <summary>
                            /// Delegate for decimal-inch formatting.
                            /// </summary>
                            public Func_FormatToDecimalInches FormatToDecimalInches => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FormatToDecimalInches>(formatToDecimalInchesPtr);
                            
                            /// <summary>
                            /// Delegate for feet-and-fractional-inch formatting.
                            /// </summary>
                            public Func_FormatToFeetFractionalInches FormatToFeetFractionalInches => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FormatToFeetFractionalInches>(formatToFeetFractionalInchesPtr);
                            
                            /// <summary>
                            /// Delegate for rounding to a Rational.
                            /// </summary>
                            public Func_RoundToNearestFractional RoundToNearestFractional => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_RoundToNearestFractional>(roundToNearestFractionalPtr);
                            }
                        }
                        
                        internal partial struct DimensionsVTable
                        {
                            /// <summary>
                            /// Function table for Dimensions, in slot order type, constructor,
                            /// height, width, two component slots, copy, and then equality, hash
                            /// and text.
                            /// </summary>
                            private System.IntPtr typePtr;
                            
                            /// <summary>
                            /// Builds the Type delegate from typePtr.
                            /// </summary>
                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            
                            /// <summary>
                            /// Constructor-like slot, second in the table.
                            /// </summary>
                            private System.IntPtr dimensionsPtr;
                            
                            public Func_Dimensions Dimensions => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Dimensions>(dimensionsPtr);
                            
                            /// <summary>
                            /// Height getter slot; it must stay before width.
                            /// </summary>
                            private System.IntPtr get_HeightPtr;
                            
                            public Func_Get_Height Get_Height => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                            
                            /// <summary>
                            /// Width getter slot.
                            /// </summary>
                            private System.IntPtr get_WidthPtr;
                            
                            public Func_Get_Width Get_Width => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                            
                            /// <summary>
                            /// Accessor-less slot kept so that copyPtr stays at its offset.
                            /// </summary>
                            private System.IntPtr component1;
                            
                            /// <summary>
                            /// Second accessor-less slot, one for each of height and width.
                            /// </summary>
                            private System.IntPtr component2;
                            
                            /// <summary>
                            /// Copy slot, placed after the two component slots.
                            /// </summary>
                            private System.IntPtr copyPtr;
                            
                            public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                            
                            /// <summary>
                            /// Slot with no accessor in this struct; it still fixes the offsets of
                            /// the two fields after it.
                            /// </summary>
                            private System.IntPtr equalsPtr;
                            
                            /// <summary>
                            /// Hash slot with no accessor here.
                            /// </summary>
                            private System.IntPtr hashCodePtr;
                            
                            /// <summary>
                            /// Last slot of the Dimensions table.
                            /// </summary>
                            private System.IntPtr toStringPtr;
                        }
                        }
                        }
                    }
                }
            }
        }
    }
}
