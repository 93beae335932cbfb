/*
 * Maps a punch item to the Punches table. Besides its own columns, it links to one issue list
 * through IssueListId and IssueList, to one task type through TaskTypeId and TaskType, to photos
 * through DbPunchPhoto link rows, and to a list of annotations.
 */
using DordeTor.Library.DataModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("Punches")]
    public class DbPunch : DbProjectObject
    {
        public bool IsArchived { get; set; }
        public string ArchivedBy { get; set; }
        [Obsolete("Deprecated with multiple assignees and watchers")]
        public string AssignedTo { get; set; }
        /// <summary>
        /// Assignees and Watchers are single string columns, so several users have to be packed
        /// into one value.
        /// </summary>
        public string Assignees { get; set; }
        public string Watchers { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime UserCreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public bool IsDeleted { get; set; }
        public string DeletedBy { get; set; }
        public string Description { get; set; }
        public int Number { get; set; }
        public string Room { get; set; }
        public PunchStatus Status { get; set; }
        public string Title { get; set; }
        public DateTime UpdatedDate { get; set; }
        /// <summary>
        /// The Has...Impact flags and the nullable amounts are separate columns, and nothing here
        /// keeps a flag and its amount in step. ScheduleImpactMilliseconds counts milliseconds, so
        /// a two-day impact is 2 × 86,400,000 = 172,800,000.
        /// </summary>
        public bool HasCostImpact { get; set; }
        public bool HasScheduleImpact { get; set; }
        public double? CostImpactDollars { get; set; }
        public long? ScheduleImpactMilliseconds { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string IssueListId { get; set; }

        public string TaskTypeId { get; set; }
        public string Category { get; set; }
        public bool Pending { get; set; }

        /// <summary>
        /// Whether this RALNONO is based on a Field Report annotation
        /// </summary>
        public bool IsStampBased { get; set; }

        /// <summary>
        /// The RALNONO root cause ref
        /// </summary>
        public string RootCauseUid { get; set; }

        public List<DbAnnotation> Annotations { get; set; }

        public List<DbPunchPhoto> Photos { get; set; }

        public DbIssueList IssueList { get; set; }

        public DbTaskTypeDefinition TaskType { get; set; }

    }
}
