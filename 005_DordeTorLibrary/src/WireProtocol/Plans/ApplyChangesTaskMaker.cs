/*
 * Builds an ApplyChanges UpdateTask for a plan from the given changes, as an extension method on
 * UpdatePlan.
 */
using System.Collections.Generic;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
    public static class ApplyChangesTaskMaker
    {
        public static UpdateTask MakeApplyChangesTask(this UpdatePlan plan, IEnumerable<RootObjectChange> changes)
        {
            return new UpdateTask(plan, UpdateTaskType.ApplyChanges, changes);
        }
    }
}
