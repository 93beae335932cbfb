/*
 * Formats a follow event on a task in one of two localized wordings, chosen by what kind of entity
 * became the follower.
 */
using System.Runtime.Serialization;
using DordeTor.Library.Events;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.EventData
{
    using Resources = DordeTor.Localization.Resources;
    [DataContract]
    public class TaskFollowedEventData : TaskEventData
    {
        [DataMember(Name="issue_status")]
        public string TaskStatus { get; set; }
        [DataMember(Name="follower_name")]
        public string FollowerName { get; set; }
        [DataMember(Name="follower_type")]
        public EntityIdentifierType FollowerType { get; set; }
        [DataMember(Name="follower_uid")]
        public string FollowerUid { get; set; }
        
        /// <summary>
        /// When FollowerType is User, the wording takes two arguments: the actor and the bold
        /// "Title (#N)". For any other type, the group wording inserts the encoded, bold
        /// FollowerName between them, so FollowerName matters only in that branch.
        /// </summary>
        public override string ActionCenterText =>
            FollowerType == EntityIdentifierType.User
                ? string.Format(
                    Resources.IssueFollowedByYouActionCenterText,
                    ActorDisplayName.XmlEncode(),
                    $"{TaskTitle.XmlEncode()} (#{TaskNumber})".Bold())
                : string.Format(
                    Resources.IssueFollowedByGroupActionCenterText,
                    ActorDisplayName.XmlEncode(),
                    FollowerName.XmlEncode().Bold(),
                    $"{TaskTitle.XmlEncode()} (#{TaskNumber})".Bold());

        public override ActionCenterUpdateType ActionCenterUpdateType => ActionCenterUpdateType.TaskFollowed;
    }
}
