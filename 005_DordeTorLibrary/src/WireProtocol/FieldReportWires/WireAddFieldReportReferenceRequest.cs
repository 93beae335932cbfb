/*
 * Request body with a single field, user_created_at, whose nullable DateTime goes through
 * UnixMillisecondsConverter, so it travels as a number rather than a date string.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    [DataContract]
    public class WireAddFieldReportReferenceRequest
    {
        [DataMember(Name = "user_created_at")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime? UserCreatedAt { get; set; }
    }
}
