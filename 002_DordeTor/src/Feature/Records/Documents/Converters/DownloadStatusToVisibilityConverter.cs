/*
 * Converts a DownloadStatus binding value to Visibility, with shared normal and inverted instances
 * so bindings need not create their own.
 */
using System;
using System.Windows;
using System.Windows.Data;
using DordeTor.Library.Network;

namespace DordeTor.Feature.Records.Documents.Converters
{
	/// <summary>
	/// Maps the in-progress download state (Started) to Visible and every other state to Collapsed;
	/// Invert swaps the two results.
	/// </summary>
	public class DownloadStatusToVisibilityConverter : IValueConverter
	{
		public static DownloadStatusToVisibilityConverter Instance { get; } = new DownloadStatusToVisibilityConverter();
		public static DownloadStatusToVisibilityConverter InverseInstance { get; } = new DownloadStatusToVisibilityConverter { Invert = true };
		public bool Invert { get; set; }

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// This is an unboxing cast, so a null value or a value that is not a DownloadStatus
			// throws.
			var status = (DownloadStatus) value;
			switch (status)
			{
				case DownloadStatus.Started:
					return Invert ? Visibility.Collapsed : Visibility.Visible;
				default:
					return Invert ? Visibility.Visible : Visibility.Collapsed;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The converter is one-way only: a binding that writes back reaches this throw.
			throw new NotImplementedException();
		}
	}
}
