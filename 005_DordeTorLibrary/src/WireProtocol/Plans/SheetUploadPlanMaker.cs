/*
 * Creates one plan per upload group whose changes derive to Create and skips every other group.
 * Each plan records the group uid and the raw PDF path string under the two keys below. It also
 * makes a remote call that creates and processes the group as Uploaded, then increments the user
 * version. The group's changes, together with its project item add and remove changes, are passed
 * to TakeChanges and returned with the plan.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class SheetUploadPlanMaker : IPlanMaker
    {
        public const string UploadGroupUid = "UploadGroupUid";

        public const string UploadGroupFileName = "UploadGroupFileName";

        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var uploadGroup in context.GetTargetsByType<UploadGroup>())
            {
                var changes = context.GetChangesByTarget(uploadGroup).ToList();
                var kind = ChangeTypes.DeriveChangeType(changes, ChangeType.None);
                if (kind != ChangeType.Create)
                {
                    continue;
                }

                var plan = context.CreatePlan(uploadGroup.Uid);

                // These are gathered only after the Create check, so project item changes join
                // plans for newly created groups alone.
                changes.AddRange(context.CollectAddRemoveProjectItemChanges(uploadGroup));
                var task = new UpdateTask(plan, UpdateTaskType.UploadSheets);
                task.Data[UploadGroupUid] = uploadGroup.Uid;
                task.Data[UploadGroupFileName] = uploadGroup.PdfFilePath;
                
                var wireUploadGroupRequest = new WireUploadGroupProcessRequest
                {
                    Id = uploadGroup.Uid, 
                    Status = UploadGroupStatus.Uploaded, 
                    Files = uploadGroup.PdfFilePath.Split(';')
                        .Select(x => new WireUploadGroupProcessRequestFile(Path.GetFileName(x))).ToList(),
                };
                
                DordeTorApiTaskMaker
                    .MakeDordeTorApiTask(plan, uploadGroup, changes, api =>
                        api.CreateAndProcessUploadGroup(uploadGroup.Project.Uid, wireUploadGroupRequest));
                
                IncrementVersionTaskMaker.IncrementUserVersion(plan, 1);

                context.TakeChanges(changes);

                yield return new PreparedUpdatePlan(plan, changes);
            }
        }
    }
}
