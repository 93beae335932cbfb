/*
 * Represents a length either in inches, with leftover feet and inch fractions kept exact, or in
 * meters, and parses user text into it through a culture-specific PEG grammar. Constructors and
 * factories convert feet to inches and centimeters or millimeters to meters, so only Inch or Meter
 * is stored, and accessors for the other system throw. TryParse fetches a cached parser for the
 * culture and chooses the metric or imperial factory by which labels matched. It also remembers
 * the text, so ToString can echo it back for the same culture.
 */
using System;
using System.Globalization;
using PEG;
using PEG.SyntaxTree;
using DordeTor.Library.Primitives;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

// ReSharper disable once CheckNamespace

namespace DordeTor.Library.Primitives
{
    public class Length : IMeasurement
    {
        public const string FeetAbbr = "ft";
        public const string FeetAbbrTick = "'";
        public const string InchAbbr = "in";
        public const string InchAbbrTick = "\"";
        public const string MeterAbbr = "m";
        public const string CentimeterAbbr = "cm";
        public const string MillimeterAbbr = "mm";

        /// <summary>
        /// Shared by the constructor, the factories and the accessors to convert between feet and
        /// inches.
        /// </summary>
        const int InchesInFeet = 12;

        /// <summary>
        /// The input text after character replacement. Only TryParse sets it, and ToString returns
        /// it when the culture matches.
        /// </summary>
        private string originalString;
        private CultureInfo originalCulture;

        public MeasurementUnit BaseUnit { get; }

        public decimal Value { get; } // always canonical

        /// <summary>
        /// Proper fraction of an inch that was not folded into Value; it stays null for metric
        /// lengths.
        /// </summary>
        public Fraction FractionalInches { get; }

        /// <summary>
        /// Proper fraction of a foot that was not folded into Value; it stays null for metric
        /// lengths.
        /// </summary>
        public Fraction FractionalFeet { get; }

        public Length(MeasurementUnit baseUnit, decimal value, Fraction fractionalFeet, Fraction fractionalInches, string originalString = null, CultureInfo originalCulture = null)
        {

            if (baseUnit == MeasurementUnit.Foot) // Convert to inches internally for easier math
            {
                value *= InchesInFeet;
                baseUnit = MeasurementUnit.Inch;
            }

            if (baseUnit == MeasurementUnit.Centimeter)
            {
                value /= 100;
                baseUnit = MeasurementUnit.Meter;
            }

            if (baseUnit == MeasurementUnit.Millimeter)
            {
                value /= 1000;
                baseUnit = MeasurementUnit.Meter;
            }

            BaseUnit = baseUnit;
            Value = value;
            this.originalString = originalString;
            // Falling back to the current culture keeps originalCulture non-null for the
            // comparison in ToString.
            this.originalCulture = originalCulture ?? CultureInfo.CurrentCulture;

            if (BaseUnit == MeasurementUnit.Inch)
            {
                // Null fractions are treated as zero so that ToProper can be called on them.
                fractionalFeet = fractionalFeet ?? Fraction.Zero;
                fractionalInches = fractionalInches ?? Fraction.Zero;

                // Whole parts of improper fractions move into Value: fractional feet of 3/2 add 12
                // inches and leave 1/2 foot, and fractional inches of 5/4 add 1 inch and leave
                // 1/4.
                var properFeet = fractionalFeet.ToProper();
                Value += properFeet.Whole*InchesInFeet;
                FractionalFeet = properFeet.Fraction;


                var properInches = fractionalInches.ToProper();
                Value += properInches.Whole;
                FractionalInches = properInches.Fraction;

                // A leftover foot fraction next to non-zero inches becomes decimal inches: with
                // Value 15, Inches is 3, so a 1/2 foot makes Value 21 and clears FractionalFeet.
                if ((decimal)FractionalFeet > 0m && Inches > decimal.Zero)
                {
                    Value += (decimal)FractionalFeet * InchesInFeet;
                    FractionalFeet = Fraction.Zero;
                }
                // An inch fraction is kept only when the inch count is whole: 13 in plus 1/2 stays
                // as 13 and 1/2, but 13.25 in plus 1/2 becomes Value 13.75 with no fraction.
                if ((decimal)FractionalInches > 0m && Inches % decimal.One > 0m)
                {
                    Value += (decimal)FractionalInches;
                    FractionalInches = Fraction.Zero;
                }

            }
            else if (BaseUnit != MeasurementUnit.Meter)
            {
                throw new MeasurementException($"Unsupported base unit {BaseUnit}");
            }
        }

