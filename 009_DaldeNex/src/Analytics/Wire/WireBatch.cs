/*
 * Wraps a list of actions in one upload payload with its own message id and send time, written as
 * messageId, sentAt and batch.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DaldeNex.Analytics.Wire
{
    [DataContract]
    public class WireBatch
    {
        [DataMember(Name = "messageId")]
        public string MessageId { get; set; }

        [DataMember(Name = "sentAt")]
        public string SentAt { get; set; }

        /* 
         * Actions are the actions to send
         */
        [DataMember(Name = "batch")]
        public List<WireBaseAction> Batch { get; set; }

    }
}
