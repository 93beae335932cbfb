/*
 * Converts five managed enums to and from handles for entries read through
 * Lib.instance.kotlin.root: four under measurements (MeasurementDisplayUnitType,
 * MeasurementDistanceUnit, MeasurementUnitSystem, TypeString) and one under svg.library
 * (SvgStrokeLineCap). Every enum gets the same six extension methods. ToNative fetches the
 * matching entry and wraps it in a disposable KotlinRef. ToManaged goes the other way by comparing
 * the handle's pinned pointer against each entry's Pinned pointer. The Nullable variants map a
 * zero pointer to null, and the AndDispose variants also release the incoming pointer through
 * Lib.instance.DisposeStablePointer, so a handle passed to them must not be used afterwards.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Nullable overload: a missing value does not become any enum entry but a freshly
        /// constructed handle with no entry behind it. This is the value that ToManagedNullable
        /// turns back into null when its pinned field is IntPtr.Zero.
        /// </summary>
        public static KotlinRef<Av2foundationMeasurementsMeasurementDisplayUnitType__Internal> ToNative(this MeasurementDisplayUnitType? type)
        {
            // Checked first because type.Value would throw InvalidOperationException on an empty
            // nullable.
            if (!type.HasValue) {
                return new Av2foundationMeasurementsMeasurementDisplayUnitType__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Each case calls Get() on the matching entry of the measurementDisplayUnitType table and
        /// wraps the result. The returned KotlinRef is disposable, so the caller owns it and should
        /// dispose it, as ToManaged does with its temporaries.
        /// </summary>
        public static KotlinRef<Av2foundationMeasurementsMeasurementDisplayUnitType__Internal> ToNative(this MeasurementDisplayUnitType type)
        {
            switch(type)
            {
                case MeasurementDisplayUnitType.DecimalFeet:
                // The switch lists seven members. Any other value, such as an integer cast to the
                // enum, reaches the default branch and throws.
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDisplayUnitType.decimal_Feet.Get().Wrap();
                case MeasurementDisplayUnitType.DecimalInches:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDisplayUnitType.decimal_Inches.Get().Wrap();
                case MeasurementDisplayUnitType.FeetAndFractionalInches:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDisplayUnitType.feet_And_Fractional_Inches.Get().Wrap();
                case MeasurementDisplayUnitType.FeetAndDecimalInches:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDisplayUnitType.feet_And_Decimal_Inches.Get().Wrap();
                case MeasurementDisplayUnitType.Millimeter:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDisplayUnitType.millimeter.Get().Wrap();
                case MeasurementDisplayUnitType.Centimeter:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDisplayUnitType.centimeter.Get().Wrap();
                case MeasurementDisplayUnitType.Meter:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDisplayUnitType.meter.Get().Wrap();
                // NotImplementedException here signals a value outside the seven listed members
                // rather than an unfinished feature, so adding an enum member requires adding a
                // case here and a comparison in ToManaged.
                default:
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// A zero pinned pointer is the only case that yields null. A non-zero pointer that matches
        /// no entry still throws from ToManaged instead of returning null.
        /// </summary>
        public static MeasurementDisplayUnitType? ToManagedNullable(this Av2foundationMeasurementsMeasurementDisplayUnitType__Internal type)
        {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// The null check and the conversion both run inside try, so the pointer is released even
        /// when ToManaged throws for an unknown entry.
        /// </summary>
        public static MeasurementDisplayUnitType? ToManagedNullableAndDispose(this Av2foundationMeasurementsMeasurementDisplayUnitType__Internal type)
        {
            try {
                return type.ToManagedNullable();
            }
            finally {
                // Skipped for IntPtr.Zero because a zero pointer holds no stable pointer to
                // release.
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Works by identity, not by name or ordinal: it fetches every entry of the table and
        /// returns the first whose Pinned pointer equals type.pinned. For a Meter handle, all seven
        /// Get calls run, and the comparisons then fall through six checks before matching on the
        /// seventh.
        /// </summary>
        public static MeasurementDisplayUnitType ToManaged(this Av2foundationMeasurementsMeasurementDisplayUnitType__Internal type)
        {
            // Non-nullable counterpart of ToManagedNullable: a zero pointer here is an error, not
            // null.
            if (type.pinned == IntPtr.Zero) { throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationMeasurementsMeasurementDisplayUnitType__Internal was null"); }
            // The table is read once into a local so that each entry below is fetched from the
            // same object.
            var vTable = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDisplayUnitType;
            // Each entry is wrapped in its own using, so all seven temporary references are
            // disposed when the block exits. This holds whether the block returns early from a
            // match or throws after none.
            using (var decimal_Feet = vTable.decimal_Feet.Get().Wrap())
            using (var decimal_Inches = vTable.decimal_Inches.Get().Wrap())
            using (var feet_And_Fractional_Inches = vTable.feet_And_Fractional_Inches.Get().Wrap())
            using (var feet_And_Decimal_Inches = vTable.feet_And_Decimal_Inches.Get().Wrap())
            using (var millimeter = vTable.millimeter.Get().Wrap())
            using (var centimeter = vTable.centimeter.Get().Wrap())
            using (var meter = vTable.meter.Get().Wrap())
            {
                // A match needs exact pointer equality. A handle for the same entry whose pointer
                // value differs from the one Get returns falls through every check.
                if (type.pinned == decimal_Feet.Pinned) { return MeasurementDisplayUnitType.DecimalFeet; }
                if (type.pinned == decimal_Inches.Pinned) { return MeasurementDisplayUnitType.DecimalInches; }
                if (type.pinned == feet_And_Fractional_Inches.Pinned) { return MeasurementDisplayUnitType.FeetAndFractionalInches; }
                if (type.pinned == feet_And_Decimal_Inches.Pinned) { return MeasurementDisplayUnitType.FeetAndDecimalInches; }
                if (type.pinned == millimeter.Pinned) { return MeasurementDisplayUnitType.Millimeter; }
                if (type.pinned == centimeter.Pinned) { return MeasurementDisplayUnitType.Centimeter; }
                if (type.pinned == meter.Pinned) { return MeasurementDisplayUnitType.Meter; }
                // Reached only when the pointer is non-zero and equals none of the seven entries.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Consumes the handle: the pointer is released in finally whether conversion returns or
        /// throws, for example on an unknown entry.
        /// </summary>
        public static MeasurementDisplayUnitType ToManagedAndDispose(this Av2foundationMeasurementsMeasurementDisplayUnitType__Internal type)
        {
            try {
                return type.ToManaged();
            }
            finally {
                // Unlike the nullable variant there is no IntPtr.Zero check before releasing, and
                // the call runs after ToManaged has already thrown ArgumentNullException for a
                // zero pointer.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Same null mapping as the display-unit overload, applied to MeasurementDistanceUnit.
        /// </summary>
        public static KotlinRef<Av2foundationMeasurementsMeasurementDistanceUnit__Internal> ToNative(this MeasurementDistanceUnit? type)
        {
            if (!type.HasValue) {
                return new Av2foundationMeasurementsMeasurementDistanceUnit__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Five cases, each reading from the measurementDistanceUnit table. Members outside them
        /// throw in the default branch.
        /// </summary>
        public static KotlinRef<Av2foundationMeasurementsMeasurementDistanceUnit__Internal> ToNative(this MeasurementDistanceUnit type)
        {
            switch(type)
            {
                case MeasurementDistanceUnit.Inches:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDistanceUnit.inches.Get().Wrap();
                case MeasurementDistanceUnit.Feet:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDistanceUnit.feet.Get().Wrap();
                case MeasurementDistanceUnit.Millimeters:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDistanceUnit.millimeters.Get().Wrap();
                case MeasurementDistanceUnit.Centimeters:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDistanceUnit.centimeters.Get().Wrap();
                case MeasurementDistanceUnit.Meters:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDistanceUnit.meters.Get().Wrap();
                // An enum member added without a matching case here ends up in this branch.
                default:
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Returns null only for a zero pointer. Any other unmatched pointer throws from ToManaged.
        /// </summary>
        public static MeasurementDistanceUnit? ToManagedNullable(this Av2foundationMeasurementsMeasurementDistanceUnit__Internal type)
        {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Releases the pointer after conversion, skipping release for IntPtr.Zero.
        /// </summary>
        public static MeasurementDistanceUnit? ToManagedNullableAndDispose(this Av2foundationMeasurementsMeasurementDistanceUnit__Internal type)
        {
            try {
                return type.ToManagedNullable();
            }
            finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Five entries are fetched and compared in the order Inches, Feet, Millimeters,
        /// Centimeters, Meters. The order only affects how many comparisons run, since distinct
        /// entries are expected to have distinct pointers.
        /// </summary>
        public static MeasurementDistanceUnit ToManaged(this Av2foundationMeasurementsMeasurementDistanceUnit__Internal type)
        {
            if (type.pinned == IntPtr.Zero) { throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationMeasurementsMeasurementDistanceUnit__Internal was null"); }
            var vTable = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementDistanceUnit;
            // All five temporaries are created before any comparison runs, so every lookup pays
            // for five Get calls and five disposals.
            using (var inches = vTable.inches.Get().Wrap())
            using (var feet = vTable.feet.Get().Wrap())
            using (var millimeters = vTable.millimeters.Get().Wrap())
            using (var centimeters = vTable.centimeters.Get().Wrap())
            using (var meters = vTable.meters.Get().Wrap())
            {
                if (type.pinned == inches.Pinned) { return MeasurementDistanceUnit.Inches; }
                if (type.pinned == feet.Pinned) { return MeasurementDistanceUnit.Feet; }
                if (type.pinned == millimeters.Pinned) { return MeasurementDistanceUnit.Millimeters; }
                if (type.pinned == centimeters.Pinned) { return MeasurementDistanceUnit.Centimeters; }
                if (type.pinned == meters.Pinned) { return MeasurementDistanceUnit.Meters; }
                // Thrown when a non-zero pointer matches none of the five distance entries.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Releases type.pinned in finally with no zero check, as in the other AndDispose methods.
        /// </summary>
        public static MeasurementDistanceUnit ToManagedAndDispose(this Av2foundationMeasurementsMeasurementDistanceUnit__Internal type)
        {
            try {
                return type.ToManaged();
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// The empty nullable maps to an unset MeasurementUnitSystem handle, the same as the other
        /// enums.
        /// </summary>
        public static KotlinRef<Av2foundationMeasurementsMeasurementUnitSystem__Internal> ToNative(this MeasurementUnitSystem? type)
        {
            if (!type.HasValue) {
                return new Av2foundationMeasurementsMeasurementUnitSystem__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// The smallest table here, with two entries: metric and us_Standard.
        /// </summary>
        public static KotlinRef<Av2foundationMeasurementsMeasurementUnitSystem__Internal> ToNative(this MeasurementUnitSystem type)
        {
            switch(type)
            {
                case MeasurementUnitSystem.Metric:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementUnitSystem.metric.Get().Wrap();
                case MeasurementUnitSystem.UsStandard:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementUnitSystem.us_Standard.Get().Wrap();
                // Any value other than Metric or UsStandard throws.
                default:
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero pointer gives null; anything else is handed to ToManaged.
        /// </summary>
        public static MeasurementUnitSystem? ToManagedNullable(this Av2foundationMeasurementsMeasurementUnitSystem__Internal type)
        {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Conversion and release follow the same try/finally order as the other nullable
        /// AndDispose methods.
        /// </summary>
        public static MeasurementUnitSystem? ToManagedNullableAndDispose(this Av2foundationMeasurementsMeasurementUnitSystem__Internal type)
        {
            try {
                return type.ToManagedNullable();
            }
            finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Fetches both entries and compares pointers, returning Metric before UsStandard is
        /// tested.
        /// </summary>
        public static MeasurementUnitSystem ToManaged(this Av2foundationMeasurementsMeasurementUnitSystem__Internal type)
        {
            if (type.pinned == IntPtr.Zero) { throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationMeasurementsMeasurementUnitSystem__Internal was null"); }
            var vTable = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.measurementUnitSystem;
            // Both wrappers are disposed on exit from the block, including when the final throw is
            // reached.
            using (var metric = vTable.metric.Get().Wrap())
            using (var us_Standard = vTable.us_Standard.Get().Wrap())
            {
                if (type.pinned == metric.Pinned) { return MeasurementUnitSystem.Metric; }
                // Only two comparisons run before the final throw.
                if (type.pinned == us_Standard.Pinned) { return MeasurementUnitSystem.UsStandard; }
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// The handle is consumed even if ToManaged throws.
        /// </summary>
        public static MeasurementUnitSystem ToManagedAndDispose(this Av2foundationMeasurementsMeasurementUnitSystem__Internal type)
        {
            try {
                return type.ToManaged();
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// TypeString follows the same nullable-to-unset-handle mapping.
        /// </summary>
        public static KotlinRef<Av2foundationMeasurementsTypeString__Internal> ToNative(this TypeString? type)
        {
            if (!type.HasValue) {
                return new Av2foundationMeasurementsTypeString__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Seven cases. The tick and abbreviated forms of inch and foot are separate entries in the
        /// typeString table, so each must be passed through as its own member.
        /// </summary>
        public static KotlinRef<Av2foundationMeasurementsTypeString__Internal> ToNative(this TypeString type)
        {
            switch(type)
            {
                case TypeString.Centimeter:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.typeString.centimeter.Get().Wrap();
                case TypeString.Millimeter:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.typeString.millimeter.Get().Wrap();
                case TypeString.Meter:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.typeString.meter.Get().Wrap();
                case TypeString.InchTick:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.typeString.inch_Tick.Get().Wrap();
                case TypeString.InchAbbr:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.typeString.inch_Abbr.Get().Wrap();
                case TypeString.FootTick:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.typeString.foot_Tick.Get().Wrap();
                case TypeString.FootAbbr:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.typeString.foot_Abbr.Get().Wrap();
                default:
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Null only for IntPtr.Zero; unknown non-zero pointers throw.
        /// </summary>
        public static TypeString? ToManagedNullable(this Av2foundationMeasurementsTypeString__Internal type)
        {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Release is skipped for a zero pointer.
        /// </summary>
        public static TypeString? ToManagedNullableAndDispose(this Av2foundationMeasurementsTypeString__Internal type)
        {
            try {
                return type.ToManagedNullable();
            }
            finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// The comparison order is centimeter, millimeter, meter, inch_Tick, inch_Abbr, foot_Tick,
        /// foot_Abbr, matching the order of the ToNative switch.
        /// </summary>
        public static TypeString ToManaged(this Av2foundationMeasurementsTypeString__Internal type)
        {
            if (type.pinned == IntPtr.Zero) { throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationMeasurementsTypeString__Internal was null"); }
            var vTable = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.typeString;
            using (var centimeter = vTable.centimeter.Get().Wrap())
            using (var millimeter = vTable.millimeter.Get().Wrap())
            using (var meter = vTable.meter.Get().Wrap())
            using (var inch_Tick = vTable.inch_Tick.Get().Wrap())
            using (var inch_Abbr = vTable.inch_Abbr.Get().Wrap())
            using (var foot_Tick = vTable.foot_Tick.Get().Wrap())
            using (var foot_Abbr = vTable.foot_Abbr.Get().Wrap())
            {
                // Each check tests pointer identity against an entry fetched moments earlier in
                // the using chain above.
                if (type.pinned == centimeter.Pinned) { return TypeString.Centimeter; }
                if (type.pinned == millimeter.Pinned) { return TypeString.Millimeter; }
                if (type.pinned == meter.Pinned) { return TypeString.Meter; }
                if (type.pinned == inch_Tick.Pinned) { return TypeString.InchTick; }
                if (type.pinned == inch_Abbr.Pinned) { return TypeString.InchAbbr; }
                if (type.pinned == foot_Tick.Pinned) { return TypeString.FootTick; }
                if (type.pinned == foot_Abbr.Pinned) { return TypeString.FootAbbr; }
                // Reached when the pointer matches none of the seven typeString entries.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Consumes the handle regardless of the outcome.
        /// </summary>
        public static TypeString ToManagedAndDispose(this Av2foundationMeasurementsTypeString__Internal type)
        {
            try {
                return type.ToManaged();
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Mirrors the measurement overloads, but its entries come from the svg.library branch of
        /// the Kotlin root instead of measurements.
        /// </summary>
        public static KotlinRef<Av2foundationSvgLibrarySvgStrokeLineCap__Internal> ToNative(this SvgStrokeLineCap? type)
        {
            if (!type.HasValue) {
                return new Av2foundationSvgLibrarySvgStrokeLineCap__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Three cases, Butt, Round and Square, each read from the svgStrokeLineCap table.
        /// </summary>
        public static KotlinRef<Av2foundationSvgLibrarySvgStrokeLineCap__Internal> ToNative(this SvgStrokeLineCap type)
        {
            switch(type)
            {
                case SvgStrokeLineCap.Butt:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineCap.butt.Get().Wrap();
                case SvgStrokeLineCap.Round:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineCap.round.Get().Wrap();
                case SvgStrokeLineCap.Square:
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineCap.square.Get().Wrap();
                default:
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero pointer gives null; otherwise ToManaged decides, which includes throwing for an
        /// unmatched entry.
        /// </summary>
        public static SvgStrokeLineCap? ToManagedNullable(this Av2foundationSvgLibrarySvgStrokeLineCap__Internal type)
        {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Converts first and then releases a non-zero pointer in finally.
        /// </summary>
        public static SvgStrokeLineCap? ToManagedNullableAndDispose(this Av2foundationSvgLibrarySvgStrokeLineCap__Internal type)
        {
            try {
                return type.ToManagedNullable();
            }
            finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Fetches the three entries and returns the first whose Pinned pointer equals type.pinned.
        /// </summary>
        public static SvgStrokeLineCap ToManaged(this Av2foundationSvgLibrarySvgStrokeLineCap__Internal type)
        {
            if (type.pinned == IntPtr.Zero) { throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationSvgLibrarySvgStrokeLineCap__Internal was null"); }
            var vTable = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineCap;
            using (var butt = vTable.butt.Get().Wrap())
            using (var round = vTable.round.Get().Wrap())
            using (var square = vTable.square.Get().Wrap())
            {
                // Comparisons stop at the first match, so Square costs three comparisons and Butt
                // only one.
                if (type.pinned == butt.Pinned) { return SvgStrokeLineCap.Butt; }
                if (type.pinned == round.Pinned) { return SvgStrokeLineCap.Round; }
                if (type.pinned == square.Pinned) { return SvgStrokeLineCap.Square; }
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Like every AndDispose method here, it takes ownership of type.pinned and releases it
        /// whether or not a member is found.
        /// </summary>
        public static SvgStrokeLineCap ToManagedAndDispose(this Av2foundationSvgLibrarySvgStrokeLineCap__Internal type)
        {
            try {
                return type.ToManaged();
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
    }
}
