/*
 * Analytics screen call with the screen name and a properties map, serialized as name and
 * properties.
 */
using System.Runtime.Serialization;

namespace DaldeNex.Analytics.Wire
{
    [DataContract]
    public class WireScreen : WireBaseAction
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "properties")]
        public WireDictionary Properties { get; set; }
    }
}
