/*
 * Orders assignee lists for sorting by turning each list into a comma-and-newline-joined string of
 * display names. Those strings are compared invariantly, ignoring case. Lists that produce blank
 * text sort after non-blank ones.
 */
using System.Collections;
using System.Collections.Generic;
using DordeTor.Library.DataModels;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    public class AssigneesNaturalSortComparer : IComparer
    {
        public static AssigneesNaturalSortComparer Instance { get; } = new AssigneesNaturalSortComparer();
        public int Compare(object x, object y)
        {
            var xText = ConvertEntitiesToString(x);
            var yText = ConvertEntitiesToString(y);

            // Blank sorts last: x is "" and y is "Ann", so this returns 1, placing x after y. When
            // both are blank, they fall through to the plain string comparison.
            if (string.IsNullOrWhiteSpace(xText) && !string.IsNullOrWhiteSpace(yText))
            {
                return 1;
            }
            if (string.IsNullOrWhiteSpace(yText) && !string.IsNullOrWhiteSpace(xText))
            {
                return -1;
            }
            return string.Compare(xText, yText, System.StringComparison.InvariantCultureIgnoreCase);
        }

        private static string ConvertEntitiesToString(object entities)
        {
            // Anything that is not an IList of EntityIdentifier, including null, becomes "", so it
            // counts as blank and sorts last.
            if (entities is IList<EntityIdentifier> assignees)
            {
                // The cast holds because the converter's Convert always returns a List<string>.
                var names = (List<string>)EntityIdentifierToStringListConverter.Instance.Convert(assignees, null, null, null);

                return string.Join(",\n", names);
            }

            return "";
        }
    }
}
