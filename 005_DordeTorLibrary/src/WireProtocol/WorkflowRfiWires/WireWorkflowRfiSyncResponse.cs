/*
 * One page of RFI sync covering statuses, RFIs, answers and history events, each as its own
 * current-and-deleted section. It also carries a has_more flag and the next token, and Accept
 * routes the page to VisitWorkflowRfiSync.
 */
using JetBrains.Annotations;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.WorkflowRfiWires
{
    [DataContract]
    public class WireWorkflowRfiSyncResponse : WireBaseObject
    {
        /// <summary>
        /// Every section may be null, so readers must check each one before use.
        /// </summary>
        [DataMember(Name = "rfi_statuses")]
        [CanBeNull]
        public CurrentAndDeletedSyncResponse<WireWorkflowRfiStatus> RfiStatuses { get; set; }

        [DataMember(Name = "rfis")]
        [CanBeNull]
        public CurrentAndDeletedSyncResponse<WireWorkflowRfi> Rfis { get; set; }

        [DataMember(Name = "rfi_answers")]
        [CanBeNull]
        public CurrentAndDeletedSyncResponse<WireWorkflowRfiAnswer> Answers { get; set; }

        [DataMember(Name = "history_events")]
        [CanBeNull]
        public CurrentAndDeletedSyncResponse<WireWorkflowRfiHistoryEvent> HistoryEvents { get; set; }
        
        /// <summary>
        /// Keyed has_more here, while the task and user group sync pages use more_data.
        /// </summary>
        [DataMember(Name = "has_more")]
        public bool HasMore { get; set; }

        [DataMember(Name = "next_sync_token")]
        [CanBeNull]
        public string NextToken { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWorkflowRfiSync(this);
        }
    }
}
