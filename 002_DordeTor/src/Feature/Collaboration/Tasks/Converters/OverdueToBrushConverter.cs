/*
 * Picks the due-date text colour. A date that has arrived or passed gets the overdue brush;
 * anything later, or no date at all, gets the regular brush. The two shared instances differ only
 * in the DateStyle used to count days until the date. Both brushes are looked up once, when the
 * class is first used, and are then shared by every conversion.
 */
using System;
using DordeTor.Utils.Extensions;
using System.Windows.Media;
using DordeTor.Ui;
using DordeTor.Utils;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    [System.Windows.Data.ValueConversion(typeof(DateTime?), typeof(System.Windows.Media.Brush))]
    public class OverdueToBrushConverter : System.Windows.Data.IValueConverter
    {
        public static OverdueToBrushConverter Instance { get; } = new OverdueToBrushConverter(DateStyle.NoTimezone);
        public static OverdueToBrushConverter OldRfiDateInstance { get; } = new OverdueToBrushConverter(DateStyle.Rfi);

        /// <summary>
        /// Resolved once from application resources with null as the second argument, so later
        /// resource changes are not picked up.
        /// </summary>
        private static readonly SolidColorBrush regularBrush = ResourceHelper.FindResource<SolidColorBrush>("Charcoal700Brush", null);
        private static readonly SolidColorBrush overdueBrush = ResourceHelper.FindResource<SolidColorBrush>("Red700Brush", null);

        private readonly DateStyle dateStyle;

        private OverdueToBrushConverter(DateStyle dateStyle)
        {
            this.dateStyle = dateStyle;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a DateTime or null; any other type fails this cast.
            var nullableDate = (DateTime?)value;

            if (!nullableDate.HasValue)
            {
                return regularBrush;
            }

            // Day counts: a date due tomorrow gives 1, today gives 0, and three days ago gives -3.
            var daysUntilToday = nullableDate.Value.ToDaysUntilToday(dateStyle);

            // Only strictly positive counts stay regular, so a date due today (0) is already shown
            // in the overdue colour.
            if (daysUntilToday > 0)
            {
                return regularBrush;
            }

            return overdueBrush;
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
