/*
 * Reports a task moving from one status to another as a localized action-center line.
 */
using System.Runtime.Serialization;
using DordeTor.Library.Events;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.EventData
{
    using Resources = DordeTor.Localization.Resources;
    [DataContract]
    public class TaskStatusChangedEventData : TaskEventData
    {
        [DataMember(Name="new_status")]
        public string NewStatus { get; set; }
        [DataMember(Name="old_status")]
        public string OldStatus { get; set; }
        
        /// <summary>
        /// Arguments are the actor, the bold "Title (#N)", the old status and the new status, with
        /// only the new status bolded. Each string goes through XmlEncode before Bold adds markup.
        /// </summary>
        public override string ActionCenterText => string.Format(Resources.IssueStatusChangedActionText,
            ActorDisplayName.XmlEncode(),
            $"{TaskTitle.XmlEncode()} (#{TaskNumber})".Bold(),
            OldStatus.XmlEncode(),
            NewStatus.XmlEncode().Bold());

        public override ActionCenterUpdateType ActionCenterUpdateType => ActionCenterUpdateType.TaskStatus;
    }
}
