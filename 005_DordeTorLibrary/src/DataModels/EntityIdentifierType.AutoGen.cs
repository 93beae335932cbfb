/*
 * Kinds of entity an identifier names; Unknown is 0 without EnumMember, and InvitedUser serializes
 * as invited_user.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels
{
    public enum EntityIdentifierType
    {
        Unknown,
        [EnumMember(Value = "user")]
        User,
        [EnumMember(Value = "group")]
        Group,
        [EnumMember(Value = "invited_user")]
        InvitedUser,
        [EnumMember(Value = "role")]
        Role,
        [EnumMember(Value = "company")]
        Company
    }
}
