using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("UpdatePlans")]
    public class DbUpdatePlan : DbSyncObject
    {
        /// <summary>
        /// ChangeSetId is the foreign key of the ChangeSet navigation below.
        /// </summary>
        public string ChangeSetId { get; set; }
        public string ProjectUid { get; set; }
        public string TargetUid { get; set; } // may be empty. can link to anything
        public DbChangeSet ChangeSet { get; set; }
        public string CreatedVersion { get; set; } // what version number did we initially send in our /changesets request
        /// <summary>
        /// Each task points back here through DbUpdateTask.PlanId.
        /// </summary>
        public List<DbUpdateTask> Tasks { get; set; }
    }
}
