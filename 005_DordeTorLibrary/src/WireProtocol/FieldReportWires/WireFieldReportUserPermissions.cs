using DordeTor.Library.DataModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    /// <summary>
    /// Wire format for field report user permissions
    /// </summary>
    [DataContract]
    public class WireFieldReportUserPermissions : JsonObjectBase
    {
        /// <summary>
        /// The permissions
        /// </summary>
        [DataMember(Name = "permissions")]
        public string[] Permissions { get; set; }

        /// <summary>
        /// The user
        /// </summary>
        [DataMember(Name = "user_id")]
        public string UserId { get; set; }
    }
}
