/*
 * Tests Length parsing: feet and inches, metric units read under different cultures, and inputs
 * that must be rejected.
 */
using System.Globalization;
using DordeTor.Library.Primitives;

namespace DordeTor.Library.Integration.Tests
{
    /// <summary>Length's PEG grammar, as calibration sizes and measurement entries are read.</summary>
    public class LengthParsingTests
    {
        [Theory]
        [InlineData("5' 3\"", 63)]
        [InlineData("5ft 3 1/2in", 63.5)]
        [InlineData("1/2'", 6)]
        [InlineData("7\"", 7)]
        public void FeetAndInchesParseToInches(string text, double inches)
        {
            var length = Length.Parse(text, CultureInfo.InvariantCulture);

            // Worked values: 5 ft 3 in = 5 × 12 + 3 = 63 in, and 1/2 ft = 6 in. The double is cast
            // to decimal to match TotalInches.
            Assert.Equal((decimal)inches, length.TotalInches);
            // Formatting is expected to give back exactly the text that was parsed.
            Assert.Equal(text, length.ToString(CultureInfo.InvariantCulture));
        }

        [Theory]
        [InlineData("1.5 m", "en-US", 1.5)]
        [InlineData("1,5 m", "de-DE", 1.5)]
        [InlineData("2m 50cm", "en-US", 2.5)]
        [InlineData("125 mm", "en-US", 0.125)]
        public void MetricPartsParseToMetres(string text, string culture, double metres)
        {
            Assert.True(Length.TryParse(text, out var length, new CultureInfo(culture)));

            // de-DE reads the comma as the decimal separator; 2 m 50 cm adds up to 2.5, and 125 mm
            // is 0.125 m.
            Assert.Equal((decimal)metres, length.TotalMeters);
        }

        [Theory]
        [InlineData("5")]
        [InlineData("5 yd")]
        [InlineData("5' 3\" 2")]
        public void TextWithoutAUnitOrWithTrailingTextIsRejected(string text)
        {
            Assert.False(Length.TryParse(text, out var length, CultureInfo.InvariantCulture));
            // A failed parse leaves the out value null.
            Assert.Null(length);
        }
    }
}
