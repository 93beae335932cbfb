/*
 * Turns the pending changes on each Rfi into update plans. For every Rfi it gathers the changes
 * aimed at it plus the project-item add and remove changes. It yields one plan holding an upsert
 * task when the derived change type is Create or Update, plus one add or remove task for each
 * References change. Changes covered by tasks are claimed through TakeChanges, and Rfis with
 * nothing to send are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class RfiPlanMaker : IPlanMaker
    {
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var rfi in context.GetTargetsByType<Rfi>())
            {
                var rfiChanges = new List<RootObjectChange>();

                var collectedChanges = context.GetChangesByTarget(rfi).ToArray();
                rfiChanges.AddRange(collectedChanges);
                rfiChanges.AddRange(context.CollectAddRemoveProjectItemChanges(rfi));

                // Every References change is left out of the upsert payload, because additions and
                // removals go out as separate reference calls below.
                var coreChanges = rfiChanges.Where(x => x.Property?.Name != "References").ToArray();
                // Drawn only from the Rfi's own changes, not the project-item ones; the query is
                // lazy and is evaluated again by Any and by the loop.
                var referenceChanges = collectedChanges.Where(x => (x.ChangeType == ChangeType.Add || x.ChangeType == ChangeType.Remove) && x.Property?.Name == "References");

                var changeType = ChangeTypes.DeriveChangeType(collectedChanges, ChangeType.None);
                // Any other derived type, with no reference add or remove, skips the Rfi before a
                // plan is created.
                if (!(referenceChanges.Any() || changeType == ChangeType.Create || changeType == ChangeType.Update))
                    continue;

                var plan = context.CreatePlan(rfi.Uid);

                switch (changeType)
                {
                    case ChangeType.Update:
                    case ChangeType.Create:
                        var wireRfi = WireMapper.Map<WireRfi>(rfi, coreChanges);
                        plan.MakeDordeTorApiTask(UpdateTaskType.UpsertRfi, rfi, coreChanges, (api) => api.UpsertRfi(rfi.Project.Uid, rfi.Uid, wireRfi));
                        plan.IncrementUserVersion(1);
                        context.TakeChanges(coreChanges);
                        break;
                }

                foreach (var referenceChange in referenceChanges)
                {
                    // An added reference carries NewValue; a removed one has only OldValue, so
                    // that is the fallback.
                    var reference = (RfiReference)referenceChange.NewValue ?? (RfiReference)referenceChange.OldValue;

                    // The reference's own changes are claimed together with its References entry,
                    // so all of them belong to this one task.
                    var changes = context.GetChangesByTarget(reference).Concat(new[] { referenceChange }).ToArray();
                    context.TakeChanges(changes);

                    switch (referenceChange.ChangeType)
                    {
                        case ChangeType.Add:
                            plan.MakeDordeTorApiTask(UpdateTaskType.UpsertRfi, reference, changes, (api) => api.AddRfiReference(rfi.Project.Uid, rfi.Uid, reference.TargetUid, new WireAddRfiReferenceRequest() { Type = reference.Type }));
                            break;
                        case ChangeType.Remove:
                            plan.MakeDordeTorApiTask(UpdateTaskType.UpsertRfi, reference, changes, (api) => api.RemoveRfiReference(rfi.Project.Uid, rfi.Uid, reference.TargetUid));
                            break;
                    }
                }

                // The plan is paired with the whole rfiChanges list, which still holds the
                // References changes left out of coreChanges.
                yield return new PreparedUpdatePlan(plan, rfiChanges);
            }
        }
    }
}
