/*
 * A one-way WPF value converter that maps a project history event type to an icon DataTemplate.
 * Related event types share one icon. For example, all four RFI events show "Rfis", and all five
 * field report events show "FieldReports". A value that is not a ProjectHistoryEventType, or a
 * type with no case, gets the "XClose" template.
 */
using System;
using System.Windows.Data;
using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Ui;

namespace DordeTor.Feature.Frameworks.ProjectHistory.Converters
{
    public class ProjectHistoryEventToIconConverter : IValueConverter
    {
        public static ProjectHistoryEventToIconConverter Instance { get; } = new ProjectHistoryEventToIconConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Pattern-matches the boxed enum, so a null or a value of another type gets the
            // fallback icon instead of throwing.
            if (!(value is ProjectHistoryEventType type))
                return ResourceHelper.FindResource<System.Windows.DataTemplate>("XClose");

            switch (type)
            {
                // Creating a task and changing its status or other fields all share the tasks
                // icon.
                case ProjectHistoryEventType.NewTask:
                case ProjectHistoryEventType.TaskStatusChange:
                case ProjectHistoryEventType.TaskOtherUpdate:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Tasks");

                case ProjectHistoryEventType.SheetsEdited:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Master");

                // Version events use the single-sheet icon, while SheetsEdited above uses
                // "Master".
                case ProjectHistoryEventType.Version:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Sheet");

                case ProjectHistoryEventType.NewDocument:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("AddDocument");

                case ProjectHistoryEventType.RfiReferencesChanged:
                case ProjectHistoryEventType.RfiStatusChanged:
                case ProjectHistoryEventType.RfiCreated:
                case ProjectHistoryEventType.RfiUpdated:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Rfis");

                case ProjectHistoryEventType.FieldReportReferenceAdded:
                case ProjectHistoryEventType.FieldReportReferenceRemoved:
                case ProjectHistoryEventType.FieldReportCreated:
                case ProjectHistoryEventType.FieldReportDiscarded:
                case ProjectHistoryEventType.FieldReportUserUpdate:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("FieldReports");

                case ProjectHistoryEventType.AddCollaborator:
                case ProjectHistoryEventType.RemoveCollaborator:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Team");

                // This is the same fallback as the type check at the top, so unknown event types
                // look like invalid values.
                default:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("XClose");
            }
        }

        /// <summary>
        /// Icons are display-only, so converting back is unsupported and always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
