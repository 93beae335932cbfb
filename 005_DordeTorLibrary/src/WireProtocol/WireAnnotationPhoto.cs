/*
 * Wire form of a link between a photo and an annotation; each end is a nullable uid that may
 * arrive as a bare value or an object.
 */
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.Converters;
using System;

namespace DordeTor.Library.WireProtocol
{
    [JsonObject]
    public class WireAnnotationPhoto : WireBaseObject
    {
        [JsonProperty("photo")]
        [JsonConverter(typeof(ValueOrObjectConverter<Guid?>))]
        public Guid? PhotoUid { get; set; }

        [JsonProperty("annotation")]
        [JsonConverter(typeof(ValueOrObjectConverter<Guid?>))]
        public Guid? AnnotationUid { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
