using System;
using System.Windows.Data;
using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Ui;

namespace DordeTor.Feature.Frameworks.ProjectHistory.Converters
{
    /// <summary>
    /// Maps a project-history event type to the DataTemplate used as its icon in the activity feed.
    /// </summary>
    public class ProjectHistoryEventToIconConverter : IValueConverter
    {
        public static ProjectHistoryEventToIconConverter Instance { get; } = new ProjectHistoryEventToIconConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything that is not a ProjectHistoryEventType, including null, gets the "XClose"
            // fallback instead of throwing.
            if (!(value is ProjectHistoryEventType type))
                return ResourceHelper.FindResource<System.Windows.DataTemplate>("XClose");

            switch (type)
            {
                // Batch renames and form events are grouped with the task events under the "Tasks"
                // icon.
                case ProjectHistoryEventType.BatchRenamed:
                case ProjectHistoryEventType.FormCreated:
                case ProjectHistoryEventType.FormSubmissionCreated:
                case ProjectHistoryEventType.TaskCommentCreated:
                case ProjectHistoryEventType.TaskCreated:
                case ProjectHistoryEventType.TaskCompleted:
                case ProjectHistoryEventType.TaskUpdated:
                case ProjectHistoryEventType.TaskReopened:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Tasks");

                case ProjectHistoryEventType.Renamed:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Master");

                // Batch adds and deletes share the "Sheet" icon.
                case ProjectHistoryEventType.BatchAdded:
                case ProjectHistoryEventType.BatchDeleted:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Sheet");

                case ProjectHistoryEventType.Commented:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("AddDocument");

                case ProjectHistoryEventType.RfiAttachmentCreated:
                case ProjectHistoryEventType.RfiAttachmentDeleted:
                case ProjectHistoryEventType.RfiAttachmentUpdated:
                case ProjectHistoryEventType.RfiClosed:
                case ProjectHistoryEventType.RfiCreated:
                case ProjectHistoryEventType.RfiUpdated:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Rfis");

                case ProjectHistoryEventType.FieldReportAttachmentCreated:
                case ProjectHistoryEventType.FieldReportAttachmentDeleted:
                case ProjectHistoryEventType.FieldReportCreated:
                case ProjectHistoryEventType.FieldReportCustomFieldCreated:
                case ProjectHistoryEventType.FieldReportCustomFieldDeleted:
                case ProjectHistoryEventType.FieldReportCustomFieldUpdated:
                case ProjectHistoryEventType.FieldReportDeleted:
                case ProjectHistoryEventType.FieldReportUpdated:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("FieldReports");

                case ProjectHistoryEventType.UserAddedToOrganization:
                case ProjectHistoryEventType.UserAddedToProject:
                case ProjectHistoryEventType.UserAddedToProjectBatch:
                case ProjectHistoryEventType.UserRemovedFromOrganization:
                case ProjectHistoryEventType.UserRemovedFromProject:
                case ProjectHistoryEventType.UserRemovedFromProjectBatch:
                case ProjectHistoryEventType.UserRoleChanged:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Team");

                // Every event type not listed above, including any new enum member, shows
                // "XClose"; add a case here to give it its own icon.
                default:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("XClose");
            }
        }

        /// <summary>
        /// One-way only; any two-way binding through this converter throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
