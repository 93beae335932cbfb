using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// What an entitlement applies to, e.g. type "organization" with the organization id.
    /// </summary>
    [DataContract]
    public class WireEntitlementScope
    {
        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "id")]
        public string Id { get; set; }
    }
}
