/*
 * Helpers for editing update plans. FindPlanFor picks the single plan that has an API-call task
 * whose ObjectId entry equals the object's Uid. PatchPlan lets a callback collect patches and
 * applies each one to the plan. It then saves the plan's change set and, only if the plan was
 * saved before, the plan itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Utils
{
    public static class UpdatePlanPatchExtensions
    {
        public static UpdatePlan FindPlanFor<T>(this IEnumerable<UpdatePlan> plans, T trackedObject) where T : ProjectObject
        {
            return plans.Single(x => x.Tasks.Any(y => y.Type == UpdateTaskType.DordeTorApiCall && ((string)y.Data["ObjectId"]) == trackedObject.Uid));
        }

        public static void PatchPlan<T>(this UpdatePlan plan, DataModel dataModel, string taskTargetUid, Action<Patcher<T>> patchProvider, string changeTargetUid = null) where T : ProjectObject
        {
            changeTargetUid = changeTargetUid ?? taskTargetUid;
            var patcher = new Patcher<T>();
            patchProvider(patcher);
            foreach (var patch in patcher.Patches)
            {
                patch.Apply(plan, taskTargetUid, changeTargetUid);
            }

            dataModel.ChangeSets.Save(plan.ChangeSet);
            if (plan.HasBeenSaved)
            {
                dataModel.UpdatePlans.Save(plan);
            }
        }
    }
}
