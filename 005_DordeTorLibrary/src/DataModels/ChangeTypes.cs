using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Reduces the changes of one target to the single kind of operation they add up to.
    /// </summary>
    public static class ChangeTypes
    {
        /// <summary>
        /// Create and Delete together cancel out to None; otherwise a Create or a Delete wins, and
        /// any Update makes it an Update. Adds and removes alone (a list of the target edited, such
        /// as references) give None, which the plan makers send with the list's own tasks. No
        /// changes at all give <paramref name="noChanges"/>.
        /// </summary>
        public static ChangeType DeriveChangeType(this IEnumerable<RootObjectChange> changes, ChangeType noChanges = ChangeType.None)
        {
            return Derive(changes.Select(x => x.ChangeType), noChanges);
        }

        public static ChangeType DeriveChangeType(UpdatePlan plan, ChangeType noChanges = ChangeType.None)
        {
            return Derive(plan.Changes.Select(x => x.ChangeType), noChanges);
        }

        private static ChangeType Derive(IEnumerable<ChangeType> changeTypes, ChangeType noChanges)
        {
            var types = changeTypes.Where(x => x != ChangeType.None).ToHashSet();
            if (types.Count == 0)
                return noChanges;
            var isCreated = types.Contains(ChangeType.Create);
            var isDeleted = types.Contains(ChangeType.Delete);
            if (isCreated && isDeleted)
                return ChangeType.None;
            if (isCreated)
                return ChangeType.Create;
            if (isDeleted)
                return ChangeType.Delete;
            return types.Contains(ChangeType.Update) ? ChangeType.Update : ChangeType.None;
        }
    }
}
