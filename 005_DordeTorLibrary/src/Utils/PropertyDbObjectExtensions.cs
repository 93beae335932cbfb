/*
 * Splits an object's Name into display text and a trailing bracketed numeric id.
 */
using System.Text.RegularExpressions;
using DordeTor.Bim;
using DordeTor.Foundation.Utils;

namespace DordeTor.Library.Utils {
    public static class PropertyDbObjectExtensions {
        /// <summary>
        /// Example: "Basic Wall [12345]" gives FriendlyName "Basic Wall" and RevitId "12345".
        /// "Wall[12]" has no whitespace before the bracket, so it stays whole and the id is empty.
        /// </summary>
        static Regex trailingIdRegex = new Regex(@"\s+\[(\d+)\]$", RegexOptions.Compiled);

        public static string FriendlyName(this PropertyDbObject @this) => trailingIdRegex.Replace(@this.Name ?? string.Empty, string.Empty);
        public static string RevitId(this PropertyDbObject @this) {
            var match = trailingIdRegex.Match(@this.Name ?? string.Empty);
            if (match.Success)
                return match.Groups[1].Value;
            return string.Empty;
        }
    }
}
