/*
 * One history entry for a workflow RFI: which RFI, what kind of event, who caused it and when,
 * with a raw JObject payload left uninterpreted here; Accept routes to
 * VisitWorkflowRfiHistoryEvent.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireWorkflowRfiHistoryEvent : WireObject
    {
        /// <summary>
        /// Non-nullable and parsed with Newtonsoft's IsoDateTimeConverter rather than the
        /// Iso8601DateTimeConverter used for the RFI's own timestamps.
        /// </summary>
        [DataMember(Name = "created_at")]
        [JsonConverter(typeof(IsoDateTimeConverter))]
        public DateTime CreatedAt { get; set; }

        [DataMember(Name = "created_by")]
        public WirePointer CreatedBy { get; set; }

        [DataMember(Name = "event_data")]
        public JObject EventData { get; set; }

        [DataMember(Name = "event_type")]
        public string EventType { get; set; }

        [DataMember(Name = "rfi_uid")]
        public string RfiUid { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWorkflowRfiHistoryEvent(this);
        }
    }
}
