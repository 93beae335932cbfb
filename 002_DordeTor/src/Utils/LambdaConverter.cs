/*
 * Adapts one or two delegates to IValueConverter so that bindings can be given lambdas. Convert
 * and ConvertBack pass on only the value and ignore target type, parameter and culture.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DordeTor.Utils
{
    /// <summary>
    /// Converter implementation which allow to make converters with lambdas
    /// </summary>
    public class LambdaConverter : IValueConverter
    {
        public delegate object ConvertFunction(object value);
        public delegate object ConvertBackFunction(object value);

        private readonly ConvertFunction convert;
        private readonly ConvertBackFunction convertBack;

        public LambdaConverter(ConvertFunction convert)
        {
            this.convert = convert;
            // Without a back delegate, ConvertBack throws NotImplementedException, so this form
            // only works for one-way bindings.
            this.convertBack = _ => throw new NotImplementedException("Lambda converter used but no convert back implementation provided");
        }

        public LambdaConverter(ConvertFunction convert, ConvertBackFunction convertBack)
        {
            this.convert = convert;
            this.convertBack = convertBack;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return convert(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return convertBack(value);
        }
    }
}
