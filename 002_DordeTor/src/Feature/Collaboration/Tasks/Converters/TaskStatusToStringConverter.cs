/*
 * Turns a task status's integer value into its display name. It uses a lookup table built once
 * from the status enum.
 */
using System;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using System.Windows.Data;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    /// <summary>
    /// Converts task status into a string
    /// </summary>
    public class TaskStatusToStringConverter : IValueConverter
    {
        public static TaskStatusToStringConverter Instance { get; } = new TaskStatusToStringConverter();


        /// <summary>
        /// Names are ordered by the enum's integer values. Indexing by the integer therefore relies
        /// on those values running from 0 upward without gaps, so that for example value 2 picks
        /// the third name.
        /// </summary>
        private static readonly string[] statusNames = ((PunchStatus[])Enum.GetValues(typeof(PunchStatus))).Select(x => new { Value = (int)x, Name = TaskStatus.GetName(x) }).OrderBy(x => x.Value).Select(x => x.Name).ToArray();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must unbox to int; a value outside the table's range throws.
            return statusNames[(int)value];
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
