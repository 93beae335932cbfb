/*
 * User event kinds, each pairing a snake_case wire string with an event-data type through
 * TypeAssociation, so one member identifies both its wire form and its data class. Wire strings
 * say "issue" where member names say Task, and "project_group" where names say Group.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.EventData;
using DordeTor.Library.DataModels.Mentions;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum UserEventType
    {
        /// <summary>
        /// Unknown is 0 and the default, and it is the only member with neither an EnumMember
        /// string nor an associated data type.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Attribute order varies between members but has no effect, because each member other than
        /// Unknown carries exactly one of each attribute.
        /// </summary>
        [TypeAssociation(typeof(TaskStatusChangedEventData))]
        [EnumMember(Value = "issue_status_changed")]
        TaskStatusChanged,

        [EnumMember(Value = "issue_assigned")]
        [TypeAssociation(typeof(TaskAssignedEventData))]
        TaskAssigned,

        [TypeAssociation(typeof(TaskFollowedEventData))]
        [EnumMember(Value = "issue_followed")]
        TaskFollowed,

        [EnumMember(Value = "added_stamp_to_task")]
        [TypeAssociation(typeof(TaskStampAddedEventData))]
        TaskAddedStamp,

        [TypeAssociation(typeof(TaskStampRemovedEventData))]
        [EnumMember(Value = "removed_stamp_from_task")]
        TaskRemovedStamp,

        [EnumMember(Value = "mention_created")]
        [TypeAssociation(typeof(MentionEventData))]
        MentionCreated,

        [EnumMember(Value = "upload_group_published")]
        [TypeAssociation(typeof(UploadGroupPublishedEventData))]
        UploadGroupPublished,

        [EnumMember(Value = "issue_comment_created")]
        [TypeAssociation(typeof(TaskCommentCreatedEventData))]
        TaskCommentCreated,

        [TypeAssociation(typeof(AddedToGroupEventData))]
        [EnumMember(Value = "added_to_project_group")]
        AddedToGroup,

        [TypeAssociation(typeof(RemovedFromGroupEventData))]
        [EnumMember(Value = "removed_from_project_group")]
        RemovedFromGroup
    }
}
