/*
 * Tracks which changes of one RootObjectChangeSet still lack a plan step. The constructor builds
 * three indexes: the pending changes, the changes per target, and the targets per model type.
 * Generators query these indexes, then call TakeChange or TakeChanges, which remove a change from
 * all three so they stay in step. IsComplete becomes true once every change has been taken.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class PlanGeneratorContext
    {
        public ChangeSet ChangeSet { get; private set; }

        public IEnumerable<RootObjectChange> Changes => changes;
        public bool IsComplete => changes.Count == 0;
        public RootObject RootObject { get; private set; }
        public Project Project => RootObject as Project;

        public PlanGeneratorContext(RootObjectChangeSet changeSet)
        {
            RootObject = changeSet.Root;
            ChangeSet = new ChangeSet(changeSet);
            changes = changeSet.Changes.ToHashSet();
            changesByTarget = changeSet.Changes
                .GroupBy(x => x.Target)
                .ToDictionary(x => x.Key, x => x.ToList());
            targetsByType = changesByTarget.Keys
                .GroupBy(x => x.GetModelType())
                .ToDictionary(x => x.Key, x => x.ToList());
        }

        public UpdatePlan CreatePlan(string targetUid)
        {
            // Project is null when the root is not a Project, so the plan then gets a null project
            // Uid.
            return CreatePlan(Project?.Uid, targetUid);
        }

        public UpdatePlan CreatePlan(string projectUid, string targetUid)
        {
            return new UpdatePlan(projectUid, targetUid, ChangeSet, Configuration.GetAppVersionName());
        }

        public IEnumerable<RootObjectChange> GetChangesByTarget(TrackedObject target)
        {
            if (target == null)
                throw new ArgumentNullException(nameof(target));

            // Returns the context's own list, which later TakeChange calls shrink.
            return changesByTarget.Get(target) ?? Enumerable.Empty<RootObjectChange>();
        }

        public IEnumerable<T> GetTargetsByType<T>()
        {
            // ToArray snapshots the targets so that taking changes afterwards cannot disturb the
            // caller's loop; Cast throws if a stored target is not a T.
            return GetTargetsByType(typeof(T))
                .Cast<T>()
                .ToArray();
        }

        private IEnumerable<TrackedObject> GetTargetsByType(Type type)
        {
            return targetsByType.Get(type) ?? Enumerable.Empty<TrackedObject>();
        }

        public void TakeChange(RootObjectChange change)
        {
            if (!changes.Remove(change))
                throw new PlanException($"Change has already been taken: {change}");

            // Because the removal above succeeded, the target still has a list here. For example,
            // a target with two changes keeps a one-item list after the first take, and after the
            // second take it leaves both changesByTarget and targetsByType.
            var changesByTarget = this.changesByTarget[change.Target];
            changesByTarget.Remove(change);
            if (changesByTarget.Count == 0)
            {
                this.changesByTarget.Remove(change.Target);
                targetsByType[change.Target.GetModelType()].Remove(change.Target);
            }
        }

        public void TakeChanges(IEnumerable<RootObjectChange> changes)
        {
            // Copying first lets callers pass Changes or a list from GetChangesByTarget, which
            // TakeChange edits during the loop.
            foreach (var change in changes.ToArray())
                TakeChange(change);
        }

        private Dictionary<TrackedObject, List<RootObjectChange>> changesByTarget;
        private Dictionary<Type, List<TrackedObject>> targetsByType;

        private HashSet<RootObjectChange> changes;
    }
}
