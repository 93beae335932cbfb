/*
 * Flattens every kind of project history event into one wide row of the ProjectHistoryEvents
 * table. Type is a plain string, and the columns for sheets, tasks, field reports, groups and
 * collaborators sit side by side. Nothing in the class ties a Type value to the columns it uses.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// An entity corresponding to a ProjectHistoryEvent
    /// </summary>
    [Table("ProjectHistoryEvents")]
    public class DbProjectHistoryEvent : DbProjectObject
    {
        public string Type { get; set; }
        /// <summary>
        /// Plural columns such as UserEmails, SheetUids and TaskUids are single strings, so a list
        /// has to be packed into one value when saved and split again when read.
        /// </summary>
        public string UserEmails { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UserCreatedAt { get; set; }
        public string CreatedByEmail { get; set; }
        /// <summary>
        /// UpdatedAt is nullable, unlike CreatedAt and UserCreatedAt, which hold DateTime.MinValue
        /// when never set.
        /// </summary>
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedByEmail { get; set; }
        public string SheetUids { get; set; }
        public string UploadGroupUid { get; set; }
        public string AnnotationUid { get; set; }
        public string Visibility { get; set; }
        public string DocumentUid { get; set; }
        public string TaskUid { get; set; }
        public string TaskUids { get; set; }
        public string TaskListUid { get; set; }
        public string NewTaskStatus { get; set; }
        public string OldTaskStatus { get; set; }
        public string TaskAddedAssigneeEmails { get; set; }
        public string TaskRemovedAssigneeEmails { get; set; }
        public string TaskAddedFollowerEmails { get; set; }
        public string TaskRemovedFollowerEmails { get; set; }
        public string FieldReportContainerUid { get; set; }
        public string FieldReportTypeUid { get; set; }
        public string FieldReportUid { get; set; }
        public string FieldReportUserUid { get; set; }
        public string FieldReportPermissions { get; set; }
        public string GroupUid { get; set; }
        public string GroupName { get; set; }
        public string OldGroupName { get; set; }
        public string UserEmailsAddedToGroup { get; set; }
        public string UserEmailsRemovedFromGroup { get; set; }
        public string CollaboratorEmail { get; set; }
        /// <summary>
        /// IsAdmin is a nullable bool, which leaves three states: true, false, or not given.
        /// </summary>
        public bool? IsAdmin { get; set; }
    }
}
