/*
 * Picks the WPF data template for reference picker items: a Punch gets TaskTemplate, and any other
 * item, null included, gets no template.
 */
using DordeTor.Library.DataModels;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Feature.Frameworks.ReferencePicker
{
    public class ReferencePickerTemplateSelector : DataTemplateSelector
    {
	    public DataTemplate TaskTemplate { get; set; }

	    public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			if (item is Punch)
			{
				return this.TaskTemplate;
			}

			return null;
		}
    }
}
