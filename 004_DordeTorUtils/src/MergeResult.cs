/*
 * Groups three lists, typed by left, right and unchanged item types, under Added, Removed and
 * Unchanged. The references are stored exactly as passed.
 */
using System.Collections.Generic;

namespace DordeTor.Utils
{
    public struct MergeResult<TLeft, TRight, TUnchanged>
    {
        public List<TRight> Added { get; }
        public List<TLeft> Removed { get; }
        public List<TUnchanged> Unchanged { get; }

        public MergeResult(List<TRight> added, List<TLeft> removed, List<TUnchanged> unchanged)
        {
            Added = added;
            Removed = removed;
            Unchanged = unchanged;
        }
    }
}
