/*
 * Workflow RFI history event kinds with their snake_case wire strings, grouped as creation, edits,
 * answers, voiding and distribution, role transitions and sheet links. Member names often differ
 * from the strings, so match on the EnumMember value when adding a kind.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum WorkflowRfiHistoryEventType
    {
        /// <summary>
        /// Unknown is 0, the default, and has no wire string.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The four creation codes differ by creator and starting state; the plain
        /// "rfi_created_draft" maps to CreatedBySubmitter.
        /// </summary>
        [EnumMember(Value = "rfi_created_draft")]
        CreatedBySubmitter,

        [EnumMember(Value = "rfi_created_draft_with_manager_by_submitter")]
        CreatedBySubmitterWithManager,

        [EnumMember(Value = "rfi_created_draft_with_manager_by_manager")]
        CreatedByManager,

        [EnumMember(Value = "rfi_created_sent_to_reviewer")]
        CreatedSentToReviewer,

        [EnumMember(Value = "rfi_metadata_updated")]
        InformationUpdated,

        [EnumMember(Value = "rfi_question_updated")]
        QuestionUpdated,

        [EnumMember(Value = "rfi_answer_created")]
        AnswerCreated,

        [EnumMember(Value = "rfi_answer_updated")]
        AnswerUpdated,

        [EnumMember(Value = "rfi_answer_deleted")]
        AnswerDeleted,

        [EnumMember(Value = "rfi_voided")]
        Voided,

        [EnumMember(Value = "rfi_distributed")]
        Distributed,

        [EnumMember(Value = "rfi_transition_submitter_to_manager")]
        TransitionSubmitterToManager,

        [EnumMember(Value = "rfi_transition_manager_to_reviewer")]
        TransitionManagerToReviewer,

        [EnumMember(Value = "rfi_transition_reviewer_to_manager")]
        TransitionReviewerToManager,

        [EnumMember(Value = "rfi_transition_manager_to_submitter_answered")]
        TransitionManagerToSubmitterAnswered,

        [EnumMember(Value = "rfi_transition_manager_to_submitter_returned")]
        TransitionManagerToSubmitterReturned,

        /// <summary>
        /// The link_to_rfi codes map to SheetLinkAdded and SheetLinkRemoved, although the wire
        /// strings do not mention sheets.
        /// </summary>
        [EnumMember(Value = "link_to_rfi_created")]
        SheetLinkAdded,

        [EnumMember(Value = "link_to_rfi_deleted")]
        SheetLinkRemoved
    }
}
