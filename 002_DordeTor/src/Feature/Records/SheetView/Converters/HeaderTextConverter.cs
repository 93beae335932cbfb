/*
 * Formats a header string from the binding value, using the ConverterParameter, which must be a
 * string, as the composite format and the binding's culture.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using DordeTor.Localization;

namespace DordeTor.Feature.Records.SheetView.Converters
{
	/// <summary>
	///     A converter for the Header text indicator
	/// </summary>
	public sealed class HeaderTextConverter : IValueConverter
	{
		/// <summary>
		///     A singleton instance.
		/// </summary>
		public static HeaderTextConverter Instance { get; } = new HeaderTextConverter();

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string format = (string)parameter;
			// A null value shows the localised not-applicable abbreviation. For example, parameter
			// "Page {0}" with value 3 gives "Page 3".
			object safeValue = value ?? Resources.NotApplicableAbbreviation;

			return string.Format( culture, format, safeValue );
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
