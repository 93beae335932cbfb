/*
 * Produces the short due-status text for a date, such as due today, a number of days overdue, or a
 * number of days remaining. No date, or a date further away than
 * DateTimeExtensions.DaysNotifiedBeforeDueDate, yields null, which shows no text. The instances
 * differ only in the DateStyle used to count days.
 */
using System;
using System.Windows.Data;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    [System.Windows.Data.ValueConversion(typeof(DateTime?), typeof(string))]
    public class OverdueToStringConverter : IValueConverter
    {
        public static OverdueToStringConverter Instance { get; } = new OverdueToStringConverter(DateStyle.NoTimezone);
        public static OverdueToStringConverter OldRfiDateInstance { get; } = new OverdueToStringConverter(DateStyle.Rfi);

        private readonly DateStyle dateStyle;

        private OverdueToStringConverter(DateStyle dateStyle)
        {
            this.dateStyle = dateStyle;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a DateTime or null; other types fail the cast.
            var nullableDate = (DateTime?)value;

            if (!nullableDate.HasValue)
            {
                return null;
            }

            var daysUntilToday = nullableDate.Value.ToDaysUntilToday(dateStyle);

            // If it is not even due within a week, don't show status
            if (daysUntilToday > DateTimeExtensions.DaysNotifiedBeforeDueDate)
            {
                return null;
            }

            // Exactly zero days gets its own message rather than a count.
            if (daysUntilToday == 0)
            {
                return Resources.DueToday;
            }

            // The sign picks the message, and the count is always positive. For example, -3
            // becomes 3, is rendered with the day plural forms, lowercased, and placed into the
            // overdue message. A count of 2 goes into the remaining message.
            return daysUntilToday < 0 ?
                string.Format(Resources.ItemsOverdue, PluralLists.DayPluralForms.ToCountAndObject(daysUntilToday.Abs()).ToLower()) :
                string.Format(Resources.ItemsRemaining, PluralLists.DayPluralForms.ToCountAndObject(daysUntilToday).ToLower());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
