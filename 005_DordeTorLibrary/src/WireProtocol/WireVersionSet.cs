/*
 * Describes one version set with its name, publish ordering and four timestamps, and Accept routes
 * it to VisitVersionSet. Each date goes through Iso8601DateTimeConverter; whether that attribute
 * is placed before or after DataMember has no effect.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireVersionSet : WireObject
    {
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name="publish_date")]
        public DateTime PublishDate { get; set; }

        /// <summary>
        /// Only VersionDate is nullable; the other three dates stay at DateTime.MinValue when their
        /// key is missing, because the converter is never called for an absent key.
        /// </summary>
        [DataMember(Name="version_date")]
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime? VersionDate { get; set; }

        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name="updated_at")]
        public DateTime UpdatedDate { get; set; }

        [DataMember(Name="name")]
        public string Name { get; set; }

        [DataMember(Name="publish_order")]
        public float PublishOrder { get; set; }

        [DataMember(Name="created_at")]
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime CreatedDate { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitVersionSet(this);
        }
    }
}
