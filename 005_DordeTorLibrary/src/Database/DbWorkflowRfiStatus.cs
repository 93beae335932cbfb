/*
 * Maps a WorkflowRfiStatuses row: a label and its WorkflowState string, which DbWorkflowRfi
 * reaches through StatusId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("WorkflowRfiStatuses")]
    public class DbWorkflowRfiStatus : DbProjectObject
    {
        public string Label { get; set; }
        public string WorkflowState { get; set; }
    }
}
