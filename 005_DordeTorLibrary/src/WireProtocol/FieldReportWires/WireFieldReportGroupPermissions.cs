/*
 * Wire shape pairing a uid and a role_uid with an array of permission strings. All three members
 * are nullable, so absent keys stay null.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    [DataContract]
    public class WireFieldReportGroupPermissions : JsonObjectBase
    {
        [DataMember(Name = "permissions")]
        public string[]? Permissions { get; set; }

        [DataMember(Name = "uid")]
        public string? Uid { get; set; }

        [DataMember(Name = "role_uid")]
        public string? RoleUid { get; set; }
    }
}
