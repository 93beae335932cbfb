/*
 * Builds the action-center entry for a new comment on a task. The deserialized comment fields and
 * the inherited task and actor fields are formatted into a localized message, and the link points
 * at the comment rather than the task.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Library.Events;
using DordeTor.Library.Navigation;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.EventData
{
    using Resources = DordeTor.Localization.Resources;
    [DataContract]
    public class TaskCommentCreatedEventData : TaskEventData
    {
        [DataMember(Name="comment_text")]
        public string CommentText { get; set; }
        [DataMember(Name="comment_uid")]
        public string CommentUid { get; set; }
        
        /// <summary>
        /// Placeholders get the actor, then the title with its number (such as "Leak (#12)") made
        /// bold, then the comment text. Bold is applied after XmlEncode, so its markup is not
        /// encoded.
        /// </summary>
        public override string ActionCenterText =>
            string.Format(
                Resources.IssueCommentedActionCenterText,
                ActorDisplayName.XmlEncode(),
                $"{TaskTitle.XmlEncode()} (#{TaskNumber})".Bold(),
                CommentText.XmlEncode());

        public override Uri ActionCenterNavigateUrl =>
            NavigationPath.CreateNavigationUri(ProjectUid, "comments", CommentUid);

        public override ActionCenterUpdateType ActionCenterUpdateType => ActionCenterUpdateType.TaskCommentCreated;
    }
}
