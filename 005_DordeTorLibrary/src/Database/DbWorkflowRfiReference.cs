/*
 * Maps a WorkflowRfiReferences row: a typed link from a workflow RFI to a target given by
 * TargetUid. It has the same fields as DbWorkflowRfiAnswerReference but is keyed on the RFI
 * itself.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("WorkflowRfiReferences")]
    public class DbWorkflowRfiReference : DbProjectObject, IDbReferenceWithTarget
    {
        // Foreign keys
        public string WorkflowRfiId { get; set; }

        // Navigation properties
        public DbWorkflowRfi WorkflowRfi { get; set; }

        public string CreatedByUid { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Type { get; set; }
        public string TargetUid { get; set; }
    }
}
