using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.UserWires
{
    /// <summary>
    /// The JSON received from various endpoint calls asking for users and roles. Don't use this in the
    /// model - just convert it to dbo's using the visitor.
    /// </summary>
    [DataContract]
    public class WireUserResult : WireBaseObject
    {
        [DataMember(Name = "default_role")]
        public string DefaultRole { get; set; }

        [DataMember(Name = "roles")]
        public List<WireRole> Roles { get; set; }

        [DataMember(Name = "users")]
        public List<WireUser> Users { get; set; }

        /// <summary>
        /// Both lists start empty so callers can enumerate them even when the response leaves
        /// "roles" or "users" out.
        /// </summary>
        public WireUserResult()
        {
            this.Roles = new List<WireRole>();
            this.Users = new List<WireUser>();
        }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUserResult(this);
        }
    }
}
