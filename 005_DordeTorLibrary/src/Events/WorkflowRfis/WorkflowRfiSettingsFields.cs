/*
 * The workflow RFI settings that can be changed: manager, reviewer and review period.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events.WorkflowRfis
{
    public enum WorkflowRfiSettingsFields
    {
        [EnumMember(Value = "manager")]
        Manager,

        [EnumMember(Value = "reviewer")]
        Reviewer,

        [EnumMember(Value = "review_period")]
        ReviewPeriod
    }
}
