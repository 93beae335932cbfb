/*
 * Request body that names, by uid under user_id, a user to remove from a project.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireRemoveUserFromProject
    {
        [DataMember(Name = "user_id")]
        public string UserUid { get; set; }
    }
}