        /// <summary>
        /// Example: 5 feet and 3 inches give a Value of 63 inches before the fractions are folded
        /// in.
        /// </summary>
        public static Length FromFeetAndInches(decimal feet = 0m, Fraction fractionalFeet = null, decimal inches = 0m, Fraction fractionalInches = null)
        {
            fractionalFeet = fractionalFeet ?? Fraction.Zero;
            fractionalInches = fractionalInches ?? Fraction.Zero;
            return new Length(MeasurementUnit.Inch, feet * InchesInFeet + inches, fractionalFeet, fractionalInches);
        }

        public static Length FromInches(decimal inches)
        {
            return Length.FromFeetAndInches(0, null, inches, null);
        }

        /// <summary>
        /// Only positive centimeters and millimeters are added: FromMeters(1, 50, 5) gives 1.505 m,
        /// while a negative centimeter argument is ignored.
        /// </summary>
        public static Length FromMeters(decimal meters = 0m, decimal centimeters = 0m, decimal millimeters = 0m)
        {
            if (centimeters > 0m)
            {
                meters += .01m*centimeters;
            }

            if (millimeters > 0m)
            {
                meters += .001m*millimeters;
            }

            return new Length(MeasurementUnit.Meter, meters, null, null);
        }

        /// <summary>
        /// Guards the accessors that apply to only one system, so asking an inch length for
        /// TotalMeters throws NotSupportedException instead of converting.
        /// </summary>
        private T ThrowIfWrongBaseUnit<T>(MeasurementUnit expected, T result)
        {
            if (BaseUnit != expected)
            {
                throw new NotSupportedException("Unit conversions are not supported");
            }
            return result;
        }

        /// <summary>
        /// Inch lengths count the fractions too, so a length that holds only 1/2 inch is not zero.
        /// </summary>
        public bool IsZero => BaseUnit switch
        {
		    MeasurementUnit.Inch => TotalInches == 0m,
		    _ => TotalMeters == 0m,
        };

        /// <summary>
        /// Inches is the whole-inch remainder after whole feet, and Feet is the floor of the feet:
        /// a Value of 63 gives 5 ft and 3 in. Neither includes the fractions.
        /// </summary>
        public decimal Inches => ThrowIfWrongBaseUnit(MeasurementUnit.Inch, Value % InchesInFeet);

        public decimal Feet => ThrowIfWrongBaseUnit(MeasurementUnit.Inch, Math.Floor(Value / InchesInFeet));

        /// <summary>
        /// TotalFeet and TotalInches add both fractions back in: Value 13 with 1/2 inch gives 13.5
        /// in, or 1.125 ft.
        /// </summary>
        public decimal TotalFeet => ThrowIfWrongBaseUnit(MeasurementUnit.Inch, (Value+(decimal)FractionalInches+((decimal)FractionalFeet)*InchesInFeet)/InchesInFeet);

        public decimal TotalInches => ThrowIfWrongBaseUnit(MeasurementUnit.Inch, Value + (decimal)FractionalInches + ((decimal)FractionalFeet)*InchesInFeet);

        public decimal TotalMeters => ThrowIfWrongBaseUnit(MeasurementUnit.Meter, Value);

        public static bool TryParse(string s, out Length result, CultureInfo cultureInfo = null)
        {
            cultureInfo ??= CultureInfo.CurrentCulture;

            // Blank input counts as a successful parse of zero inches.
            if (string.IsNullOrWhiteSpace(s))
            {
                result = new Length(MeasurementUnit.Inch, 0, Fraction.Zero, Fraction.Zero);
                return true;
            }

            s = s.ReplaceSillyCharacters();
            // A parser is built for each culture because its grammar embeds that culture's decimal
            // and group separators.
            var parser = parsers.Get(cultureInfo);
            // The trimmed text is parsed, but the untrimmed text is what gets stored in
            // originalString below.
            if (!parser.Parse(s.Trim(), out var match, out _))
            {
                result = null;
                return false;
            }

            try
            {
                // Any metric label takes priority over imperial ones, and a match with no label at
                // all fails.
                if (match.MeterLabel != null || match.CentimeterLabel != null || match.MillimeterLabel != null)
                {
                    result = FromMeters(match.Meters.ParseDecimalNumber(cultureInfo), match.Centimeters.ParseDecimalNumber(cultureInfo), match.Millimeters.ParseDecimalNumber(cultureInfo));
                }
                else if (match.FeetLabel != null || match.InchesLabel != null)
                {
                    // new Fraction(null) yields zero, so fraction groups that did not match need
                    // no separate check.
                    result = FromFeetAndInches(match.Feet.ParseDecimalNumber(cultureInfo), new Fraction(match.FractionalFeet), match.Inches.ParseDecimalNumber(cultureInfo), new Fraction(match.FractionalInches));
                }
                else
                {
                    result = null;
                    return false;
                }
            }
            catch (OverflowException)
            {
                result = null;
                return false;
            }

            // These two private fields are set after construction so that ToString can echo the
            // input; they are the only state that is not get-only.
            result.originalString = s;
            result.originalCulture = cultureInfo;
            return true;
        }

