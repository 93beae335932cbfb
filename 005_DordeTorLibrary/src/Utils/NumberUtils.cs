/*
 * Parses and formats numbers with the invariant culture so that the text form does not depend on
 * the user's locale settings.
 */
using System;
using System.Globalization;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// Utility class for parsing, serializing numeric values.
    /// </summary>
    public class NumberUtils
    {
        /// <summary>
        /// NumberStyles.Any also accepts thousands separators and exponents, so "1,234.5" parses as
        /// 1234.5.
        /// </summary>
        public static double Parse(string s) 
            => Double.Parse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture);
        
        public static bool TryParse(string s, out double value) => 
            Double.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out value);
        
        public static string ToString(string s, params object[] args) =>
            string.Format(CultureInfo.InvariantCulture, s, args);

        public static string ToString(double d) => d.ToString(CultureInfo.InvariantCulture);
    }
}
