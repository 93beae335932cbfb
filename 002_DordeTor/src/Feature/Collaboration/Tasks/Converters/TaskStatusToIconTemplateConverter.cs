/*
 * Maps a task status to its icon template. The input may be a TaskStatus wrapper, a boxed
 * PunchStatus, or a Punch. The status is taken from the first of those that applies and defaults
 * to Open. Each status selects a resource name, and the template found for that name is cached in
 * a static dictionary. The cache is therefore shared by every instance, including the one that
 * MultiValueListenerConverter wraps.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Ui;
using DordeTor.Utils;
using System.Windows.Data;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    /// <summary>
    /// Converts task status into icon templates.
    /// </summary>
    public class TaskStatusToIconTemplateConverter : IValueConverter
    {
        public static TaskStatusToIconTemplateConverter Instance { get; } = new TaskStatusToIconTemplateConverter();

        /// <summary>
        /// Keyed by resource name, so each template is looked up in the resources at most once.
        /// Later resource changes are not reflected.
        /// </summary>
        private static Dictionary<string, DataTemplate> cachedDataTemplates = new Dictionary<string, DataTemplate>();


        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var punch = value as Punch;
            PunchStatus? punchStatus = null;
            string resourceName;

            var taskStatus = value as TaskStatus;
            if (taskStatus != null)
            {
                punchStatus = taskStatus.Status;
            }

            if (punchStatus == null && value is PunchStatus)
            {
                punchStatus = (PunchStatus)value;
            }

            // A deleted punch contributes no status, so it falls through to the Open icon.
            if (!punchStatus.HasValue && punch != null && !punch.IsDeleted)
            {
                punchStatus = punch.Status;
            }

            // Null, unrecognised values and deleted punches all end up here. For example, a
            // deleted Punch yields "TaskOpen".
            if (!punchStatus.HasValue)
            {
                punchStatus = PunchStatus.Open;
            }

            if (punchStatus.HasValue)
            {
                switch (punchStatus.Value)
                {
                    case PunchStatus.Open:
                        resourceName = "TaskOpen";
                        break;
                    case PunchStatus.Pending:
                        resourceName = "TaskPending";
                        break;
                    case PunchStatus.InReview:
                        resourceName = "TaskInReview";
                        break;
                    case PunchStatus.Closed:
                        resourceName = "TaskClosed";
                        break;
                    default:
                        // A PunchStatus value outside the four handled here stops conversion with
                        // an exception.
                        throw new SwitchCaseNotHandledException(punchStatus);
                }
            }
            else
            {
                throw new SwitchCaseNotHandledException(punchStatus);
            }

            return cachedDataTemplates.GetOrAdd(resourceName, () => ResourceHelper.FindResource<DataTemplate>(resourceName, null));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
