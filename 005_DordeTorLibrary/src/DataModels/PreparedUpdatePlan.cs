/*
 * Pairs an UpdatePlan with its list of root-object changes, both set once at construction without
 * checks.
 */
using System.Collections.Generic;

namespace DordeTor.Library.DataModels
{
    public class PreparedUpdatePlan
    {
        public UpdatePlan Item { get; }

        public IReadOnlyList<RootObjectChange> Changes { get; }

        public PreparedUpdatePlan(UpdatePlan item,
            IReadOnlyList<RootObjectChange> changes)
        {
            Item = item;
            Changes = changes;
        }
    }
}
