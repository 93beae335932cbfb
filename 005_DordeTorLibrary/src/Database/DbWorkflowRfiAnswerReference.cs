/*
 * Maps a WorkflowRfiAnswerReferences row: a typed link from one RFI answer to a target given by
 * TargetUid. It implements the same IDbReferenceWithTarget interface as DbWorkflowRfiReference.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("WorkflowRfiAnswerReferences")]
    public class DbWorkflowRfiAnswerReference : DbProjectObject, IDbReferenceWithTarget
    {
        // Foreign keys
        public string WorkflowRfiAnswerId { get; set; }

        // Navigation properties
        public DbWorkflowRfiAnswer WorkflowRfiAnswer { get; set; }
        public string CreatedByUid { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Type { get; set; }
        public string TargetUid { get; set; }
    }
}
