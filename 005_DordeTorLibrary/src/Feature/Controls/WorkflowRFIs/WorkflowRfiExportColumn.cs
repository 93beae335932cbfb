/*
 * Names the columns a workflow RFI export can include, each written as the string in its
 * EnumMember value.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
    /// <summary>
    /// Member order sets the numeric values, with Number as 0. The serialized form is the
    /// EnumMember string, so renaming a member does not change what is written, but editing a Value
    /// does.
    /// </summary>
    public enum WorkflowRfiExportColumn
    {
        [EnumMember(Value = "number")]
        Number,

        [EnumMember(Value = "title")]
        Title,

        [EnumMember(Value = "status")]
        Status,

        [EnumMember(Value = "ball_in_court")]
        BallInCourt,

        [EnumMember(Value = "submitter")]
        Submitter,

        /// <summary>
        /// Manager and Reviewer have singular names but are written as the plural "managers" and
        /// "reviewers".
        /// </summary>
        [EnumMember(Value = "managers")]
        Manager,

        [EnumMember(Value = "reviewers")]
        Reviewer,

        [EnumMember(Value = "watchers")]
        Watchers,

        /// <summary>
        /// The question drafted and reviewed members come in by/date pairs, and each is a separate
        /// column.
        /// </summary>
        [EnumMember(Value = "question_drafted_by")]
        QuestionDraftedBy,

        [EnumMember(Value = "question_drafted_date")]
        QuestionDraftedDate,

        [EnumMember(Value = "question_reviewed_by")]
        QuestionReviewedBy,

        [EnumMember(Value = "question_reviewed_date")]
        QuestionReviewedDate,

        [EnumMember(Value = "due_date")]
        DueDate,

        [EnumMember(Value = "answer_due_date")]
        AnsweredDate,

        [EnumMember(Value = "answered_by")]
        AnsweredBy,

        [EnumMember(Value = "distributed_date")]
        DistributedDate,

        [EnumMember(Value = "distributed_by")]
        DistributedBy,

        [EnumMember(Value = "last_activity")]
        LastActivity,

        [EnumMember(Value = "sheet_locations")]
        SheetLocations,

        [EnumMember(Value = "question_content")]
        QuestionContent,

        [EnumMember(Value = "answer_content")]
        AnswerContent
    }
}
