/*
 * Holds one failure reason, AlreadyInvited, whose serialized string is invited.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Analytics
{
    public enum EmailInviteFailureReason
    {
        [EnumMember(Value = "invited")]
        AlreadyInvited
    }
}
