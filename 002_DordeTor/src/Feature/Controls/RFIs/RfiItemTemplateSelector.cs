/*
 * Picks the DataTemplate for an RFI list item by runtime type: an Rfi gets RfiTemplate and a
 * WorkflowRfi gets WorkflowRfiTemplate.
 */
using DordeTor.Library.DataModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Feature.Controls.RFIs
{
    public class RfiItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate RfiTemplate { get; set; }
        public DataTemplate WorkflowRfiTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is Rfi)
            {
                return this.RfiTemplate;
            }
            else if (item is WorkflowRfi)
            {
                return this.WorkflowRfiTemplate;
            }
            // Any other type ends here with an exception instead of a fallback template. A null
            // item fails on GetType().
            throw new NotImplementedException($"Did not find the correct template for {item.GetType()} to display");
        }
    }
}
