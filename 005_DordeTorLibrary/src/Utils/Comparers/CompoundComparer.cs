using System;
using System.Collections.Generic;

namespace DordeTor.Library.Utils.Comparers
{
    public class CompoundComparer<T> : Comparer<T>
    {
        // collection of IComparers in orders of highest to lowest precedence
        // so the first comparer is made first and if found unequal, all others are ignored
        private IComparer<T>[] orderedComparers;

        /// <summary>
        /// Comparers are consulted in argument order; a null or empty list throws, so Compare
        /// always has at least one to ask.
        /// </summary>
        public CompoundComparer(params IComparer<T>[] orderedComparers)
        {
            if (orderedComparers == null || orderedComparers.Length < 1)
            {
                throw new ArgumentException("must include at least 1 IComparer");
            }
            this.orderedComparers = orderedComparers;
        }

        // compaire two objects using each comparer until one is different from other
        public override int Compare(T a, T b)
        {
            foreach (var comparer in orderedComparers)
            {
                var compareResult = comparer.Compare(a, b);
                // The first nonzero result wins, e.g. first gives -1 and second gives 5, so the
                // result is -1.
                if (compareResult != 0)
                {
                    return compareResult;
                }
            }

            return 0; // return with all other comparers were equal
        }
    }
}
