/*
 * Shows an enum value as its localized text by looking it up through EnumMemberCache; there is no
 * conversion back to the enum.
 */
using DordeTor.Utils;
using System;
using System.Globalization;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
	public sealed class EnumToLocalizedStringConverter : IValueConverter
	{
		public static EnumToLocalizedStringConverter Instance { get; } = new EnumToLocalizedStringConverter();

		private EnumToLocalizedStringConverter()
		{
		}
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The cast requires a boxed enum value. Any other non-null value throws
			// InvalidCastException.
			Enum enumValue = (Enum)value;
			return EnumMemberCache.GetLocalizedString(enumValue);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException("This converter does not support converting localized text back to it's source enum");
		}
	}
}
