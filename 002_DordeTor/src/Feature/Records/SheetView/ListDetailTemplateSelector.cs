/*
 * Picks the data template for each item in the list detail view by testing the item's runtime type
 * against four known types in a fixed order and returning the template property set for that type;
 * any other item type throws instead of falling back to a default template.
 */
namespace DordeTor.Feature.Records.SheetView
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    using Library.Feature.Records.Documents;
    using Library.Feature.Records.ProjectList;

    using Library.DataModels;

    public class ListDetailTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SheetDataTemplate { get; set; }

        public DataTemplate DocumentDataTemplate { get; set; }

        public DataTemplate RfiDataTemplate { get; set; }

        public DataTemplate WorkflowRfiDataTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is SheetViewModel)
            {
                return this.SheetDataTemplate;
            }

            if (item is DocumentViewModel)
            {
                return this.DocumentDataTemplate;
            }

            if (item is Rfi)
            {
                return this.RfiDataTemplate;
            }

            if (item is WorkflowRfi)
            {
                return this.WorkflowRfiDataTemplate;
            }

            // A null item fails every type test, so it reaches this line and item.GetType() throws
            // a NullReferenceException before the NotImplementedException can be created.
            throw new NotImplementedException($"Did not find the correct item template for {item.GetType()} to display in the {typeof(DetailDrawers.ListDetail)} list");
        }
    }
}
