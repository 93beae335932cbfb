/*
 * Turns a task into the visibility of its tick mark: visible for closed Punch items and collapsed
 * for everything else, for one-way XAML bindings.
 */
using System;
using System.Windows;
using System.Windows.Data;
using DordeTor.Library.DataModels;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    /// <summary>
    /// The tick shows beside closed tasks only.
    /// </summary>
    public class TaskToTickVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything that is not a Punch, including null, is collapsed and so takes no layout
            // space.
            return value is Punch { Status: PunchStatus.Closed } ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
