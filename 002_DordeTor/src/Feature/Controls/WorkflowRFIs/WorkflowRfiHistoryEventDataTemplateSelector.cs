using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;

namespace DordeTor.Feature.Controls.WorkflowRFIs
{
    /// <summary>
    ///     Template selector which selects a template based on the type of the EventData Data property.
    /// </summary>
    public class WorkflowRfiHistoryEventDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        ///     DataTemplate for the scalar event data.
        /// </summary>
        public DataTemplate ScalarTemplate { get; set; }

        /// <summary>
        ///     DataTemplate for the event data which references a list of a ProjectObject (e.g. sheets).
        /// </summary>
        public DataTemplate EntityListTemplate { get; set; }

        /// <summary>
        ///     DataTemplate for the event data which references a list of ObjectReferences.
        /// </summary>
        public DataTemplate ReferenceListTemplate { get; set; }

        /// <summary>
        ///     DataTemplate for the event data which references a sheet with links on the WorkflowRfi.
        /// </summary>
        public DataTemplate SheetItemTemplate { get; set; }

        public DataTemplate AnswerReferenceListTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Any item that is not EventData is rejected instead of getting a fallback template.
            if (!(item is EventData eventData))
            {
                var exceptionMessage =
                    $"Type not supported: {item.GetType()}. Only items of type {typeof(EventData)} are allowed in a history event's event data list";
                throw new NotImplementedException(exceptionMessage);
            }

            // Only null and string data reach ScalarTemplate. Any other unlisted type, including
            // other list element types, throws.
            switch (eventData.Data)
            {
                case null:
                case string _:
                    break;
                // IEnumerable<T> is covariant, so a list of types derived from UserViewModel also
                // matches here.
                case IEnumerable<UserViewModel> _:
                    return EntityListTemplate;
                case IEnumerable<ReferenceViewModel> _:
                    return ReferenceListTemplate;
                // Matches a single SheetViewModel only, not a collection of sheets.
                case SheetViewModel _:
                    return SheetItemTemplate;
                default:
                    throw new SwitchCaseNotHandledException($"No event data template for {eventData.Data}");
            }

            // Reached only for null or string data.
            return ScalarTemplate;
        }
    }
}
