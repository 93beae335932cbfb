/*
 * Describes one analytics action as it is written to JSON. The "type" field picks the subclass
 * when JSON is read back, and only members marked as data members are written, under their given
 * names, so the Client property stays out of the payload. Two actions are equal when their
 * MessageId values match, and the hash uses the same id.
 */
using System.Runtime.Serialization;
using JsonSubTypes;
using Newtonsoft.Json;
using DaldeNex.Network;

namespace DaldeNex.Analytics.Wire
{
    /// <summary>
    /// On reading, a "type" of "track" builds a WireTrack, "identify" a WireIdentify, and so on.
    /// </summary>
    [JsonConverter(typeof(JsonSubtypes), "type")]
    [JsonSubtypes.KnownSubType(typeof(WireIdentify), "identify")]
    [JsonSubtypes.KnownSubType(typeof(WireGroup), "group")]
    [JsonSubtypes.KnownSubType(typeof(WireAlias), "alias")]
    [JsonSubtypes.KnownSubType(typeof(WirePage), "page")]
    [JsonSubtypes.KnownSubType(typeof(WireScreen), "screen")]
    [JsonSubtypes.KnownSubType(typeof(WireTrack), "track")]
    [DataContract]
    public class WireBaseAction
    {
        [DataMember(Name="type")]
        public string Type { get; set; }
        
        [DataMember(Name="context")]
        public WireContext Context { get; set; }
        
        [DataMember(Name="integrations")]
        public WireDictionary Integrations { get; set; }
        
        [DataMember(Name="anonymousId")]
        public string AnonymousId { get; set; }
        
        [DataMember(Name="userId")]
        public string UserId { get; set; }
        
        [DataMember(Name="timestamp")]
        public string Timestamp { get; set; }

        [DataMember(Name = "messageId")]
        public string MessageId { get; set; }

        /*
         * This is data needed to send analytics, but we don't want it in the json.
         */
        internal Client Client { get; set; }

        public override string ToString()
        {
            return $"Type: {Type} - MessageId: {MessageId} - TimeStamp: {Timestamp}";
        }

        public override bool Equals(object obj)
        {
            if (obj is WireBaseAction action) return Equals(action);

            // An object that is not an action cannot be this instance, so this yields false.
            return obj == this;
        }

        private bool Equals(WireBaseAction other)
        {
            // Only the ids are compared, so two actions with null ids are equal.
            return string.Equals(MessageId, other.MessageId);
        }

        public override int GetHashCode()
        {
            return MessageId != null ? MessageId.GetHashCode() : 0;
        }
    }
}
