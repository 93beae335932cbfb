/*
 * Decides whether a string roughly matches the start of another string, ignoring case.
 * IsStringPartialFuzzyMatch lowercases both strings and cuts the target to the source's length. It
 * then compares their Levenshtein distance, which EditDistance computes with two rolling rows,
 * against a tolerance that grows with the source length.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Utils
{
    public static class FuzzyTextMatching
    {
        public static bool IsStringPartialFuzzyMatch(this string source, string compareTarget)
        {
            // The tolerance is a third of the source length, capped at 3. A 5-char source allows 1
            // edit, 9 or more chars allow 3, and fewer than 3 chars allow none.
            var maxAllowedEditDistance = Math.Min(source.Length / 3, 3);

            // Only the target's first source.Length chars are compared, so "app" against "apple"
            // gives 0. A shorter target costs one edit per missing char.
            var editDistance = EditDistance(source.ToLower().ToCharArray(), compareTarget.ToLower().ToCharArray().Take(source.Length));

            return editDistance <= maxAllowedEditDistance;
        }

        static int EditDistance<T>(IEnumerable<T> sourceEnumerable, IEnumerable<T> compareableEnumerable) where T : IEquatable<T>
        {
            Argument.NotNull(sourceEnumerable, nameof(sourceEnumerable));
            Argument.NotNull(compareableEnumerable, nameof(compareableEnumerable));

            // Lists are used as they are, and other sequences are copied into a List so they can
            // be indexed.
            var source = sourceEnumerable as IList<T> ?? new List<T>(sourceEnumerable);
            var compareable = compareableEnumerable as IList<T> ?? new List<T>(compareableEnumerable);

            var sourceCount = source.Count;
            var compareableCount = compareable.Count;

            if (sourceCount == 0)
            {
                return compareableCount;
            }

            if (compareableCount == 0)
            {
                return sourceCount;
            }

            var currentRow = 0;
            var nextRow = 1;
            // Only two rows of the distance table are kept, and they swap roles after each source
            // element, so memory grows with the compareable length only.
            var rows = new[]
            {
                new int[compareableCount + 1],
                new int[compareableCount + 1]
            };

            for (var i = 0; i <= compareableCount; i++)
            {
                // Turning an empty source prefix into the first i compareable items takes i
                // insertions.
                rows[currentRow][i] = i;
            }

            for (var i = 1; i <= sourceCount; i++)
            {
                rows[nextRow][0] = i;

                for (var j = 1; j <= compareableCount; j++)
                {
                    var insertCost = rows[currentRow][j] + 1;
                    var deleteCost = rows[nextRow][j - 1] + 1;
                    // A diagonal step is free when the elements are equal, and otherwise counts as
                    // one substitution.
                    var matchCost = rows[currentRow][j - 1] + (source[i - 1].Equals(compareable[j - 1]) ? 0 : 1);

                    rows[nextRow][j] = Math.Min(insertCost, Math.Min(deleteCost, matchCost));
                }

                if (currentRow == 0)
                {
                    currentRow = 1;
                    nextRow = 0;
                }
                else
                {
                    currentRow = 0;
                    nextRow = 1;
                }
            }

            // The swap after the last pass leaves currentRow pointing at the last row filled, so
            // its final cell is the full distance.
            return rows[currentRow][compareableCount];
        }
    }
}
