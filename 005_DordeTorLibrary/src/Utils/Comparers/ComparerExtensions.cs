/*
 * Chains two comparers so that the second one only breaks ties left by the first, through
 * CompoundComparer.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Utils.Comparers
{
    public static class ComparerExtensions
    {
        public static IComparer<T> ThenBy<T>(this IComparer<T> first, IComparer<T> second)
        {
            return new CompoundComparer<T>(first, second);
        }
    }
}
