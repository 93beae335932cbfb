/*
 * Postal address and descriptive fields of a project, read as plain strings from snake_case keys.
 * Nothing here validates or normalises them, and a missing field stays null. Status, Type and
 * CustomId are free text stored beside the address lines. The object travels as the profile member
 * of WireProjectListItem.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireProjectProfile : JsonObjectBase
    {
        [DataMember(Name = "street_1")]
        public string Street1 { get; set; }

        [DataMember(Name = "street_2")]
        public string Street2 { get; set; }

        [DataMember(Name = "city")]
        public string City { get; set; }

        [DataMember(Name = "region")]
        public string Region { get; set; }

        [DataMember(Name = "postal_code")]
        public string PostalCode { get; set; }

        [DataMember(Name = "country")]
        public string Country { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "custom_id")]
        public string CustomId { get; set; }
    }
}
