/*
 * Identifies a person on the wire by email or id plus an EntityIdentifierType. It can be built
 * from an EntityIdentifier, from an IUser, or left empty for deserialization.
 */
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireEntityIdentifier : WireObject
    {
        [DataMember(Name = "email")]
        public string Email { get; set; }

        [DataMember(Name = "type")]
        public EntityIdentifierType Type { get; set; }

        public WireEntityIdentifier()
        {
            
        }

        public WireEntityIdentifier(EntityIdentifier identifier)
        {
            Email = identifier.Email;
            Id = identifier.Uid;
            Type = identifier.Type;
        }

        public WireEntityIdentifier(IUser user)
        {
            // An invitation fills only Email and leaves the inherited Id untouched, while any
            // other user fills only Id. For example, a UserInvitation ends with Email set and Id
            // unset. Type comes from UserType in both cases.
            switch (user)
            {
                case UserInvitation invitation:
                    Email = invitation.Email;
                    break;
                default:
                    Id = user.Uid;
                    break;
            }

            Type = user.UserType;
        }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitEntityIdentifier(this);
        }
    }
}
