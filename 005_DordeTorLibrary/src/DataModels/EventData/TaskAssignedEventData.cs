/*
 * Describes a task assignment event and turns it into action center text. The text getter picks
 * one of four localized templates. AssigneeType decides between the user template and the other
 * template, and whether DueDate still holds default(DateTime) decides whether a date is shown. The
 * actor name, assignee name and task title are XmlEncoded before formatting.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Library.Events;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.EventData
{
    [DataContract]
    [EventDataVersion("1.2")]
    public class TaskAssignedEventData : TaskEventData
    {
        [DataMember(Name = "issue_status")]
        public string TaskStatus { get; set; } = null!;

        [DataMember(Name = "assignee_name")]
        public string AssigneeName { get; set; } = null!;

        [DataMember(Name = "assignee_type")]
        public EntityIdentifierType AssigneeType { get; set; }

        [DataMember(Name = "assignee_uid")]
        public string AssigneeUid { get; set; } = null!;

        [DataMember(Name = "due_date")]
        public DateTime DueDate { get; set; }

        /// <summary>
        /// All four templates share this text, e.g. title "Fix rail" with number 42 gives "Fix rail
        /// (#42)" passed through Bold.
        /// </summary>
        private string FormattedTaskText =>
            $"{TaskTitle.XmlEncode()} (#{TaskNumber})".Bold();

        /// <summary>
        /// Any AssigneeType other than User, such as a group, uses the group template, which takes
        /// the bolded assignee name as an extra argument.
        /// </summary>
        private string ActionCenterTextNoDueDate =>
            AssigneeType == EntityIdentifierType.User
                ? string.Format(
                    Localization.Resources.IssueAssignedToYouActionCenterText,
                    ActorDisplayName.XmlEncode(),
                    FormattedTaskText)
                : string.Format(
                    Localization.Resources.IssueAssignedToGroupActionCenterText,
                    ActorDisplayName.XmlEncode(),
                    AssigneeName.XmlEncode().Bold(),
                    FormattedTaskText);

        private string ActionCenterTextWithDueDate =>
            AssigneeType == EntityIdentifierType.User
                ? string.Format(
                    Localization.Resources.IssueAssignedToYouDueActionCenterText,
                    ActorDisplayName.XmlEncode(),
                    FormattedTaskText,
                    DueDate.ToSimpleDateAndTimeFormat())
                : string.Format(
                    Localization.Resources.IssueAssignedToGroupDueActionCenterText,
                    ActorDisplayName.XmlEncode(),
                    AssigneeName.XmlEncode().Bold(),
                    FormattedTaskText,
                    DueDate.ToSimpleDateAndTimeFormat());

        /// <summary>
        /// A DueDate left at default(DateTime), as when "due_date" is missing from the payload,
        /// selects the templates without a date; otherwise the date goes in through
        /// ToSimpleDateAndTimeFormat.
        /// </summary>
        public override string ActionCenterText =>
            DueDate == default(DateTime) ? ActionCenterTextNoDueDate : ActionCenterTextWithDueDate;

        public override ActionCenterUpdateType ActionCenterUpdateType => ActionCenterUpdateType.TaskAssigned;
    }
}