        /// <summary>
        /// The factory runs on a cache miss. The static NumberFormatHack must be set before Create,
        /// because Start copies it into the NumberFormat of the grammar instance.
        /// </summary>
        private static readonly LruCache<CultureInfo, PegParser<ParsedLength>> parsers = new(5, cultureInfo =>
        {
            LengthGrammar.NumberFormatHack = cultureInfo.NumberFormat;
            var grammar = LengthGrammar.Create();
            return new PegParser<ParsedLength>(grammar, grammar.Start());
        });

        /// <summary>
        /// Holds the matched text of each grammar rule. Its property names mirror the rule methods
        /// of LengthGrammar, and parts that did not match stay null.
        /// </summary>
        public class ParsedLength
        {
            public string Feet { get; set; }
            public string FractionalFeet { get; set; }
            public string FractionalInches { get; set; }
            public string Inches { get; set; }
            public string FeetLabel { get; set; }
            public string InchesLabel { get; set; }

            public string Meters { get; set; }
            public string Centimeters { get; set; }
            public string Millimeters { get; set; }

            public string MeterLabel { get; set; }
            public string CentimeterLabel { get; set; }
            public string MillimeterLabel { get; set; }
        }

        /// <summary>
        /// On failure this logs a warning and returns null rather than throwing.
        /// </summary>
        public static Length Parse(string s, CultureInfo cultureInfo = null)
        {
            if (!TryParse(s, out var result, cultureInfo))
            {
                Logger.LogWarning("Unable to parse length: " + s);
            }

            return result;
        }

        public static bool IsValid(string s)
        {
            return TryParse(s, out _);
        }

        public override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }

        public string ToString(CultureInfo cultureInfo)
        {
            // The typed text is echoed back only for the culture it was parsed with; otherwise the
            // value is formatted again from DisplayString.
            if (originalString != null && originalCulture.Equals(cultureInfo ?? CultureInfo.CurrentCulture))
            {
                return originalString;
            }

            return DisplayString().ToString(cultureInfo, false, true);
        }

        public MeasurementValue DisplayString()
        {
            return DisplayString(false);
        }

        public MeasurementValue DisplayString(bool metersOnly)
        {
            // Returns the full total in the base unit, fractions included.
            switch (BaseUnit)
            {
                case MeasurementUnit.Inch:
                        return new MeasurementValue(TotalInches, MeasurementUnit.Inch);
                case MeasurementUnit.Meter:
                        return new MeasurementValue(TotalMeters, MeasurementUnit.Meter);
		        default:
			        throw new MeasurementException($"Unsupported base unit {BaseUnit}");
            }

        }

