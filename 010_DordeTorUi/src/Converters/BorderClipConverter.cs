/*
 * Builds a rounded-rectangle clip geometry from a border's width, height and corner radius, passed
 * in as a multi-binding, so the content is clipped to the rounded border.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace DordeTor.Ui.Converters
{
    public class BorderClipConverter : IMultiValueConverter
    {
        public static BorderClipConverter Instance { get; } = new BorderClipConverter();

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // If the value count or types differ, the method falls through to UnsetValue, so the
            // binding uses its fallback rather than a wrong clip.
            if (values.Length == 3)
            {
                // values[0] = TemplatedParent.ActualWidth of Border
                // values[1] = TemplatedParent.ActualHeight of Border
                // values[2] = CornerRadius Property of Border
                if (values[0] is double &&
                    values[1] is double &&
                    values[2] is CornerRadius)
                {
                    var width = (double)values[0];
                    var height = (double)values[1];
                    var cornerRadius = (CornerRadius)values[2];

                    // A zero or negative size gives an empty clip rather than a degenerate
                    // rectangle.
                    if (width < double.Epsilon || height < double.Epsilon)
                    {
                        return Geometry.Empty;
                    }

                    // Only the top-left radius is read, and it is used as both the X and Y radius
                    // of every corner. For example, 100 by 40 with a top-left radius of 8 gives a
                    // 100x40 rectangle with 8-unit rounding on all corners.
                    var combinedGeometry = new RectangleGeometry(new Rect(0, 0, width, height), cornerRadius.TopLeft, cornerRadius.TopLeft);
                    // Freezing makes the geometry unmodifiable, so WPF can share it without change
                    // tracking.
                    combinedGeometry.Freeze();
                    return combinedGeometry;
                }
            }
            return DependencyProperty.UnsetValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
