using System;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels.EventData;
using DordeTor.Library.Events;
using DordeTor.Library.Navigation;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.Mentions
{
    [DataContract]
    public class MentionEventData : UserEventData
    {
        /// <summary>
        /// The ID for the mention
        /// </summary>
        [DataMember(Name = "mention_id")]
        public int MentionId { get; set; }

        /// <summary>
        /// The message with the json mention the server sends us, we parse this into the display version in the
        /// frontend.
        /// </summary>
        [DataMember(Name = "mention_rich_text")]
        public string RichText { get; set; } = null!;

        /// <summary>
        /// The message with the names (ex @[123|Name]) the server sends us, we parse this into the display version
        /// in the frontend.
        /// </summary>
        [DataMember(Name = "mention_text")]
        public string Text { get; set; } = null!;

        /// <summary>
        /// The ID of where the mention happened
        /// </summary>
        [DataMember(Name = "mentioned_from_id")]
        public string? MentionedFromId { get; set; }

        /// <summary>
        /// The type of where the mention happened, used for copy in action center/wayfinding
        /// </summary>
        [DataMember(Name = "mentioned_from_type")]
        public string? MentionedFromType { get; set; }

        /// <summary>
        /// Links to the comment thread of the source item. A null MentionedFromId is passed through
        /// as a path segment.
        /// </summary>
        public override Uri ActionCenterNavigateUrl =>
            NavigationPath.CreateNavigationUri(ProjectUid, new string?[] { "comments", MentionedFromId });

        /// <summary>
        /// Every inserted value is XML-encoded before markup is added, so user text cannot inject
        /// formatting tags.
        /// </summary>
        public override string ActionCenterText =>
            string.Format(Localization.Resources.MentionActionCenterText,
                ActorDisplayName.XmlEncode(),
                MentionedFromType.XmlEncode().Bold(),
                Text.XmlEncode());

        public override ActionCenterUpdateType ActionCenterUpdateType => ActionCenterUpdateType.Mentioned;
    }
}
