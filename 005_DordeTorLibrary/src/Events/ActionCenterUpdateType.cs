/*
 * Maps each kind of action-center update to the lowercase string it is sent and read as through
 * its EnumMember value. The string, not the member name, is what crosses the wire, so renaming a
 * member keeps its serialized form while editing a Value changes it.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum ActionCenterUpdateType
    {
        /// <summary>
        /// Unknown is first, so it is 0 and the default value, and it has no EnumMember string of
        /// its own.
        /// </summary>
        Unknown,

        [EnumMember(Value = "upload_group_published")]
        UploadGroupPublished,

        /// <summary>
        /// Task members keep "issue" in their wire strings, so TaskAssigned travels as
        /// "issue_assigned".
        /// </summary>
        [EnumMember(Value = "issue_assigned")]
        TaskAssigned,

        [EnumMember(Value = "issue_followed")]
        TaskFollowed,

        [EnumMember(Value = "issue_status")]
        TaskStatus,

        [EnumMember(Value = "added_stamp_to_task")]
        TaskAddedStamp,

        [EnumMember(Value = "removed_stamp_from_task")]
        TaskRemovedStamp,

        [EnumMember(Value = "mentioned")]
        Mentioned,

        [EnumMember(Value = "attachment_published")]
        AtachmentPublished,

        [EnumMember(Value = "issue_comment_created")]
        TaskCommentCreated,

        [EnumMember(Value = "added_to_project_group")]
        AddedToGroup,

        [EnumMember(Value = "removed_from_project_group")]
        RemovedFromGroup
    }
}
