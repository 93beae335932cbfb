using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    /// <summary>
    /// An item that carries a user-entered value. ValueName decides both how the value is stored
    /// and how it is treated as numeric, choice, toggle or date.
    /// </summary>
    public abstract class ValuedItem : Item
    {
        public const string GenericNumberValueName = "number_val";
        public const string GenericArrayValueName = "array_val";
        public const string GenericTextValueName = "text_val";
        public const string GenericChoiceValueName = "choice_val";
        public const string GenericToggleValueName = "toggle_val";
        public const string GenericDateValueName = "date_val";
        public const string GenericSignatureValueName = "svg_val";
        public const string NotesValueName = "notes";
        public const string SignatureNameValueName = "name";

        /// <summary>
        /// Value names that are always treated as numeric, in addition to any name containing
        /// "num_".
        /// </summary>
        public static HashSet<string> NumericValueNames { get; } = new HashSet<string>
        {
            "quantity", // Used for recording the quantity of a safety inspection for a specific material type
            GenericNumberValueName,
        };

        /// <summary>
        /// Value names that are numeric and integer-only. IsDecimal excludes them.
        /// </summary>
        public static HashSet<string> IntegerTypedValueNames { get; } = new HashSet<string>
        {
            "headcount", // Used for recording the number of workers
        };

        [DataMember(Name = "value_name")]
        public string? ValueName { get; set; }

        /// <summary>
        /// The default (English) string that will be used as the label for the item, if
        /// no translation is available.
        /// </summary>
        [DataMember(Name = "placeholder_label")]
        public string? DefaultPlaceholderLabel { get; set; }

        /// <summary>
        /// Localization key that will be looked up in each locale-specific strings file.
        /// If the retrieved string is null, the value from <see cref="DefaultPlaceholderLabel"/>
        /// will be used.
        /// </summary>
        [DataMember(Name = "placeholder_label_i18n")]
        public string? PlaceholderLabelLocalizationKey { get; set; }

        /// <summary>
        /// RoundedHours formatting makes an item numeric whatever its ValueName, and it drives the
        /// millisecond/hour conversion below.
        /// </summary>
        [DataMember(Name = "format")]
        public ItemValueFormatting? ItemValueFormatting { get; set; }

        public string? Placeholder => GetLocalizedString(PlaceholderLabelLocalizationKey, DefaultPlaceholderLabel);
        [DataMember(Name = "presets")]
        public Preset[]? Presets { get; set; }
        /// <summary>
        /// Maximum decimal, because precision problems with time, 5 seems to work to normalize to miliseconds
        /// </summary>
        public static int PostDecimalPointDigitLimit => 5;

        /// <summary>
        /// ValueName is assumed non-null. A null name throws inside Contains once the set lookup
        /// misses.
        /// </summary>
        public bool IsNumeric() =>
            NumericValueNames.Contains(ValueName!) ||
            IsInteger() ||
            ValueName!.Contains("num_") ||
            ItemValueFormatting == Layout.ItemValueFormatting.RoundedHours; // Time

        public bool IsInteger() => IntegerTypedValueNames.Contains(ValueName!);
        public bool IsDecimal() => IsNumeric() && !IsInteger();
        public bool IsArray() => ValueName == GenericArrayValueName;

        public bool IsChoice() => ValueName == GenericChoiceValueName;

        public bool IsToggle() => ValueName == GenericToggleValueName;

        public bool IsDate() => ValueName == GenericDateValueName;

        /// <summary>
        /// Converts a number of milliseconds, also one that can't fit in a <see cref="TimeSpan"/>,
        /// into a double-typed number of hours.
        /// </summary>
        public static object ToFormattedValue(object value, ItemValueFormatting? formatting)
        {
            // Only RoundedHours with a boxed double is converted. Any other value or formatting is
            // returned unchanged.
            double millisecondsValue;
            switch (formatting)
            {
                case Layout.ItemValueFormatting.RoundedHours when value is double:
                    millisecondsValue = (double)value;
                    double hoursInMilliseconds = 0;
                    // TimeSpan.FromMilliseconds overflows beyond TimeSpan.MaxValue, so whole
                    // MaxValue-sized chunks are peeled off first and their hours added directly.
                    if (millisecondsValue >= TimeSpan.MaxValue.TotalMilliseconds)
                    {
                        hoursInMilliseconds += Math.Floor(millisecondsValue / TimeSpan.MaxValue.TotalMilliseconds) * TimeSpan.MaxValue.TotalHours;
                        millisecondsValue = double.IsPositiveInfinity(millisecondsValue) ? 0 : millisecondsValue % TimeSpan.MaxValue.TotalMilliseconds;
                    }

                    // The remainder now fits in a TimeSpan. For example, 5,400,000 ms gives 1.5
                    // hours.
                    hoursInMilliseconds += TimeSpan.FromMilliseconds(millisecondsValue).TotalHours;

                    return hoursInMilliseconds;
            }

            return value;
        }

        /// <summary>
        /// Converts times that can't fit in a <see cref="TimeSpan"/>, <see cref="TimeSpan.MaxValue"/>, in hours
        /// back into milliseconds.
        /// </summary>
        public static object ToUnformattedValue(object formattedValue, ItemValueFormatting? formatting)
        {
            double hoursValue;
            switch (formatting)
            {
                // This is the inverse of ToFormattedValue. Hours are chunked by
                // TimeSpan.MaxValue.TotalHours so that FromHours cannot overflow.
                case Layout.ItemValueFormatting.RoundedHours when formattedValue is double:
                    hoursValue = (double)formattedValue;
                    double millisecondsInHours = 0;
                    if (hoursValue >= TimeSpan.MaxValue.TotalHours)
                    {
                        millisecondsInHours += Math.Floor(hoursValue / TimeSpan.MaxValue.TotalHours) * TimeSpan.MaxValue.TotalMilliseconds;
                        hoursValue = double.IsPositiveInfinity(hoursValue) ? 0 : hoursValue % TimeSpan.MaxValue.TotalHours;
                    }

                    // For example, 1.5 hours gives 5,400,000 ms.
                    millisecondsInHours += TimeSpan.FromHours(hoursValue).TotalMilliseconds;

                    return millisecondsInHours;
            }

            return formattedValue;
        }

        public override string? ToString() =>
            $"{Type}: {Schema}.{ValueName}";
    }
}
