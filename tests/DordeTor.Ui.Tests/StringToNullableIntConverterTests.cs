/*
 * Checks how StringToNullableIntConverter turns task-number text into int?, that text which is no
 * number converts to null, and that it claims string to int? but not string to int.
 */
using System.Globalization;
using DordeTor.Ui.Converters;

namespace DordeTor.Ui.Tests
{
    public class StringToNullableIntConverterTests
    {
        private static object Convert(string text)
        {
            Assert.True(new StringToNullableIntConverter().TryConvert(text, typeof(int?), null, out var result));
            return result;
        }

        [Fact]
        public void ParsesATaskNumber()
        {
            // Under the invariant culture "," is the group separator, so "1,200" reads as 1200.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            // Spaces around the text and a leading # are accepted, and parentheses mean a negative
            // value.
            Assert.Equal(12, Convert(" #12 "));
            Assert.Equal(1200, Convert("1,200"));
            Assert.Equal(-5, Convert("(5)"));
        }

        [Fact]
        public void ClearsTheValueForTextThatIsNotANumber()
        {
            // TryConvert still returns true for text that is no number, with a null result that
            // clears the value.
            Assert.Null(Convert("twelve"));
            Assert.Null(Convert(null));
        }

        [Fact]
        public void ClaimsOnlyStringToNullableInt()
        {
            var converter = new StringToNullableIntConverter();

            Assert.Equal(100, converter.GetAffinityForObjects(typeof(string), typeof(int?)));
            // A non-nullable int target gets an affinity of 0, against 100 for int?.
            Assert.Equal(0, converter.GetAffinityForObjects(typeof(string), typeof(int)));
        }
    }
}
