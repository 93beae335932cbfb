/*
 * One answer on a workflow RFI: the RFI it belongs to, the answer text, its references, and who
 * created or last updated it and when. All three timestamps are nullable and go through
 * Iso8601DateTimeConverter; Accept routes to VisitWorkflowRfiAnswer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library.WireProtocol.JsonConverters;
using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireWorkflowRfiAnswer : WireObject
    {
        /// <summary>
        /// Read from "rfi_uid" despite the Id suffix in its name.
        /// </summary>
        [DataMember(Name = "rfi_uid")]
        public string RfiId { get; set; }

        [DataMember(Name = "text")]
        public string Text { get; set; }

        [DataMember(Name = "created_at")]
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Name = "created_by")]
        public WirePointer CreatedBy { get; set; }

        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name = "updated_at")]
        public DateTime? UpdatedDate { get; set; }

        [DataMember(Name = "updated_by")]
        public WirePointer UpdatedBy { get; set; }

        /// <summary>
        /// Kept apart from CreatedDate: the two come from separate keys, and neither is derived
        /// from the other.
        /// </summary>
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name = "user_created_at")]
        public DateTime? UserCreatedDate { get; set; }

        [DataMember(Name = "references")]
        public List<WireWorkflowRfiAnswerReference> References { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWorkflowRfiAnswer(this);
        }
    }
}
