/*
 * Groups the UpdateTasks built from one ChangeSet for a project and target, and reports whether
 * the plan is done and what kind of operation it amounts to.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Foundation.Models;

namespace DordeTor.Library.DataModels
{
    public class UpdatePlan : BaseObject
    {
        public bool IsRejected { get; set; }
        
        public List<UpdateTask> Tasks { get; } = new List<UpdateTask>();

        public string ProjectUid { get; }

        public string TargetUid { get; }
        
        public System.Version CreatedVersion { get; set; }
        
        public ChangeSet ChangeSet { get; set; }
        
        public bool HasBeenSaved { get; set; }
        
        /// <summary>
        /// Flattens every task's changes in task order; a change listed in two tasks appears twice.
        /// </summary>
        public IEnumerable<Change> Changes => Tasks.SelectMany(x => x.Changes);
        
        /// <summary>
        /// True when no task is Pending or Failed, which also makes a plan with no tasks complete.
        /// </summary>
        public bool IsComplete => Tasks.All(x => (x.Status != UpdateTaskStatus.Pending && x.Status != UpdateTaskStatus.Failed));
        
        /// <summary>
        /// A lock object for callers to synchronize on; nothing in this class locks it itself.
        /// </summary>
        public object Locker { get; } = new object();
        
        public UpdatePlan(string projectUid, string targetUid, ChangeSet changeSet, System.Version createdVersion)
        {
            ProjectUid = projectUid;
            TargetUid = targetUid;

            ChangeSet = changeSet;
            CreatedVersion = createdVersion;
        }
        
        /// <summary>
        /// Create and Delete map directly; every other derived type, including None, counts as
        /// Modify.
        /// </summary>
        public OperationCategory Category()
        {
            return ChangeTypes.DeriveChangeType(this, ChangeType.None) switch
            {
                ChangeType.Create => OperationCategory.Create,
                ChangeType.Delete => OperationCategory.Delete,
                _ => OperationCategory.Modify
            };
        }
    }
}
