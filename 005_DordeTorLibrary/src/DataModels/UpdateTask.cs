/*
 * One step of an UpdatePlan: it registers itself in the plan's task list on construction, starts
 * as Pending, and refers to the plan's own Change objects for the changes it is given.
 */
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.DataModels
{
    public class UpdateTask : BaseObject
    {
        public UpdatePlan Plan { get; }
        
        public UpdateTaskType Type { get; }
        
        public List<Change> Changes { get; } = new List<Change>();
        
        public Dictionary<string, object> Data { get; } = new Dictionary<string, object>();
        
        public UpdateTaskStatus Status { get; set; }
        
        public object Result { get; set; }
        
        public UpdateTask(UpdatePlan plan, UpdateTaskType type, IEnumerable<RootObjectChange> changes = null)
        {
            Plan = plan;
            // Constructing a task adds it to the plan at once, so any task built here counts
            // toward IsComplete and Changes.
            Plan.Tasks.Add(this);
            Type = type;

            Status = UpdateTaskStatus.Pending;

            if (changes != null)
            {
                // Matched by Uid against the plan's change set: duplicate Uids there make
                // ToDictionary throw, and a passed change whose Uid is missing throws
                // KeyNotFoundException.
                var changesByUid = plan.ChangeSet.Changes.ToDictionary(x => x.Uid);
                
                Changes.AddRange(changes.Select(x => changesByUid[x.Uid]));
            }
        }

        public override string ToString() =>
            $"Type: {Type}, Status: {Status}, Data: {string.Join(", ", Data.Values)}";
    }
}
