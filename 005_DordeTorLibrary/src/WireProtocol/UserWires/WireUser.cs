/*
 * Carries one user's email, name, status, contact fields, role uids and optional image urls, and
 * hands itself to the visitor through VisitUser.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using JetBrains.Annotations;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Localization;

namespace DordeTor.Library.WireProtocol.UserWires
{
    /// <summary>
    /// The JSON received from various endpoint calls asking for users and roles. Don't use this in the
    /// model - just convert it to dbo's using the visitor.
    /// </summary>
    [DataContract]
    public class WireUser : WireObject
    {
        [DataMember(Name = "email")]
        public string Email { get; set; }

        /// <summary>
        /// Overridden only to bind the inherited Id to the user_id key. Reads and writes go
        /// straight through to the base property.
        /// </summary>
        [DataMember(Name = "user_id")]
        public override string Id
        {
            get => base.Id;
            set => base.Id = value;
        }

        [DataMember(Name = "status")]
        public WireUserStatus Status { get; set; }

        [DataMember(Name = "first_name")]
        public string FirstName { get; set; }

        [DataMember(Name = "last_name")]
        public string LastName { get; set; }

        [DataMember(Name = "role_uid")]
        public string RoleUid { get; set; }

        /// <summary>
        /// A list of role uids, kept apart from the single RoleUid above.
        /// </summary>
        [DataMember(Name = "allowed_roles")]
        public List<string> AllowedRoleUids { get; set; }

        [DataMember(Name = "company")]
        [CanBeNull]
        public string Company { get; set; }

        [DataMember(Name = "phone")]
        public string Phone { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        /// <summary>
        /// May be null, so callers must check it before reading any image field.
        /// </summary>
        [DataMember(Name = "urls")]
        [CanBeNull]
        public WireUserUrls Urls { get; set; }
        

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUser(this);
        }
    }
}
