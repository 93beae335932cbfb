using System;
using System.Windows.Data;
using DordeTor.Library.DataModels;
using Res = DordeTor.Localization.Resources;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    /// <summary>
    /// A task's title; deleted and archived tasks show it through their own title format. Values
    /// that are not Punch items give an empty string.
    /// </summary>
    public class TaskTitleTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is not Punch punch)
            {
                return string.Empty;
            }

            if (punch.IsDeleted)
            {
                return string.Format(Res.DeletedTaskTitle, punch.Title);
            }

            return punch.IsArchived ? string.Format(Res.ArchivedTaskTitle, punch.Title) : punch.Title;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
