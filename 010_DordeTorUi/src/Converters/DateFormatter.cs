/*
 * Formats a nullable date for display, showing "-" when there is no value. Preset instances
 * combine three flags that choose whether the time is shown, whether the short date form is used,
 * and whether the value is converted to local time before formatting.
 */
using DordeTor.Utils.Extensions;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using System.Globalization;

namespace DordeTor.Ui.Converters
{
    [ValueConversion(typeof(DateTime?), typeof(string))]
    public class DateFormatter : IValueConverter
    {
        /// <summary>
        /// These presets are public mutable fields, so XAML can reference them without creating
        /// converter instances.
        /// </summary>
        public static DateFormatter DateOnlyInstance = new DateFormatter { UseShortDate = true };
        public static DateFormatter DateTimeInstance = new DateFormatter { IncludeTime = true };
        public static DateFormatter ShortDateTimeInstance = new DateFormatter { IncludeTime = true, UseShortDate = true };
        public static DateFormatter LocalDateOnlyInstance = new DateFormatter { ConvertToLocal = true, UseShortDate = true };
        public static DateFormatter LocalDateTimeInstance = new DateFormatter { ConvertToLocal = true, IncludeTime = true };
        public static DateFormatter LocalShortDateTimeInstance = new DateFormatter { ConvertToLocal = true, IncludeTime = true, UseShortDate = true };

        public bool IncludeTime { get; set; }

        public bool UseShortDate { get; set; }

        public bool ConvertToLocal { get; set; }

        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string result = null;

            // A boxed DateTime unboxes to DateTime?, and null stays null.
            DateTime? date = (DateTime?)value;

            if (date != null)
            {
                // IncludeTime chooses between the date-and-time and date-only extension
                // formatters. The other two flags are passed straight through, and the extra false
                // argument goes to the time formatter.
                if (this.IncludeTime)
                {
                    result = date.Value.ToSimpleDateAndTimeFormat(this.ConvertToLocal, this.UseShortDate, false);
                }
                else
                {
                    result = date.Value.ToSimpleDateFormat(this.ConvertToLocal, this.UseShortDate);
                }
            }

            // Covers both a null input and a null returned by a formatter.
            return result ?? "-";
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
