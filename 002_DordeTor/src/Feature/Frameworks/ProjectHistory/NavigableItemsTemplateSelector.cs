/*
 * Picks the XAML data template for each linked item in the history event detail list from the
 * item's runtime type. It covers sheets, tasks, version sets, documents, assignables, stamps,
 * field report types and logs, RFIs, references and annotations. Each template is a settable
 * property, so templates can be assigned from markup. An item of any other type is logged and gets
 * no template from this selector.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Frameworks.ProjectHistory
{
    public class NavigableItemsTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SheetTemplate { get; set; }

        public DataTemplate TaskTemplate { get; set; }

        public DataTemplate VersionSetTemplate { get; set; }

        public DataTemplate DocumentTemplate { get; set; }

        public DataTemplate AssignableTemplate { get; set; }

        public DataTemplate StampTemplate { get; set; }

        public DataTemplate FieldReportTypeTemplate { get; set; }

        public DataTemplate FieldReportTemplate { get; set; }

        public DataTemplate RfiTemplate { get; set; }

        public DataTemplate RfiReferenceTemplate { get; set; }

        public DataTemplate AnnotationTemplate { get; set; }

        /// <summary>
        /// Cases are tested from top to bottom, and the first type that matches wins. A
        /// SheetViewModel item, for example, returns SheetTemplate at once. A new type needs both a
        /// case here and a matching template property.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            switch (item)
            {
                case SheetViewModel _:
                    return SheetTemplate;
                case Punch _:
                    // Punch items use the template stored under the task name.
                    return TaskTemplate;
                case SheetVersionViewModel _:
                    return VersionSetTemplate;
                case Document _:
                    return DocumentTemplate;
                case AssignableViewModel _:
                    return AssignableTemplate;
                case Stamp _:
                    return StampTemplate;
                case FieldReportType _:
                    return FieldReportTypeTemplate;
                case FieldReportLogItemViewModel _:
                    return FieldReportTemplate;
                case Rfi _:
                    return RfiTemplate;
                case ReferenceViewModel _:
                    return RfiReferenceTemplate;
                case Annotation _:
                    return AnnotationTemplate;
                default:
                    // Returning null means this selector supplies no template, so the list falls
                    // back to WPF's default presentation for the item.
                    Logger.LogExceptional($"No navigableitems template for {item.GetType()} when trying to display the project history drawer");
                    return null;
            }
        }
    }
}
