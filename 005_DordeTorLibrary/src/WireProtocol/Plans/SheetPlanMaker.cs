/*
 * Builds one plan per sheet target whose own changes, or changes on its attachments, match a fixed
 * filter. Changes from both sources are merged. The plan then gets a remote UpdateSheets call
 * carrying the sheet's current description, tags and attachment uids, followed by a user version
 * increment. The merged changes are passed to TakeChanges and returned with the plan.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class SheetPlanMaker : IPlanMaker
    {
        public List<RootObjectChange> UpdateSheetChanges(
            IEnumerable<RootObjectChange> changes)
        {
            // Because && binds tighter than ||, a change matches when it is an Update of
            // Description, Tags, Attachment or Sheet, an Add or Remove on Attachments, or any
            // Create.
            return changes
                .Where(x => x.ChangeType == ChangeType.Update &&
                              (x.Property.Name == "Description" ||
                               x.Property.Name == "Tags" ||
                               x.Property.Name == "Attachment" ||
                               x.Property.Name == "Sheet")
                            || (x.ChangeType == ChangeType.Add || x.ChangeType == ChangeType.Remove) &&
                            x.Property.Name == "Attachments" ||
                            x.ChangeType == ChangeType.Create)
                .ToList();
        }

        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var sheet in context.GetTargetsByType<Sheet>())
            {
                var changes = UpdateSheetChanges(context.GetChangesByTarget(sheet));

                // The same filter runs over every attachment's changes. For example, a Create on a
                // new attachment produces a plan for its sheet even when the sheet itself has no
                // matching change.
                var sheetAttachmentChanges = UpdateSheetChanges(sheet.Attachments.SelectMany(context.GetChangesByTarget));

                // Union drops entries that compare equal, so a change reached through both the
                // sheet and an attachment is listed once.
                changes = changes.Union(sheetAttachmentChanges)
                    .ToList();
                    
                if (changes.Count > 0)
                {
                    var plan = context.CreatePlan(sheet.Uid);
                    // The request sends full current values rather than only the changed fields.
                    var update = new WireUpdateSheets
                    {
                        Description = sheet.Description,
                        Tags = sheet.Tags.ToArray(),
                        Attachments = sheet.Attachments.Select(x => x.Attachment.Uid).ToArray(),
                    };
                    var sheetUids = new[] { sheet.Uid, };
                    DordeTorApiTaskMaker.MakeDordeTorApiTask(plan, sheet, changes,
                        x => x.UpdateSheets(context.Project.Uid, sheetUids, update));
                    IncrementVersionTaskMaker.IncrementUserVersion(plan, 2);
                    context.TakeChanges(changes);
                    yield return new PreparedUpdatePlan(plan, changes);
                }
            }
        }
    }
}
