/*
 * Maps a WorkflowRfiHistoryEvents row: one event in the history of the workflow RFI given by
 * WorkflowRfiId, with its type, creator, time and raw EventData string.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("WorkflowRfiHistoryEvents")]
    public class DbWorkflowRfiHistoryEvent : DbProjectObject
    {
        // Foreign keys
        public string WorkflowRfiId { get; set; }

        // Navigation properties
        public DbWorkflowRfi WorkflowRfi { get; set; }

        public DateTime CreatedAt { get; set; }
        public string CreatedByUid { get; set; }
        public string EventData { get; set; }
        public string EventType { get; set; }
    }
}
