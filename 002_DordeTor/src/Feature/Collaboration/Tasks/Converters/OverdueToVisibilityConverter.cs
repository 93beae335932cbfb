/*
 * Decides whether the due-status element is visible from two bound values, a date and a flag, in
 * that order. The element shows only when the date is inside the notification window (including
 * today and overdue dates) and the flag is false. A missing date or a non-bool flag collapses it.
 * The instances differ only in the DateStyle used to count days.
 */
using System;
using System.Windows;
using System.Windows.Data;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    public class OverdueToVisibilityConverter : IMultiValueConverter
    {
        public static OverdueToVisibilityConverter Instance { get; } = new OverdueToVisibilityConverter(DateStyle.NoTimezone);
        public static OverdueToVisibilityConverter OldRfiDateInstance { get; } = new OverdueToVisibilityConverter(DateStyle.Rfi);

        private readonly DateStyle dateStyle;

        private OverdueToVisibilityConverter(DateStyle dateStyle)
        {
            this.dateStyle = dateStyle;
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The values array must hold at least two entries. A null or non-DateTime first value
            // yields a null date, which means collapsed.
            var createdDate = values[0] as DateTime?;
            if (!createdDate.HasValue)
            {
                return Visibility.Collapsed;
            }

            bool isNicknameShown;

            // An unset or non-bool second binding collapses the element instead of guessing a
            // default.
            if (values[1] is bool)
            {
                isNicknameShown = (bool)values[1];
            }
            else
            {
                return Visibility.Collapsed;
            }

            var daysUntilToday = createdDate.Value.ToDaysUntilToday(dateStyle);
            // A date 2 days ahead with the flag false is visible if 2 is within
            // DaysNotifiedBeforeDueDate. A date 5 days overdue gives -5, which is always within
            // the window.
            return daysUntilToday <= DateTimeExtensions.DaysNotifiedBeforeDueDate && !isNicknameShown ?
                Visibility.Visible :
                Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
