/*
 * RFI workflow states, each sent as its EnumMember string. Values follow declaration order from 0,
 * so DraftAnswered is 6, after Distributed at 5. Reordering the members changes their integer
 * values.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum RfiWorkflowState
    {
        [EnumMember(Value = "draft")]
        Draft,

        [EnumMember(Value = "draft_returned")]
        DraftReturned,

        [EnumMember(Value = "draft_with_manager")]
        DraftWithManager,

        [EnumMember(Value = "sent_to_reviewer")]
        SentToReviewer,

        [EnumMember(Value = "answered")]
        Answered,

        [EnumMember(Value = "distributed")]
        Distributed,

        [EnumMember(Value = "draft_answered")]
        DraftAnswered,

        [EnumMember(Value = "voided")]
        Voided
    }
}
