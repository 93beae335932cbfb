/*
 * Picks the folder tree item template the same way: a ProjectFilesPlaceholder gets
 * ProjectFilesTemplate, and every other item, null included, gets NormalTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Feature.Records.Documents
{
    public class FolderTreeTemplateSelector : DataTemplateSelector
    {
        public DataTemplate NormalTemplate { get; set; }
        public DataTemplate ProjectFilesTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return item is ProjectFilesPlaceholder ? ProjectFilesTemplate : NormalTemplate;
        }
    }
}
