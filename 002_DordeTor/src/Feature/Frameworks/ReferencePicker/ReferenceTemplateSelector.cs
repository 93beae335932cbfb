/*
 * Picks the WPF data template for an item in a reference list from the runtime type of its
 * ReferenceViewModel's Target. The templates are assigned from outside through the properties, and
 * any template left unset is returned as null. Items that are not references, or that have no
 * target, get the generic template. A target of any type not listed throws.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.ViewModels.Detail;

namespace DordeTor.Feature.Frameworks.ReferencePicker
{
    public class ReferenceTemplateSelector : DataTemplateSelector
    {
        public DataTemplate PhotoDataTemplate { get; set; }
        public DataTemplate DocumentDataTemplate { get; set; }
        public DataTemplate SnapshotDataTemplate { get; set; }
        public DataTemplate TasksDataTemplate { get; set; }
        public DataTemplate FormsDataTemplate { get; set; }
        public DataTemplate FormItemDataTemplate { get; set; }
        public DataTemplate SheetsDataTemplate { get; set; }
        public DataTemplate GenericReferenceDataTemplate { get; set; }

        public override DataTemplate SelectTemplate(
            object item,
            DependencyObject container
        )
        {
            ReferenceViewModel refVM;
            // A null item, an item that is not a ReferenceViewModel, and a null Target all fall
            // back to the generic template, so the checks below never see a null target.
            if (item == null || (refVM = item as ReferenceViewModel) == null || refVM.Target == null)
            {
                return GenericReferenceDataTemplate;
            }

            // The checks run in order and the first match wins, so a target matching several of
            // these types gets the earliest template.
            if (refVM.Target is IPhotoBase)
            {
                return PhotoDataTemplate;
            }
            else if (refVM.Target is IAttachment)
            {
                return DocumentDataTemplate;
            }
            else if (refVM.Target is Snapshot)
            {
                return SnapshotDataTemplate;
            }
            else if (refVM.Target is Punch)
            {
                return TasksDataTemplate;
            }
            else if (refVM.Target is FieldReport)
            {
                // A FieldReport target gets the single-field template only when the reference
                // points at a form field, and the whole-form template otherwise.
                if (refVM.ReferenceType == RelationshipEntityType.FormField)
                {
                    return FormItemDataTemplate;
                }
                return FormsDataTemplate;
            }
            else if (refVM.Target is ISheet)
            {
                return SheetsDataTemplate;
            }

            // Reached only for a non-null target of an unlisted type, so item is never null here.
            throw new System.NotImplementedException($"Did not find the correct item template for {item.GetType()} to display as an {typeof(IReferenceTarget)}");
        }
    }
}
