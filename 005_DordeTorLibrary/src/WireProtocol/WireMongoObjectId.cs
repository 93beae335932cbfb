/*
 * Maps a JSON object of the form {"$oid": ...} onto its Id string.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireMongoObjectId : JsonObjectBase
    {
        [DataMember(Name = "$oid")]
        public string Id { get; set; }
    }
}
