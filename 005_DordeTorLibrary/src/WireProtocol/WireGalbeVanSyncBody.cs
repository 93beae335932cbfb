/*
 * Carries a single sync token string, serialized under the JSON key syncToken.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireGalbeVanSyncBody
    {
        [DataMember(Name = "syncToken")]
        public string CurrentToken { get; set; }
    }
}
