#pragma warning disable 0105
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Subjects;
#pragma warning restore 0105
namespace DordeTor.Foundation.Models
{
    static partial class EnumConverters
    {
        /// <summary>
        /// Maps each of the 25 CalibrationScale members to its native counterpart by testing them
        /// in the order of this chain. The result is a newly wrapped reference that this method
        /// does not dispose, so releasing it falls to the caller. For example, OneInch fails the
        /// thirteen ratio tests and the ThreeInch and OneAndHalfInch tests, then returns the
        /// wrapped one_Inch value.
        /// </summary>
        public static KotlinRef<ModelsCalibrationCalibrationScale__Internal> ToNative(this CalibrationScale type)
        {
            // The first thirteen tests cover the ratio scales, from one-to-one up to
            // one-to-five-hundred. Each test fetches its native value only when it matches, so a
            // conversion makes a single Get call.
            if (type == CalibrationScale.OneToOne) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_One.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToTwo) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Two.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToFive) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Five.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToTen) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Ten.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToTwenty) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Twenty.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToThirty) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Thirty.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToForty) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Forty.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToFifty) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Fifty.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToSixty) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Sixty.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToOneHundred) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_One_Hundred.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToTwoHundred) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Two_Hundred.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToThreeHundred) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Three_Hundred.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneToFiveHundred) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_To_Five_Hundred.Get.Invoke().Wrap();
            // The remaining twelve tests cover the inch-based scales, from ThreeInch down to
            // OneThirtysecondInch. The native member names follow the managed names as they stand,
            // including once_Sixteenth_Inch.
            if (type == CalibrationScale.ThreeInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.three_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneAndHalfInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_And_Half_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.ThreeQuartersInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.three_Quarters_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.HalfInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.half_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.ThreeEighthInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.three_Eighth_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneQuarterInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_Quarter_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.ThreeSixteenthInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.three_Sixteenth_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneEighthInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_Eighth_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.ThreeThirtysecondInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.three_Thirtysecond_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.OnceSixteenthInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.once_Sixteenth_Inch.Get.Invoke().Wrap();
            if (type == CalibrationScale.OneThirtysecondInch) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale.one_Thirtysecond_Inch.Get.Invoke().Wrap();
            // This line is reached only by a value outside the 25 tested members, such as an
            // integer cast to CalibrationScale. It throws rather than returning some default
            // handle.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer stands for an absent value and returns null without any native call. Any
        /// other pointer goes to ToManaged, so a non-zero pointer that matches no member still
        /// throws.
        /// </summary>
        public static CalibrationScale? ToManagedNullable(this ModelsCalibrationCalibrationScale__Internal type)
        {
            // IntPtr.Zero is the same null marker that the FractionalPrecision? and Precision?
            // ToNative overloads produce.
            if (type.pinned == IntPtr.Zero) return null;
            return ToManaged(type);
        }

        /// <summary>
        /// Converts the value and then frees the incoming stable pointer. It suits callers that
        /// pass ownership of the handle along with the value.
        /// </summary>
        public static CalibrationScale? ToManagedNullableAndDispose(this ModelsCalibrationCalibrationScale__Internal type)
        {
            // The try/finally frees the handle whether conversion returns null, returns a member,
            // or throws because the pointer matched nothing.
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // The zero check keeps the null marker away from DisposeStablePointer. A non-zero
                // pointer is freed once, after ToManagedNullable has finished comparing it.
                if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }

        /// <summary>
        /// Recovers the managed member by identity. It fetches and wraps all 25 native scale
        /// values, then compares their Pinned handles with type.pinned. A match therefore requires
        /// the incoming pointer to hold the same handle value that the Get accessor hands out.
        /// Every wrapper is disposed by its using block on the way out, whether the method returns
        /// or throws.
        /// </summary>
        public static CalibrationScale ToManaged(this ModelsCalibrationCalibrationScale__Internal type)
        {
            // A zero pointer is rejected before any native value is fetched. Callers that expect
            // an absent value should use ToManagedNullable instead.
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsCalibrationCalibrationScale__Internal was null");
            // Keeps the calibrationScale member accessor in a local, and each of the 25 fetches
            // below starts from it.
            var lib = Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.calibrationScale;
            // The nested usings acquire the wrappers in the same order as the comparisons below.
            // They dispose them in reverse order when control leaves the innermost block. Every
            // call pays for all 25 fetches, even when the first comparison matches.
            using (var one_To_One = lib.one_To_One.Get.Invoke().Wrap())
            {
                using (var one_To_Two = lib.one_To_Two.Get.Invoke().Wrap())
                {
                    using (var one_To_Five = lib.one_To_Five.Get.Invoke().Wrap())
                    {
                        using (var one_To_Ten = lib.one_To_Ten.Get.Invoke().Wrap())
                        {
                            using (var one_To_Twenty = lib.one_To_Twenty.Get.Invoke().Wrap())
                            {
                                using (var one_To_Thirty = lib.one_To_Thirty.Get.Invoke().Wrap())
                                {
                                    using (var one_To_Forty = lib.one_To_Forty.Get.Invoke().Wrap())
                                    {
                                        using (var one_To_Fifty = lib.one_To_Fifty.Get.Invoke().Wrap())
                                        {
                                            using (var one_To_Sixty = lib.one_To_Sixty.Get.Invoke().Wrap())
                                            {
                                                using (var one_To_OneHundred = lib.one_To_One_Hundred.Get.Invoke().Wrap())
                                                {
                                                    using (var one_To_TwoHundred = lib.one_To_Two_Hundred.Get.Invoke().Wrap())
                                                    {
                                                        using (var one_To_ThreeHundred = lib.one_To_Three_Hundred.Get.Invoke().Wrap())
                                                        {
                                                            using (var one_To_FiveHundred = lib.one_To_Five_Hundred.Get.Invoke().Wrap())
                                                            {
                                                                using (var three_Inch = lib.three_Inch.Get.Invoke().Wrap())
                                                                {
                                                                    using (var one_And_Half_Inch = lib.one_And_Half_Inch.Get.Invoke().Wrap())
                                                                    {
                                                                        using (var one_Inch = lib.one_Inch.Get.Invoke().Wrap())
                                                                        {
                                                                            using (var three_Quarters_Inch = lib.three_Quarters_Inch.Get.Invoke().Wrap())
                                                                            {
                                                                                using (var half_Inch = lib.half_Inch.Get.Invoke().Wrap())
                                                                                {
                                                                                    using (var three_Eighth_Inch = lib.three_Eighth_Inch.Get.Invoke().Wrap())
                                                                                    {
                                                                                        using (var one_Quarter_Inch = lib.one_Quarter_Inch.Get.Invoke().Wrap())
                                                                                        {
                                                                                            using (var three_Sixteenth_Inch = lib.three_Sixteenth_Inch.Get.Invoke().Wrap())
                                                                                            {
                                                                                                using (var one_Eighth_Inch = lib.one_Eighth_Inch.Get.Invoke().Wrap())
                                                                                                {
                                                                                                    using (var three_Thirtysecond_Inch = lib.three_Thirtysecond_Inch.Get.Invoke().Wrap())
                                                                                                    {
                                                                                                        using (var once_Sixteenth_Inch = lib.once_Sixteenth_Inch.Get.Invoke().Wrap())
                                                                                                        {
                                                                                                            using (var one_Thirtysecond_Inch = lib.one_Thirtysecond_Inch.Get.Invoke().Wrap())
                                                                                                            {
                                                                                                                // Comparisons run in the same order as in ToNative,
                                                                                                                // and the first equal handle wins. For example, a
                                                                                                                // pointer equal to one_Inch.Pinned fails fifteen
                                                                                                                // tests and returns OneInch, after which all 25
                                                                                                                // wrappers are disposed.
                                                                                                                if (type.pinned == one_To_One.Pinned) return CalibrationScale.OneToOne;
                                                                                                                if (type.pinned == one_To_Two.Pinned) return CalibrationScale.OneToTwo;
                                                                                                                if (type.pinned == one_To_Five.Pinned) return CalibrationScale.OneToFive;
                                                                                                                if (type.pinned == one_To_Ten.Pinned) return CalibrationScale.OneToTen;
                                                                                                                if (type.pinned == one_To_Twenty.Pinned) return CalibrationScale.OneToTwenty;
                                                                                                                if (type.pinned == one_To_Thirty.Pinned) return CalibrationScale.OneToThirty;
                                                                                                                if (type.pinned == one_To_Forty.Pinned) return CalibrationScale.OneToForty;
                                                                                                                if (type.pinned == one_To_Fifty.Pinned) return CalibrationScale.OneToFifty;
                                                                                                                if (type.pinned == one_To_Sixty.Pinned) return CalibrationScale.OneToSixty;
                                                                                                                if (type.pinned == one_To_OneHundred.Pinned) return CalibrationScale.OneToOneHundred;
                                                                                                                if (type.pinned == one_To_TwoHundred.Pinned) return CalibrationScale.OneToTwoHundred;
                                                                                                                if (type.pinned == one_To_ThreeHundred.Pinned) return CalibrationScale.OneToThreeHundred;
                                                                                                                if (type.pinned == one_To_FiveHundred.Pinned) return CalibrationScale.OneToFiveHundred;
                                                                                                                if (type.pinned == three_Inch.Pinned) return CalibrationScale.ThreeInch;
                                                                                                                if (type.pinned == one_And_Half_Inch.Pinned) return CalibrationScale.OneAndHalfInch;
                                                                                                                if (type.pinned == one_Inch.Pinned) return CalibrationScale.OneInch;
                                                                                                                if (type.pinned == three_Quarters_Inch.Pinned) return CalibrationScale.ThreeQuartersInch;
                                                                                                                if (type.pinned == half_Inch.Pinned) return CalibrationScale.HalfInch;
                                                                                                                if (type.pinned == three_Eighth_Inch.Pinned) return CalibrationScale.ThreeEighthInch;
                                                                                                                if (type.pinned == one_Quarter_Inch.Pinned) return CalibrationScale.OneQuarterInch;
                                                                                                                if (type.pinned == three_Sixteenth_Inch.Pinned) return CalibrationScale.ThreeSixteenthInch;
                                                                                                                if (type.pinned == one_Eighth_Inch.Pinned) return CalibrationScale.OneEighthInch;
                                                                                                                if (type.pinned == three_Thirtysecond_Inch.Pinned) return CalibrationScale.ThreeThirtysecondInch;
                                                                                                                if (type.pinned == once_Sixteenth_Inch.Pinned) return CalibrationScale.OnceSixteenthInch;
                                                                                                                if (type.pinned == one_Thirtysecond_Inch.Pinned) return CalibrationScale.OneThirtysecondInch;
                                                                                                                // A non-zero pointer that equals none of the 25
                                                                                                                // handles ends here. The exception still passes
                                                                                                                // through every using block, so the fetched wrappers
                                                                                                                // are disposed as it unwinds toward the caller.
                                                                                                                throw new NotImplementedException("Not implemented");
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
            }
        }

        /// <summary>
        /// Does the same as ToManaged, then frees the incoming stable pointer. The finally block
        /// runs after a successful match and also after ToManaged throws.
        /// </summary>
        public static CalibrationScale ToManagedAndDispose(this ModelsCalibrationCalibrationScale__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                // The release comes only after ToManaged has read type.pinned, so no comparison
                // sees a freed handle. The caller must not use that pointer after this call.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        /// <summary>
        /// This nullable overload turns null into a wrapper around a zero pointer. It unwraps any
        /// other value and passes it to the non-nullable ToNative.
        /// </summary>
        public static KotlinRef<ModelsCalibrationFractionalPrecision__Internal> ToNative(this FractionalPrecision? type)
        {
            // Round trip: passing null yields a pinned value of IntPtr.Zero. ToManagedNullable
            // maps that back to null, and ToManagedNullableAndDispose skips releasing it, so null
            // survives a trip across the boundary.
            if (type == null) return new ModelsCalibrationFractionalPrecision__Internal { pinned = IntPtr.Zero }.Wrap();
            return ToNative(type.Value);
        }

        /// <summary>
        /// Maps the five FractionalPrecision members, from One down to OneSixteenth, to their
        /// native values. Only the matching value is fetched, and the returned wrapper belongs to
        /// the caller.
        /// </summary>
        public static KotlinRef<ModelsCalibrationFractionalPrecision__Internal> ToNative(this FractionalPrecision type)
        {
            if (type == FractionalPrecision.One) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.fractionalPrecision.one.Get.Invoke().Wrap();
            if (type == FractionalPrecision.OneHalf) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.fractionalPrecision.one_Half.Get.Invoke().Wrap();
            if (type == FractionalPrecision.OneFourth) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.fractionalPrecision.one_Fourth.Get.Invoke().Wrap();
            if (type == FractionalPrecision.OneEighth) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.fractionalPrecision.one_Eighth.Get.Invoke().Wrap();
            if (type == FractionalPrecision.OneSixteenth) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.fractionalPrecision.one_Sixteenth.Get.Invoke().Wrap();
            // Any value outside the five tested members throws instead of producing a handle.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer means null. Any other pointer goes to ToManaged, which throws if it
        /// matches none of the five members.
        /// </summary>
        public static FractionalPrecision? ToManagedNullable(this ModelsCalibrationFractionalPrecision__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return ToManaged(type);
        }

        /// <summary>
        /// Converts the value, then frees the stable pointer in a finally block so the release
        /// still happens when conversion throws. A zero pointer is returned as null and is not
        /// released.
        /// </summary>
        public static FractionalPrecision? ToManagedNullableAndDispose(this ModelsCalibrationFractionalPrecision__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // Zero is the null marker, so only a real pointer is passed to
                // DisposeStablePointer.
                if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }

        /// <summary>
        /// Fetches the five native precision values and compares their Pinned handles with
        /// type.pinned, in the same order as ToNative. It returns the first match, and the five
        /// wrappers are disposed as control leaves the nested usings.
        /// </summary>
        public static FractionalPrecision ToManaged(this ModelsCalibrationFractionalPrecision__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsCalibrationFractionalPrecision__Internal was null");
            var lib = Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.fractionalPrecision;
            using (var one = lib.one.Get.Invoke().Wrap())
            {
                using (var one_Half = lib.one_Half.Get.Invoke().Wrap())
                {
                    using (var one_Fourth = lib.one_Fourth.Get.Invoke().Wrap())
                    {
                        using (var one_Eighth = lib.one_Eighth.Get.Invoke().Wrap())
                        {
                            using (var one_Sixteenth = lib.one_Sixteenth.Get.Invoke().Wrap())
                            {
                                // For instance, a pointer equal to one_Eighth.Pinned fails the
                                // One, OneHalf and OneFourth tests and returns OneEighth on the
                                // fourth comparison.
                                if (type.pinned == one.Pinned) return FractionalPrecision.One;
                                if (type.pinned == one_Half.Pinned) return FractionalPrecision.OneHalf;
                                if (type.pinned == one_Fourth.Pinned) return FractionalPrecision.OneFourth;
                                if (type.pinned == one_Eighth.Pinned) return FractionalPrecision.OneEighth;
                                if (type.pinned == one_Sixteenth.Pinned) return FractionalPrecision.OneSixteenth;
                                // A non-zero pointer that matches none of the five handles throws
                                // here. The five wrappers are disposed as the exception unwinds
                                // through the usings.
                                throw new NotImplementedException("Not implemented");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs ToManaged and then frees the incoming stable pointer. The release in the finally
        /// block happens after ToManaged has read the pointer, whether it returned or threw.
        /// </summary>
        public static FractionalPrecision ToManagedAndDispose(this ModelsCalibrationFractionalPrecision__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                // The pointer is released only after the comparison above has finished with it, so
                // the caller must treat it as gone once this method returns or throws.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        /// <summary>
        /// This nullable overload works like the FractionalPrecision one. Null becomes a
        /// zero-pointer wrapper, and a value is passed on to the non-nullable ToNative.
        /// </summary>
        public static KotlinRef<ModelsCalibrationPrecision__Internal> ToNative(this Precision? type)
        {
            // The zero pointer here is the same marker that ToManagedNullable recognises as null,
            // so a null Precision makes the round trip unchanged.
            if (type == null) return new ModelsCalibrationPrecision__Internal { pinned = IntPtr.Zero }.Wrap();
            return ToNative(type.Value);
        }

        /// <summary>
        /// Maps the four Precision members, One, Tenth, Hundredth and Thousandth, to their native
        /// values. A match fetches just that one value, and the caller is responsible for disposing
        /// the returned wrapper.
        /// </summary>
        public static KotlinRef<ModelsCalibrationPrecision__Internal> ToNative(this Precision type)
        {
            if (type == Precision.One) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.precision.one.Get.Invoke().Wrap();
            if (type == Precision.Tenth) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.precision.tenth.Get.Invoke().Wrap();
            if (type == Precision.Hundredth) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.precision.hundredth.Get.Invoke().Wrap();
            if (type == Precision.Thousandth) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.precision.thousandth.Get.Invoke().Wrap();
            // Values outside the four tested members throw instead of producing a handle.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer maps to null without a native call. Any other pointer is resolved by
        /// ToManaged for Precision.
        /// </summary>
        public static Precision? ToManagedNullable(this ModelsCalibrationPrecision__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return ToManaged(type);
        }

        /// <summary>
        /// Converts the Precision handle and then frees it. The finally block runs whether
        /// ToManagedNullable returns or throws, and the zero check keeps the null marker away from
        /// DisposeStablePointer.
        /// </summary>
        public static Precision? ToManagedNullableAndDispose(this ModelsCalibrationPrecision__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
    }
}
