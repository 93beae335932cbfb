/*
 * One user event with a sequence number, the project it belongs to, a type and a version string,
 * and a free-form JSON payload; Accept passes it to VisitUserEvent.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;

namespace DordeTor.Library.WireProtocol
{
    public class WireUserEvent : WireObject
    {
        [DataMember(Name="created_at")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Kept as a raw JObject, so nothing here checks its shape, and readers must interpret it
        /// themselves.
        /// </summary>
        [DataMember(Name="event_data")]
        public JObject EventData { get; set; }

        [DataMember(Name="project_uid")]
        public string ProjectUid { get; set; }

        [DataMember(Name="sequence")]
        public int Sequence { get; set; }

        [DataMember(Name="type")]
        public string Type { get; set; }

        [DataMember(Name="version")]
        public string Version { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUserEvent(this);
        }
    }
}
