/*
 * The kinds of team edit, and where an invite started. TeamInviteSource.Task is sent as "Issue",
 * in PascalCase, unlike the snake_case strings of TeamEditType.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum TeamEditType
    {
        [EnumMember(Value = "permissions")]
        Permissions,

        [EnumMember(Value = "group_membership_add")]
        GroupMembershipAdd,

        [EnumMember(Value = "group_membership_remove")]
        GroupMembershipRemove,

        [EnumMember(Value = "delete_group")]
        DeleteGroup,

        [EnumMember(Value = "remove_users")]
        RemoveUsers
    }

    public enum TeamInviteSource
    {
        [EnumMember(Value = "Team")]
        Team,

        [EnumMember(Value = "Issue")]
        Task
    }
}
