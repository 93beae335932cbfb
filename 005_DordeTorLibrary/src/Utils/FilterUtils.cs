using System;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// A class with useful statics for filtering and tweaking input.
    /// </summary>
    public static class FilterUtils
    {
        /// <summary>
        /// Given an array of words to search on, this function will filter out potentialStrings that don't
        /// contain all the filter words.
        /// This is useful for lists that may contain thousands of entries, or if we want our searches to
        /// be smarter (e.g. to find "email foo" when search for "foo" or "fo emai").
        /// If foo is contained in any of the potential strings, they will all be returned, 
        /// if there are empty strings or nulls, they are ignored.
        /// </summary>
        /// <param name="filterTerms">The terms to search for - break up a traditional string by spaces to get this</param>
        /// <param name="potentialContainerStrings">The strings to filter</param>
        /// <returns>true if it contains all the terms, false otherwise</returns>
        public static bool Filter(string[] filterTerms, params string[] potentialContainerStrings)
        {
            // With no terms, every input passes.
            if (filterTerms == null || filterTerms.Length == 0)
            {
                return true;
            }
            
            // Each term may be found in a different container: terms "plan" and "north" pass for
            // containers "Plan A" and "North wing".
            for (int j = 0; j < filterTerms.Length; j++)
            {
                string filterTerm = filterTerms[j];

                bool foundTerm = false;
                foreach (string possibleContainer in potentialContainerStrings)
                {
                    // Null containers are skipped, and matching ignores case under the invariant
                    // culture.
                    if (possibleContainer?.Contains(
#pragma warning disable 618
                        filterTerm, StringComparison.InvariantCultureIgnoreCase) ?? false)
#pragma warning restore 618
                    {
                        foundTerm = true;

                        // Don't break because we still need to search all potential containers to see if they contain the filter once...
                    }
                }

                // Terms are combined with AND, so the first term found in no container fails the
                // whole filter.
                if (!foundTerm)
                {
                    return false;
                }

                // we found the filter term in one of the potential containers, so continue to 
                // look for the next filter term
            }

            // if we got all the way here, then all filter terms were present in some form in one of the potential containers.
            return true;
        }
    }
}
