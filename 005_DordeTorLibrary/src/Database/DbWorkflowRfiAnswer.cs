/*
 * Maps a WorkflowRfiAnswers row: an answer's text for the workflow RFI named by WorkflowRfiId,
 * with who created and last updated it and when.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("WorkflowRfiAnswers")]
    public class DbWorkflowRfiAnswer : DbProjectObject
    {
        // Foreign keys
        public string WorkflowRfiId { get; set; }

        // Navigation properties
        public DbWorkflowRfi WorkflowRfi { get; set; }
        public string Text { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedByUid { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string UpdatedByUid { get; set; }
        /// <summary>
        /// All dates on an answer, including UserCreatedDate, are non-nullable.
        /// </summary>
        public DateTime UserCreatedDate { get; set; }
    }
}
