/*
 * Workflow RFI log filters form a bit set, one bit per filter, with None as 0. Several can be
 * active at once; for example, Status | DueDate is 2 + 4 = 6.
 */
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.Events.WorkflowRfis
{
    [Flags]
    public enum WorkflowRfiFilterTypes
    {
        [EnumMember(Value = "none")]
        None = 0,

        [EnumMember(Value = "ball_in_court")]
        BallInCourt = 1 << 0,

        [EnumMember(Value = "status")]
        Status = 1 << 1,

        [EnumMember(Value = "due_date")]
        DueDate = 1 << 2,

        /// <summary>
        /// ShowVoided is a bit like the others, so it combines freely with the rest.
        /// </summary>
        [EnumMember(Value = "show_voided")]
        ShowVoided = 1 << 3,

        [EnumMember(Value = "submitter")]
        Submitter = 1 << 4,

        [EnumMember(Value = "manager")]
        Manager = 1 << 5,

        [EnumMember(Value = "reviewer")]
        Reviewer = 1 << 6,
    }
}
