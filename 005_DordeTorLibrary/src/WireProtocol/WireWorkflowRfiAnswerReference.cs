/*
 * One reference attached to an RFI answer: the referenced item's UID and type string, plus who
 * created it and when, with the time read through Iso8601DateTimeConverter. It derives from
 * WireBaseObject and declares its own ReferenceId; Accept routes to
 * VisitWorkflowRfiAnswerReference.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Library.WireProtocol.JsonConverters;
using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireWorkflowRfiAnswerReference : WireBaseObject
    {
        [DataMember(Name = "reference_uid")]
        public string ReferenceId { get; set; }

        [DataMember(Name = "created_by")]
        public WirePointer CreatedBy { get; set; }

        [DataMember(Name = "reference_type")]
        public string Type { get; set; }

        [DataMember(Name = "created_at")]
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime? CreatedDate { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWorkflowRfiAnswerReference(this);
        }
    }
}
