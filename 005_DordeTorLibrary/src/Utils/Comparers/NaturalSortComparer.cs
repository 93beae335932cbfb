/*
 * Orders items by a string key so that digit runs compare as numbers, for example "Sheet 2" before
 * "Sheet 10". A selector turns each item into a string. That string is split into trimmed text and
 * digit parts, and the parts are cached per string in a dictionary. Parts are compared pair by
 * pair: numerically when both parse as int, otherwise with the supplied StringComparer. Two
 * subclasses expose shared instances, one keyed by a stamp's sheet name and one by the string
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DordeTor.Library.DataModels.Annotations;

namespace DordeTor.Library.Utils.Comparers
{
    public class NaturalSortComparer<T> : Comparer<T>, IDisposable
    {
        /// <summary>
        /// Cache of split parts per input string; Compare fills it and Dispose empties it.
        /// </summary>
        private Dictionary<string, string[]> table;
        private StringComparer comparer;
        private Func<T, string> selector;

        /// <summary>
        /// The default key is the item's ToString result, compared case-insensitively with the
        /// invariant culture.
        /// </summary>
        public NaturalSortComparer() : this(x => x.ToString(), StringComparer.InvariantCultureIgnoreCase)
        {
        }

        public NaturalSortComparer(Func<T, string> selector) : this(selector, StringComparer.InvariantCultureIgnoreCase)
        {
        }

        public NaturalSortComparer(Func<T, string> selector, StringComparer stringComparer)
        {
            this.table = new Dictionary<string, string[]>();
            this.comparer = stringComparer ?? throw new ArgumentNullException(nameof(stringComparer));
            this.selector = selector;
        }

        public void Dispose()
        {
            this.table.Clear();
        }

        public override int Compare(T obj1, T obj2)
        {
            var xString = selector(obj1);
            var yString = selector(obj2);
            return Compare(xString, yString);
        }

        protected virtual int Compare(string x, string y)
        {
            // Strings the comparer finds equal return 0 before any splitting, which also covers
            // two null keys.
            if (this.comparer.Equals(x, y))
            {
                return 0;
            }

            // A null key is turned into an empty string, since the dictionary cannot take a null
            // key. An empty string splits into no parts, so it sorts before any non-blank string.
            if (x == null)
            {
                x = string.Empty;
            }

            if (y == null)
            {
                y = string.Empty;
            }

            if (!this.table.TryGetValue(x, out var xParts))
            {
                // The capturing group keeps the digit runs in the split result. "A 10b" gives "A
                // ", "10", "b", which trim to "A", "10", "b"; whitespace-only pieces are dropped.
                xParts = Regex.Split(x, @"(\d+)").Where(str => !string.IsNullOrWhiteSpace(str)).Select(str => str.Trim()).ToArray();
                this.table.Add(x, xParts);
            }

            if (!this.table.TryGetValue(y, out var yParts))
            {
                yParts = Regex.Split(y, @"(\d+)").Where(str => !string.IsNullOrWhiteSpace(str)).Select(str => str.Trim()).ToArray();
                this.table.Add(y, yParts);
            }

            for (var i = 0; i < xParts.Length && i < yParts.Length; i++)
            {
                var result = PartCompare(xParts[i], yParts[i]);
                if (result != 0)
                {
                    return result;
                }
            }

            // When every shared part ties, the string with fewer parts sorts first, so "A1" comes
            // before "A1b".
            if (yParts.Length > xParts.Length)
            {
                return -1; // A is shorter, return less than
            }

            if (xParts.Length > yParts.Length)
            {
                return 1; // B is shorter, return greater than
            }

            return 0; // equal
        }

        private int PartCompare(string left, string right)
        {
            // Numeric comparison happens only when both parts parse as int: "7" against "12" gives
            // -1, where a text comparison would give 1. Digit runs too long for int fall through
            // to the string comparison.
            if (int.TryParse(left, out var x) && int.TryParse(right, out var y))
            {
                return x.CompareTo(y);
            }

            return this.comparer.Compare(left, right);
        }
    }

    public class StampSheetNameNaturalSortComparer : NaturalSortComparer<Stamp>
    {
        /// <summary>
        /// Every caller of this shared instance uses the same cache.
        /// </summary>
        public static StampSheetNameNaturalSortComparer Instance { get; } = new StampSheetNameNaturalSortComparer();

        public StampSheetNameNaturalSortComparer() : base(x => x.Sheet.Name, StringComparer.InvariantCultureIgnoreCase)
        {
        }
    }

    public class StringNaturalSortComparer : NaturalSortComparer<string>
    {
        public static StringNaturalSortComparer Instance { get; } = new StringNaturalSortComparer();

        public StringNaturalSortComparer() : base(x => x, StringComparer.InvariantCultureIgnoreCase)
        {
        }
    }
}
