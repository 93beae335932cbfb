using System;
using System.Linq;
using System.Windows.Data;
using DordeTor.Library.DataModels;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    /// <summary>
    /// The name of the stamp definition whose abbreviation the task's Category holds; a task with
    /// no matching definition belongs to the general category, the project's first definition.
    /// </summary>
    public class TaskCategoryToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is not Punch punch)
            {
                return string.Empty;
            }

            var definitions = punch.Project.PunchDefinitions;
            return (definitions.FirstOrDefault(x => x.Abbreviation == punch.Category) ?? definitions.FirstOrDefault())?.Name ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
