using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("UpdateTasks")]
    public class DbUpdateTask : DbSyncObject
    {
        /// <summary>
        /// PlanId is the foreign key that pairs the Plan navigation with DbUpdatePlan.Tasks.
        /// </summary>
        public string PlanId { get; set; }
        /// <summary>
        /// EF Core stores enums as their integer values, so renumbering UpdateTaskType or
        /// UpdateTaskStatus changes what existing rows mean.
        /// </summary>
        public UpdateTaskType Type { get; set; }
        public UpdateTaskStatus Status { get; set; }

        public int Sequence { get; set; }

        public DbUpdatePlan Plan { get; set; }
        public List<DbUpdateChange> Changes { get; set; }

        /// NOTE: there is overlap between this Data field and the Changes (since you have to fetch the entire change
        /// object no matter where the change lives (across 13 different tables..)).
        public string Data { get; set; } // data to be applied in the operation
        public string Result { get; set; } // anything returned by the endpoint performing the operation (ex. which photos couldn't be fetched during fetching/finalize)
    }
}
