using System;
using System.Windows;
using System.Windows.Data;
using DordeTor.Library.DataModels;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    /// <summary>
    /// Deleted tasks, and values that are not Punch items, are set in italics, as
    /// TaskTitleColorConverter greys them; live tasks are upright.
    /// </summary>
    public class TaskTitleToFontStyleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value is Punch { IsDeleted: false } ? FontStyles.Normal : FontStyles.Italic;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
