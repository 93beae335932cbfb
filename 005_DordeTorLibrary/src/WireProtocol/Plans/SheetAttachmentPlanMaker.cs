/*
 * Turns each sheet attachment target into an update plan built only from its Delete changes,
 * applied through an apply-changes task. Attachments without Delete changes get no plan.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class SheetAttachmentPlanMaker : IPlanMaker
    {
        public IEnumerable<RootObjectChange> UpdateSheetChanges(
            IEnumerable<RootObjectChange> changes)
        {
            // Every other change type is dropped. The query is lazy, so MakePlans materialises it
            // once with ToList before testing and reusing it.
            return changes
                .Where(x => x.ChangeType == ChangeType.Delete);
        }

        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            // This runs as an iterator, so plans are built and TakeChanges is called only as the
            // caller enumerates the result.
            foreach (var sheetAttachment in context.GetTargetsByType<SheetAttachment>())
            {
                var changes = UpdateSheetChanges(context.GetChangesByTarget(sheetAttachment))
                    .ToList();
                if (changes.Any())
                {
                    var plan = context.CreatePlan(sheetAttachment.Uid);
                    ApplyChangesTaskMaker.MakeApplyChangesTask(plan, changes);
                    context.TakeChanges(changes);
                    yield return new PreparedUpdatePlan(plan, changes.ToList());
                }
            }
        }
    }
}
