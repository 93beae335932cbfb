using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
    /// <summary>
    /// A converter that determines whether or not a given item can be found in a given list of items taken from MultiBinding.
    /// Order Matters. 
    /// Values[0] is the needle. Its an item to check for inside its partner `List` object. 
    /// Values[1] is the haystack. A list of items. 
    /// </summary>
    public class InCollectionConverter : IMultiValueConverter
    {
        // Singleton pattern
        public static InCollectionConverter Instance { get; } = new InCollectionConverter(inverse: false);
        public static InCollectionConverter InverseInstance { get; } = new InCollectionConverter(inverse: true);

        private readonly bool inverse;
        /// <summary>
        /// Inverse makes the result true when the item is absent.
        /// </summary>
        public InCollectionConverter(bool inverse)
        {
            this.inverse = inverse;
        }

        public object Convert(object?[] values, Type targetType, object? parameter, CultureInfo culture)
        {
            // Exactly two bound values are required, the item followed by the list.
            if (values == null || values.Length != 2)
                throw new ArgumentException($"{nameof(InCollectionConverter)} not passed the correct number of parameters. Expected 2 but got {values?.Length ?? 0}");

            // A needle that is not a string becomes null and matches only a null entry.
            var needle = values[0] as string;
            // A list that is not a sequence of strings is treated as empty, so the item is never
            // found.
            var haystack = values[1] as IEnumerable<string> ?? Enumerable.Empty<string>();

            if (inverse)
                return !haystack.Contains(needle);
            return haystack.Contains(needle);
        }

        public object[] ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture) =>
            throw new NotImplementedException();
    }
}
