/*
 * Chooses a canvas item's data template by its runtime type: tiles and BIM object collections get
 * their own templates, and every other item gets the annotation template.
 */
#region

using System.Windows;
using System.Windows.Controls;

#endregion

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
	public class CanvasItemTemplateSelector : DataTemplateSelector
	{
		public DataTemplate TileTemplate { get; set; }
		public DataTemplate AnnotationTemplate { get; set; }

		public DataTemplate BimObjectCollectionTemplate { get; set; }

		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			if (item is VisualTile)
			{
				return TileTemplate;
			}
			else
			{
				if(item is BimObjectCollection)
				{
					return BimObjectCollectionTemplate;
				}
				else
				{
					// The fallback also covers null and any other unrecognised item type.
					return AnnotationTemplate;
				}
			}
		}
	}
}
