/*
 * Chooses the template for each tag list entry. FilterModel entries are matched on their Type to a
 * header, first-header or item template, and any other object gets null.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Records.SheetFinder;

namespace DordeTor.Feature.Records.SheetFinder
{
    public class TagListDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TagItemDataTemplate { get; set; }
        public DataTemplate TagHeaderDataTemplate { get; set; }
        public DataTemplate TagHeaderFirstDataTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is FilterModel filterModel)
            {
                if (filterModel.Type == FilterModelType.Header)
                {
                    return TagHeaderDataTemplate;
                }
                else if (filterModel.Type == FilterModelType.HeaderFirst)
                {
                    return TagHeaderFirstDataTemplate;
                }        
                
                // Any FilterModel type other than Header or HeaderFirst falls through to the item
                // template.
                return TagItemDataTemplate;
            }

            return null;
        }
    }
}
