using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using System;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
    /// <summary>
    /// Model for updating calibration
    /// </summary>
    public class CalibrationUpdateModel : KotlinWrapper
    {
        internal readonly KotlinRef<ModelsAnnotationCalibrationUpdateModel__Internal> pointer;
        private readonly Lazy<MeasurementDisplayUnitType> lazyDisplayUnits;
        private readonly Lazy<Rational> lazyDistance;
        private readonly Lazy<MeasurementDistanceUnit?> lazyDistanceUnits;
        private readonly Lazy<Rational> lazyPrecision;
        private readonly Lazy<bool> lazyPublished;
        private readonly Lazy<string> lazyScale;
        private readonly Lazy<MeasurementUnitSystem?> lazyScaleUnits;
        private readonly Lazy<SurfaceUid> lazySurfaceUid;
        private readonly Lazy<CalibrationUid> lazyUid;
        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// the display units in which calibration measurements are shown. Represented
        /// by MeasurementDisplayUnit.DisplayUnitType.
        /// <see cref="MeasurementDisplayUnitType"/>
        /// See: AV2 Documentation - class MeasurementDisplayUnit
        /// </summary>
        public MeasurementDisplayUnitType DisplayUnits => lazyDisplayUnits.Value;
        /// <summary>
        /// Defines the distance component of a calibration. Typically indicates the
        /// number of feet for 1 inch on a drawing with 1:48 scale.
        /// <see cref="DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational"/>
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational Distance => lazyDistance.Value;
        /// <summary>
        /// Distance units. null distance is shown in the feet and inches. hovering over
        /// calibration distance in Viewer shows precise distance in the selected distance
        /// units. default: null.
        /// <see cref="Models.MeasurementDistanceUnit"/>
        /// See: AV2 Documentation - class Measurement
        /// </summary>
        public MeasurementDistanceUnit? DistanceUnits => lazyDistanceUnits.Value;
        /// <summary>
        /// Defines accuracy of placing calibration. Could be broken down into near
        /// and far points. Near point means how precisely user can mark its
        /// calibration on the PDF to define correct calibration. Typically architects
        /// use micro, 0.1 feet precision. far point means how precisely user need to
        /// measure the geometry in construction field to get the same precision of correct
        /// construction.
        /// As DordeTor Api calculates length of line during placement of dimension annotation.
        /// It indirectly specifies precision of measure and estiametion of geometry
        /// <see cref="DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational"/>
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational Precision => lazyPrecision.Value;
        /// <summary>
        /// Defines whether a calibration has been published or not.
        /// </summary>
        public bool Published => lazyPublished.Value;
        /// <summary>
        /// A human readable string representing a calibration scale (for example, 1", 1/10") If not
        /// provided, it will be generated based on the distance provided.
        /// </summary>
        public string Scale => lazyScale.Value;
        /// <summary>
        /// Specifies the units in which length of line should be calculated.
        /// Could be unknown, imperial, metric. default null
        /// <see cref="DordeTor.Foundation.Models.MeasurementUnitSystem"/>
        /// See: AV2 Documentation - class Measurement
        /// </summary>
        public MeasurementUnitSystem? ScaleUnits => lazyScaleUnits.Value;
        /// <summary>
        /// surfaceUid
        /// </summary>
        public SurfaceUid SurfaceUid => lazySurfaceUid.Value;
        /// <summary>
        /// uid
        /// </summary>
        public CalibrationUid Uid => lazyUid.Value;
        internal CalibrationUpdateModel(ModelsAnnotationCalibrationUpdateModel__Internal item)
        {
            pointer = (item).Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationUpdateModel; 
            // Each getter crosses into the native library only on first access and caches the
            // result, so later reads return the same wrapper instance without another native call.
            lazyDisplayUnits = new Lazy<DordeTor.Foundation.Models.MeasurementDisplayUnitType>(() =>
            {
                // The disposed check runs only on first access; a value already cached before
                // Dispose is still returned afterward, and for native-backed values that wrapper
                // has been disposed by OnDispose.
                if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
                return (model.Get_DisplayUnits(item)).ToManagedAndDispose();
            });
            lazyDistance = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
                // Get_Distance can return a zero handle, and that maps to null rather than a
                // wrapper, so Distance may be null even though its declared type is not nullable.
                DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational _result; Av2foundationMeasurementsRational__Internal _resultPointer = model.Get_Distance(item); if (_resultPointer.pinned != IntPtr.Zero) { _result = new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(_resultPointer); } else { _result = null; }
                return _result;
            });
            lazyDistanceUnits = new Lazy<DordeTor.Foundation.Models.MeasurementDistanceUnit?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
                return (model.Get_DistanceUnits(item)).ToManagedNullableAndDispose();
            });
            lazyPrecision = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
                // Precision, unlike Distance, is wrapped without a zero-handle check, so a zero
                // handle would produce a wrapper around an empty pointer rather than null.
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(model.Get_Precision(item));
            });
            lazyPublished = new Lazy<System.Boolean>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
                return model.Get_Published(item);
            });
            lazyScale = new Lazy<System.String>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
                return (model.Get_Scale(item)).UnwrapStringAndDispose();
            });
            lazyScaleUnits = new Lazy<DordeTor.Foundation.Models.MeasurementUnitSystem?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
                return (model.Get_ScaleUnits(item)).ToManagedNullableAndDispose();
            });
            lazySurfaceUid = new Lazy<SurfaceUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
                return new SurfaceUid(model.Get_SurfaceUid(item));
            });
            lazyUid = new Lazy<CalibrationUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
                return new CalibrationUid(model.Get_Uid(item));
            });
        }
        /// <summary>
        /// Only the lazy values that hold native handles are released, and only if they were ever
        /// created; forcing Value here would otherwise make a native call on an object being torn
        /// down.
        /// </summary>
        protected override void OnDispose()
        {
            // The object's own handle is released first; the cached child wrappers are separate
            // references and are disposed independently after it.
            pointer?.Dispose();
            if (lazyDistance.IsValueCreated) lazyDistance.Value?.Dispose();
            if (lazyPrecision.IsValueCreated) lazyPrecision.Value?.Dispose();
            if (lazySurfaceUid.IsValueCreated) lazySurfaceUid.Value?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }
        public override String ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null)
            // and returns null instead of throwing.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationUpdateModel.Type());
        }
        public static CalibrationUpdateModel? TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Null in gives null out; a non-null wrapper of the wrong native type throws
        /// InvalidCastException rather than returning null.
        /// </summary>
        public static CalibrationUpdateModel? CastFrom(KotlinWrapper other)
        {
            if(other == null)
            {
                return null;
            }
            
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to CalibrationUpdateModel");
            return result;
        }
        /// <summary>
        /// The stable reference is resolved to the object's pinned handle and wrapped directly,
        /// without creating an extra reference as FromPinned does.
        /// </summary>
        internal static CalibrationUpdateModel FromStableRef(IntPtr stableRef) => new CalibrationUpdateModel(new ModelsAnnotationCalibrationUpdateModel__Internal { pinned= (Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef)).pinned});
        /// <summary>
        /// A fresh native reference is created for the new wrapper, so it owns its own handle and
        /// disposing it does not release the source object's handle.
        /// </summary>
        internal static CalibrationUpdateModel? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new CalibrationUpdateModel(new ModelsAnnotationCalibrationUpdateModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        public CalibrationUpdateModel? CreateNewRef()
        {
            return FromPinned(this);
        }
        static ModelsAnnotationCalibrationUpdateModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CalibrationUid uid, DordeTor.Foundation.Models.MeasurementDisplayUnitType displayUnits, System.Boolean published, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational distance, DordeTor.Foundation.Models.MeasurementDistanceUnit? distanceUnits, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational precision, System.String scale, DordeTor.Foundation.Models.MeasurementUnitSystem? scaleUnits, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SurfaceUid surfaceUid)
        {
            // The enum handles are native objects scoped to this call by using; they are released
            // once the native constructor returns.
            using var __displayUnits = DordeTor.Foundation.Models.EnumConverters.ToNative(displayUnits);
            using var __distanceUnits = DordeTor.Foundation.Models.EnumConverters.ToNative(distanceUnits);
            using var __scaleUnits = DordeTor.Foundation.Models.EnumConverters.ToNative(scaleUnits);
            // A null distance is passed as an empty reference so the native side receives "no
            // value"; uid, precision and surfaceUid have no such fallback and are dereferenced
            // directly, so null there throws NullReferenceException.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationUpdateModel.CalibrationUpdateModel(uid.pointer.Ref, __displayUnits.Ref, published, distance?.pointer.Ref ?? new KotlinRef<Av2foundationMeasurementsRational__Internal>().Ref, __distanceUnits.Ref, precision.pointer.Ref, scale, __scaleUnits.Ref, surfaceUid.pointer.Ref);
        }
        /// <summary>
        /// Model for updating calibration
        /// </summary>
        /// <param name="uid">
        /// uid
        /// </param>
        /// <param name="displayUnits">
        /// the display units in which calibration measurements are shown. Represented
        /// by MeasurementDisplayUnit.DisplayUnitType.
        /// <see cref="MeasurementDisplayUnitType"/>
        /// See: AV2 Documentation - class MeasurementDisplayUnit
        /// </param>
        /// <param name="published">
        /// Defines whether a calibration has been published or not.
        /// </param>
        /// <param name="distance">
        /// Defines the distance component of a calibration. Typically indicates the
        /// number of feet for 1 inch on a drawing with 1:48 scale.
        /// <see cref="DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational"/>
        /// </param>
        /// <param name="distanceUnits">
        /// Distance units. null distance is shown in the feet and inches. hovering over
        /// calibration distance in Viewer shows precise distance in the selected distance
        /// units. default: null.
        /// <see cref="Models.MeasurementDistanceUnit"/>
        /// See: AV2 Documentation - class Measurement
        /// </param>
        /// <param name="precision">
        /// Defines accuracy of placing calibration. Could be broken down into near
        /// and far points. Near point means how precisely user can mark its
        /// calibration on the PDF to define correct calibration. Typically architects
        /// use micro, 0.1 feet precision. far point means how precisely user need to
        /// measure the geometry in construction field to get the same precision of correct
        /// construction.
        /// As DordeTor Api calculates length of line during placement of dimension annotation.
        /// It indirectly specifies precision of measure and estiametion of geometry
        /// <see cref="DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational"/>
        /// </param>
        /// <param name="scale">
        /// A human readable string representing a calibration scale (for example, 1", 1/10") If not
        /// provided, it will be generated based on the distance provided.
        /// </param>
        /// <param name="scaleUnits">
        /// Specifies the units in which length of line should be calculated.
        /// Could be unknown, imperial, metric. default null
        /// <see cref="DordeTor.Foundation.Models.MeasurementUnitSystem"/>
        /// See: AV2 Documentation - class Measurement
        /// </param>
        /// <param name="surfaceUid">
        /// surfaceUid
        /// </param>
        public CalibrationUpdateModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CalibrationUid uid, DordeTor.Foundation.Models.MeasurementDisplayUnitType displayUnits, System.Boolean published, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational distance, DordeTor.Foundation.Models.MeasurementDistanceUnit? distanceUnits, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational precision, System.String scale, DordeTor.Foundation.Models.MeasurementUnitSystem? scaleUnits, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SurfaceUid surfaceUid) : this(BuildNative(uid, displayUnits, published, distance, distanceUnits, precision, scale, scaleUnits, surfaceUid))
        {
        }
        /// <summary>
        /// Model for updating calibration
        /// </summary>
        /// <param name="uid">
        /// uid
        /// </param>
        /// <param name="displayUnits">
        /// the display units in which calibration measurements are shown. Represented
        /// by MeasurementDisplayUnit.DisplayUnitType.
        /// <see cref="MeasurementDisplayUnitType"/>
        /// See: AV2 Documentation - class MeasurementDisplayUnit
        /// </param>
        /// <param name="published">
        /// Defines whether a calibration has been published or not.
        /// </param>
        /// <param name="distance">
        /// Defines the distance component of a calibration. Typically indicates the
        /// number of feet for 1 inch on a drawing with 1:48 scale.
        /// <see cref="DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational"/>
        /// </param>
        /// <param name="distanceUnits">
        /// Distance units. null distance is shown in the feet and inches. hovering over
        /// calibration distance in Viewer shows precise distance in the selected distance
        /// units. default: null.
        /// <see cref="Models.MeasurementDistanceUnit"/>
        /// See: AV2 Documentation - class Measurement
        /// </param>
        /// <param name="precision">
        /// Defines accuracy of placing calibration. Could be broken down into near
        /// and far points. Near point means how precisely user can mark its
        /// calibration on the PDF to define correct calibration. Typically architects
        /// use micro, 0.1 feet precision. far point means how precisely user need to
        /// measure the geometry in construction field to get the same precision of correct
        /// construction.
        /// As DordeTor Api calculates length of line during placement of dimension annotation.
        /// It indirectly specifies precision of measure and estiametion of geometry
        /// <see cref="DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational"/>
        /// </param>
        /// <param name="scale">
        /// A human readable string representing a calibration scale (for example, 1", 1/10") If not
        /// provided, it will be generated based on the distance provided.
        /// </param>
        /// <param name="scaleUnits">
        /// Specifies the units in which length of line should be calculated.
        /// Could be unknown, imperial, metric. default null
        /// <see cref="DordeTor.Foundation.Models.MeasurementUnitSystem"/>
        /// See: AV2 Documentation - class Measurement
        /// </param>
        /// <param name="surfaceUid">
        /// surfaceUid
        /// </param>
        public CalibrationUpdateModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CalibrationUid uid, DordeTor.Foundation.Models.MeasurementDisplayUnitType displayUnits, System.Boolean published, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational distance, DordeTor.Foundation.Models.MeasurementDistanceUnit? distanceUnits, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational precision, System.String scale, DordeTor.Foundation.Models.MeasurementUnitSystem? scaleUnits, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SurfaceUid surfaceUid)
        {
            // Copy builds a new native object from the given arguments; this instance is left
            // unchanged and both must be disposed separately.
            if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
            using var __displayUnits = DordeTor.Foundation.Models.EnumConverters.ToNative(displayUnits);
            using var __distanceUnits = DordeTor.Foundation.Models.EnumConverters.ToNative(distanceUnits);
            using var __scaleUnits = DordeTor.Foundation.Models.EnumConverters.ToNative(scaleUnits);
            return new CalibrationUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationUpdateModel.Copy(pointer.Ref, uid.pointer.Ref, __displayUnits.Ref, published, distance?.pointer.Ref ?? new KotlinRef<Av2foundationMeasurementsRational__Internal>().Ref, __distanceUnits.Ref, precision.pointer.Ref, scale, __scaleUnits.Ref, surfaceUid.pointer.Ref));
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationUpdateModel.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
            // The native hash is narrowed to Int32 by an explicit cast.
            return ((Int32)(Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationUpdateModel.KotlinHashCode(pointer.Ref)));
        }
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CalibrationUpdateModel), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationUpdateModel.KotlinToString(pointer.Ref)).UnwrapStringAndDispose();
        }
    }
}
