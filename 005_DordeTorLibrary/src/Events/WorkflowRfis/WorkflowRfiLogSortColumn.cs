/*
 * The columns the workflow RFI log can sort by, each with the lowercase string it is sent as.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events.WorkflowRfis
{
    public enum WorkflowRfiLogSortColumn
    {
        [EnumMember(Value = "number")]
        Number,

        [EnumMember(Value = "title")]
        Title,

        [EnumMember(Value = "ball_in_court")]
        BallInCourt,

        [EnumMember(Value = "status")]
        Status,

        [EnumMember(Value = "due_date")]
        DueDate,
    }
}
