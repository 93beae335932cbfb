/*
 * Turns pending changes to punch definitions in the context into one prepared update plan per
 * changed definition, each calling the create, update or delete punch definition API for that
 * definition's project. A definition whose own changes derive to Create is the draft: when there
 * is one, only it is planned, and the other definitions' changes are folded into its create plan.
 * Each plan takes its changes from the context and raises the user version by one. Plans are built
 * lazily, so nothing is planned or taken until the result is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class PunchDefinitionPlanMaker : IPlanMaker
    {
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            // SingleOrDefault below throws if more than one definition derives to Create, so a run
            // allows at most one draft.
            var punchDefinitions = context.GetTargetsByType<PunchDefinition>().ToArray();

            // When a Punch Definition is saved, it should be created for the first time, and then have any edits to it synced.
            var punchDefinitionDraft =
                punchDefinitions.SingleOrDefault(x => ChangeTypes.DeriveChangeType(context.GetChangesByTarget(x), ChangeType.None) == ChangeType.Create);

            // Stays empty when there is no draft, so the Create case then adds no other changes.
            var punchDefinitionsWithoutDraft = new PunchDefinition[] { };
            if (punchDefinitionDraft != null)
            {
                // only the new draft is planned; the changes of the others go along with its creation
                punchDefinitionsWithoutDraft = punchDefinitions.Except(new[] { punchDefinitionDraft }).ToArray();
                punchDefinitions = new[] { punchDefinitionDraft };
            }

            foreach (var stampDefinition in punchDefinitions)
            {
                var updateChanges = new List<RootObjectChange>();
                var changes = context.GetChangesByTarget(stampDefinition);
                updateChanges.AddRange(changes);
                // The type comes from the definition's own changes only, before the add and remove
                // changes are appended, so those alone never make it non-None.
                var updateType = ChangeTypes.DeriveChangeType(updateChanges, ChangeType.None);
                updateChanges.AddRange(ChangeCollectorExtensions.CollectAddAndRemoveChanges(context, stampDefinition));
                // A definition with no change of its own is skipped, and its collected add and
                // remove changes are not taken.
                if (updateType == ChangeType.None) continue;
                var updatePlan = context.CreatePlan(stampDefinition.Uid);
                switch (updateType)
                {
                    case ChangeType.Create:
                        var wireStampDefinition = WireMapper.Map<WireStampDefinition>(stampDefinition, updateChanges);
                        // Appended after mapping, so the other definitions' changes are taken with
                        // this plan without shaping the created wire object.
                        updateChanges.AddRange(punchDefinitionsWithoutDraft.SelectMany(x => context.GetChangesByTarget(x)));
                        DordeTorApiTaskMaker.MakeDordeTorApiTask(updatePlan, stampDefinition, updateChanges,
                            api => api.CreatePunchDefinition(stampDefinition.Project.Uid, wireStampDefinition));
                        break;
                    case ChangeType.Update:
                        // Only id, abbreviation, title and position are sent on update.
                        var wireStampDefinitionUpdate = new WireStampDefinition()
                        {
                            Id = stampDefinition.Uid,
                            Abbreviation = stampDefinition.Abbreviation,
                            Title = stampDefinition.Name,
                            Position = stampDefinition.Position,
                        };

                        DordeTorApiTaskMaker.MakeDordeTorApiTask(updatePlan, stampDefinition, updateChanges,
                            api => api.UpdatePunchDefinition(stampDefinition.Project.Uid, stampDefinition.Uid, wireStampDefinitionUpdate));
                        break;
                    case ChangeType.Delete:
                        DordeTorApiTaskMaker.MakeDordeTorApiTask(updatePlan, stampDefinition, updateChanges,
                            api => api.DeletePunchDefinition(stampDefinition.Project.Uid, stampDefinition.Uid));
                        break;
                }
                // Runs before yield, so the changes are taken even if the caller stops enumerating
                // after this plan.
                context.TakeChanges(updateChanges);
                IncrementVersionTaskMaker.IncrementUserVersion(updatePlan, 1);
                yield return new PreparedUpdatePlan(updatePlan, updateChanges);
            }
        }
    }
}
