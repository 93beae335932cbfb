/*
 * Names of the fields that can appear in workflow RFI history event data, each with its wire
 * string. The C# names can differ from those strings.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.WorkflowRfiHistoryEventData
{
    public enum EventDataFields
    {
        [EnumMember(Value = "question")]
        Question,

        [EnumMember(Value = "answer")]
        Answer,

        [EnumMember(Value = "title")]
        Title,

        [EnumMember(Value = "number")]
        Number,

        [EnumMember(Value = "answer_due_date")]
        AnswerDueDate,

        /// <summary>
        /// The member is named SubmitterUid, but its wire string is "submitter_id".
        /// </summary>
        [EnumMember(Value = "submitter_id")]
        SubmitterUid,

        [EnumMember(Value = "directions")]
        Directions,

        [EnumMember(Value = "note")]
        Note,

        [EnumMember(Value = "reviewers")]
        Reviewers,

        [EnumMember(Value = "managers")]
        Managers,

        [EnumMember(Value = "distributed_to")]
        DistributedTo,

        /// <summary>
        /// VoidedList is written as "voided".
        /// </summary>
        [EnumMember(Value = "voided")]
        VoidedList,

        [EnumMember(Value = "references")]
        References,

        [EnumMember(Value = "answer_references")]
        AnswerReferences,

        /// <summary>
        /// LinkToRfi is written as "link_to_rfi".
        /// </summary>
        [EnumMember(Value = "link_to_rfi")]
        LinkToRfi,

        [EnumMember(Value = "watchers")]
        Watchers
    }
}
