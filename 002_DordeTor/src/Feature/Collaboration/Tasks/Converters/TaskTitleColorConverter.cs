/*
 * Chooses the task title brush: a muted brush for deleted tasks and the regular brush otherwise.
 * Both brushes are resolved once, each with a fixed fallback brush.
 */
using System;
using DordeTor.Library.DataModels;
using DordeTor.Ui;
using System.Windows.Media;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    public class TaskTitleColorConverter : System.Windows.Data.IValueConverter
    {
        public static TaskTitleColorConverter Instance { get; } = new TaskTitleColorConverter();

        private static readonly System.Windows.Media.Brush deletedColor = ResourceHelper.FindResource("Charcoal700Brush", Brushes.DimGray);
        private static readonly System.Windows.Media.Brush regularColor = ResourceHelper.FindResource("BlackBrush", Brushes.Black);

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var punch = value as Punch;

            // Anything that is not a Punch, including null, is treated like a deleted task and
            // gets the muted colour.
            if (punch == null || punch.IsDeleted)
            {
                return deletedColor;
            }

            return regularColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
