/*
 * Shows each distinct source item once and counts extra equal copies, so the shown item is removed
 * only when its last copy leaves the source.
 */
using DordeTor.Utils.Extensions;
using System.Collections.Generic;

namespace DordeTor.Utils.Collections
{
    public class DistinctCollection<T> : DerivedCollection<T>
    {
        readonly Dictionary<T, int> duplicates;

        public DistinctCollection(bool disposeSources) : base(disposeSources)
        {
            duplicates = new Dictionary<T, int>();
        }

        protected override void SourceAdded(T item, int index)
        {
            lock (locker)
            {
                if (Contains(item) == false)
                    Add(item);
                else
                {
                    // Seeded at 1 for the shown copy, the entry then holds the total count: a
                    // second copy makes it 2, a third 3.
                    duplicates.GetOrAdd(item, () => 1);
                    duplicates[item]++;
                }
            }
        }

        protected override void SourceRemoved(T item, int index)
        {
            lock (locker)
            {
                // Without an entry the item had a single copy, so it is removed at once.
                if (duplicates.ContainsKey(item))
                {
                    duplicates[item]--;
                    if (duplicates[item] <= 0)
                    {
                        duplicates.Remove(item);
                        Remove(item);
                    }
                }
                else
                    Remove(item);
            }
        }
    }
}