        protected bool Equals(Length other)
        {
            // Uses the static object.Equals for the fractions, which are null for metric lengths;
            // Fraction equality compares reduced fields.
            return BaseUnit == other.BaseUnit && Value == other.Value && Equals(FractionalInches, other.FractionalInches) && Equals(FractionalFeet, other.FractionalFeet);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Length) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (int) BaseUnit;
                hashCode = (hashCode * 397) ^ Value.GetHashCode();
                // Null fractions hash as 0, which matches the null handling in Equals.
                hashCode = (hashCode * 397) ^ (FractionalInches != null ? FractionalInches.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FractionalFeet != null ? FractionalFeet.GetHashCode() : 0);
                return hashCode;
            }
        }

        public class LengthGrammar : Grammar<LengthGrammar>
        { 
            public static global::System.Globalization.NumberFormatInfo NumberFormatHack { get; set; }
            public global::System.Globalization.NumberFormatInfo NumberFormat { get; set; }
            /// <summary>
            /// Three top-level alternatives: an imperial form with a feet label and optional
            /// inches, an inches-only form, and a metric form. The metric form is either
            /// millimeters alone or optional meters, centimeters and millimeters in that order.
            /// </summary>
            public virtual Expression Start()
            {
                // Copies the static format captured before Create; Integer, OptionalInteger and
                // Decimal read this instance property.
                NumberFormat = NumberFormatHack;
                return OptionalWhitespace() + ((        
                            FractionalFeet()                                                               // only fractional feet
                            | Feet() + OptionalWhitespace() + ~FractionalFeet()                            // feet + optional fractional feet 
                        ) + FeetLabel() + OptionalWhitespace() + ~(                                        // [optional inches]
                                (FractionalInches()                                                        // [only fractional inches]
                                | Inches() + OptionalWhitespace() + ~FractionalInches())
                                + OptionalWhitespace() + InchesLabel()                                              // [inches + optional fractional inches]
                        )
                       | (FractionalInches() | Inches() + OptionalWhitespace() + ~FractionalInches())                   // only inches or only fractional inches    |or inches + optional fractional inches
                       + OptionalWhitespace() + InchesLabel() 
                       | (
                           (Millimeters() + OptionalWhitespace() + MillimeterLabel())
                           | ~(Meters() + OptionalWhitespace() + MeterLabel()) + OptionalWhitespace() + ~(Centimeters() + OptionalWhitespace() + CentimeterLabel()) + OptionalWhitespace() +  ~(Millimeters() + OptionalWhitespace() + MillimeterLabel())
                        )
                    ) + OptionalWhitespace();
            }

            public virtual Expression Meters()
            {
                return Decimal();
            }

            public virtual Expression Centimeters()
            {
                return Decimal();
            }

            public virtual Expression Millimeters()
            {
                return Decimal();
            }

            public virtual Expression MeterLabel()
            {
                // Metric labels accept the abbreviation constants plus upper-case forms; feet
                // accept ' or ft, and inches accept " or in.
                return ExpressionExtensions._(MeterAbbr) | "M";
            }

            public virtual Expression CentimeterLabel()
            {
                return ExpressionExtensions._(CentimeterAbbr) | "CM";
            }

            public virtual Expression MillimeterLabel()
            {
                return ExpressionExtensions._(MillimeterAbbr) | "MM";
            }

            public virtual Expression FeetLabel()
            {
                return ExpressionExtensions._(FeetAbbrTick) | FeetAbbr;
            }

            public virtual Expression InchesLabel()
            {
                return ExpressionExtensions._(InchAbbrTick) | InchAbbr;
            }
            
            public virtual Expression Feet()
            {
                return Decimal();
            }

            public virtual Expression Inches()
            {
                return Decimal();
            }

            public virtual Expression OptionalWhitespace()
            {
                return -ExpressionExtensions._(' ');
            }

            public virtual Expression FractionalInches()
            {
                return Fraction();
            }

            public virtual Expression FractionalFeet()
            {
                return Fraction();
            }

            public virtual Expression Fraction()
            {
                return Integer() + OptionalWhitespace() + '/' + OptionalWhitespace() + Integer();
            }


            /// <summary>
            /// Digits may include the culture's group separator, so under en-US "1,000" matches as
            /// a single integer.
            /// </summary>
            public virtual Expression Integer()
            {
                return +(ExpressionExtensions._(NumberFormat.NumberGroupSeparator) | '0' | '1' | '2' | '3' | '4' |
                         '5' | '6' | '7' | '8' | '9');
            }

            public virtual Expression OptionalInteger()
            {
                return -(ExpressionExtensions._(NumberFormat.NumberGroupSeparator) | '0' | '1' | '2' | '3' | '4' |
                                         '5' | '6' | '7' | '8' | '9');
            }
            
            /// <summary>
            /// The separator comes from the culture, so under a culture that uses a comma as
            /// decimal separator "1,5 m" is read as one and a half meters.
            /// </summary>
            public virtual Expression Decimal()
            {
                return OptionalInteger() + ~(ExpressionExtensions._(NumberFormat.NumberDecimalSeparator) + Integer());
            }


        }
   }
}
