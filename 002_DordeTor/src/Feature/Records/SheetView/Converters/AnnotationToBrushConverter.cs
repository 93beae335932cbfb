/*
 * Picks the brush for an annotation in a multi-binding. Only the first bound value is read, and
 * anything that is not an Annotation, null included, gets the charcoal task brush.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

using DordeTor.Library.DataModels.Annotations;
using Annotation = DordeTor.Library.DataModels.Annotation;
using DordeTor.Ui;
using DordeTor.Ui.Utils;

namespace DordeTor.Feature.Records.SheetView.Converters
{
	public class AnnotationToBrushConverter : IMultiValueConverter
	{
		public static AnnotationToBrushConverter Instance { get; } = new AnnotationToBrushConverter();

		private static readonly Brush taskColor = ResourceHelper.FindResource("Charcoal700Brush", Brushes.DimGray);

		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if(!(values[0] is Annotation annotation))
			{
				return taskColor;
			}

			var color = annotation.Color.ToSystemColor();
			// The annotation's colour is looked up in the app's colour set; master annotations
			// take that entry's master brush and all others its normal brush.
			DordeTorColors.DordeTorDrawingElements drawing = DordeTorColors.GetFromColor(color);

			return annotation.IsMasterAnnotation ? drawing.MasterBrush : drawing.Brush;
		}

		/// <summary>
		/// Conversion is one-way; converting back throws.
		/// </summary>
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
