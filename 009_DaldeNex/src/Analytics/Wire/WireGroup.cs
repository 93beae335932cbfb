/*
 * Analytics group call with the group id and its traits map, serialized as groupId and traits.
 */
using System.Runtime.Serialization;

namespace DaldeNex.Analytics.Wire
{
    [DataContract]
    public class WireGroup : WireBaseAction
    {
        [DataMember(Name = "groupId")]
        public string GroupId { get; set; }

        [DataMember(Name = "traits")]
        public WireDictionary Traits { get; set; }
    }
}
