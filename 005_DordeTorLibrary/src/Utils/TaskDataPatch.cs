/*
 * A patch that writes a new value into one entry of an update task's data. Apply finds the task of
 * the given type whose object-id entry equals the change target, or the task target when no change
 * target is given, then overwrites the keyed entry. Single throws if no task or more than one task
 * matches.
 */
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Utils
{
    public class TaskDataPatch : Patch
    {
        public string Key { get; }
        public string ObjectUidKey { get; }
        public UpdateTaskType TaskType { get; }
        
        public TaskDataPatch(UpdateTaskType type, string objectUidKey, string key, object newValue) : base(newValue)
        {
            this.Key = key;
            this.TaskType = type;
            this.ObjectUidKey = objectUidKey;
        }

        /// <inheritdoc />
        public override void Apply(UpdatePlan plan, string taskTargetUid, string changeTargetUid = null)
        {
            var task = plan.Tasks.Single(x => x.Type == this.TaskType && (string)x.Data[this.ObjectUidKey] == (changeTargetUid ?? taskTargetUid));
            task.Data[this.Key] = this.NewValue;
        }
    }
}
