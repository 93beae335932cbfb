/*
 * Builds counted-object phrases: the two public extensions hand a shared format string and a form
 * array to FormatPlural, which picks one of two words by count and calls string.Format with the
 * count as argument 0 and the chosen word as argument 1.
 */
using System;

namespace DordeTor.Localization
{
    public static class PluralExtensions
    {
        public static string ToCountAndObjectSelected(this string[] pluralList, int count)
        {
            return FormatPlural(Resources.NumberOfObjectsSelected, count, pluralList);
        }

        public static string ToCountAndObject(this string[] pluralList, int count)
        {
            return FormatPlural(Resources.NumberOfObjects, count, pluralList);
        }

        private static string FormatPlural(this string formatString, int count, string[] pluralForms)
        {
            int numPluralForms = pluralForms.Length;
            if (numPluralForms == 2)
            {
                return TwoFormFormatPlural(formatString, count, pluralForms[0], pluralForms[1]);
            }
            // Arrays of any other length, empty ones included, are rejected before any index is
            // read.
            throw new InvalidOperationException("At present only 2-form pluralization is accepted");
        }

        private static string TwoFormFormatPlural(this string formatString, int count, string form1, string form2)
        {
            return string.Format(formatString, count, GetPluralString(count, form1, form2));
        }

        public static string GetPluralString(this int count, string form1, string form2)
        {
            // Only exactly 1 takes form1; 0, 2 and negative counts all take form2, e.g. a count of
            // 0 returns form2.
            if (count == 1)
            {
                return form1;
            }
            else
            {
                return form2;
            }
        }
    }
}
