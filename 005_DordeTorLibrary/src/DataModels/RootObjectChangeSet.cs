// RootObjectChangeSet.cs

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Library.DataModels
{
    public class RootObjectChangeSet : BaseObject
    {
        public EditableRootObject Root { get; }

        /// <summary>
        /// No method here takes this lock; callers must take it themselves.
        /// </summary>
        public object Locker { get; } = new object();

        public IReadOnlyList<RootObjectChange> Changes => changes;
        /// <summary>
        /// Add and Remove swap in a new immutable list, so a Changes reference a caller already
        /// holds does not change.
        /// </summary>
        private ImmutableList<RootObjectChange> changes = ImmutableList.Create<RootObjectChange>();

        public RootObjectChangeSet(EditableRootObject root)
        {
            Root = root;
        }

        public void Add(RootObjectChange change)
        {
            changes = changes.Add(change);
        }

        public void Remove(RootObjectChange change)
        {
            changes = changes.Remove(change);
        }

        public void Commit(string[] changeIds)
        {
            // Ids that match no change are ignored. Each matching change is committed and then
            // removed, in list order. If a commit throws, the earlier ones stay committed and
            // removed.
            foreach (var change in Changes.Where(x => changeIds.Contains(x.Uid)).ToArray())
            {
                change.Commit();
                Remove(change);
            }
        }

        public void Reject()
        {
            Reject(changes.ToArray());
        }

        public void Reject(RootObjectChange[] changes)
        {
            foreach (var change in changes)
            {
                change.Reject();
            }

            // The whole list is cleared, including changes that were not passed in.
            this.changes = ImmutableList<RootObjectChange>.Empty;
        }

        public override string ToString()
        {
            return Uid ?? "";
        }
    }

    public static class RootObjectChangeSetExtensions
    {
        /// <summary>
        /// Commits every change through its Target but leaves it in its set, unlike Commit, which
        /// removes each change after committing it.
        /// </summary>
        public static void Apply(this IEnumerable<RootObjectChangeSet> changeSets)
        {
            foreach (var changeSet in changeSets)
            {
                foreach (var change in changeSet.Changes)
                {
                    change.Target.CommitChange(change);
                }
            }
        }
    }
}
