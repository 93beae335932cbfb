/*
 * Picks the template for each document log entry: anything implementing IDocument gets
 * DocumentTemplate, and every other item, null included, gets FolderTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Feature.Records.Documents
{
    public class DocumentLogTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DocumentTemplate { get; set; }
        public DataTemplate FolderTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return item is IDocument ? DocumentTemplate : FolderTemplate;
        }
    }
}
