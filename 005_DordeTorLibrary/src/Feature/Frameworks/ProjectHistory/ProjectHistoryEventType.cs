/*
 * Lists the kinds of project history events. Each member is tied by its EnumMember value to the
 * string that names it in serialized data. Documents are written as "new_attach", collaborators as
 * "add_collab" and "rm_collab", and annotations as "new_master_annotation".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Feature.Frameworks.ProjectHistory
{
    public enum ProjectHistoryEventType
    {
        /// <summary>
        /// Unknown comes first, so it is 0 and is the default value. It has no EnumMember string.
        /// </summary>
        Unknown,

        /// <summary>
        /// NewTask is written as "new_punch", and each Task member that follows is written with
        /// "punch" in its string.
        /// </summary>
        [EnumMember(Value = "new_punch")]
        NewTask,

        [EnumMember(Value = "punch_status_change")]
        TaskStatusChange,

        [EnumMember(Value = "punch_other_update")]
        TaskOtherUpdate,

        [EnumMember(Value = "punch_assignees_added")]
        TaskAssigneesAdded,

        [EnumMember(Value = "punch_assignees_removed")]
        TaskAssigneesRemoved,

        [EnumMember(Value = "punch_followers_added")]
        TaskFollowersAdded,

        [EnumMember(Value = "punch_followers_removed")]
        TaskFollowersRemoved,

        [EnumMember(Value = "new_master_annotation")]
        NewAnnotation,

        [EnumMember(Value = "sheets_edited")]
        SheetsEdited,

        [EnumMember(Value = "version")]
        Version,

        [EnumMember(Value = "new_attach")]
        NewDocument,

        [EnumMember(Value = "add_collab")]
        AddCollaborator,

        [EnumMember(Value = "rm_collab")]
        RemoveCollaborator,

        /// <summary>
        /// TaskListChanged is written as "issue_list_move", not with "punch" like the other task
        /// events.
        /// </summary>
        [EnumMember(Value = "issue_list_move")]
        TaskListChanged,

        [EnumMember(Value = "field_report_archival")]
        FieldReportArchived,

        [EnumMember(Value = "field_report_submission")]
        FieldReportSubmitted,

        [EnumMember(Value = "field_report_unarchival")]
        FieldReportUnArchived,

        [EnumMember(Value = "field_report_created")]
        FieldReportCreated,

        [EnumMember(Value = "field_report_pdf_changed")]
        FieldReportPdfChanged,

        [EnumMember(Value = "field_report_reference_added")]
        FieldReportReferenceAdded,

        [EnumMember(Value = "field_report_reference_removed")]
        FieldReportReferenceRemoved,

        [EnumMember(Value = "field_report_assignee_changed")]
        FieldReportAssigneeChanged,

        [EnumMember(Value = "field_report_date_changed")]
        FieldReportDateChanged,

        [EnumMember(Value = "field_report_title_changed")]
        FieldReportTitleChanged,

        [EnumMember(Value = "field_report_discarded")]
        FieldReportDiscarded,

        /// <summary>
        /// The field report type members all use "field_report_type_" strings, but their member
        /// names drop "Type". For example, FieldReportStatusToActive is written as
        /// "field_report_type_update_status_active".
        /// </summary>
        [EnumMember(Value = "field_report_type_create")]
        FieldReportTypeCreated,

        [EnumMember(Value = "field_report_type_update_status_active")]
        FieldReportStatusToActive,

        [EnumMember(Value = "field_report_type_update_status_inactive")]
        FieldReportStatusToInactive,

        [EnumMember(Value = "field_report_type_update_template")]
        FieldReportTemplateUpdated,

        [EnumMember(Value = "field_report_type_user_update")]
        FieldReportUserUpdate,

        /// <summary>
        /// The group members are all written with a "project_group_" prefix.
        /// </summary>
        [EnumMember(Value = "project_group_created")]
        GroupCreated,
        [EnumMember(Value = "project_group_deleted")]
        GroupDeleted,
        [EnumMember(Value = "project_group_renamed")]
        GroupRenamed,
        [EnumMember(Value = "project_group_users_added")]
        UsersAddedToGroup,
        [EnumMember(Value = "project_group_users_removed")]
        UsersRemovedFromGroup,

        /// <summary>
        /// The Rfi members, like Unknown, carry no EnumMember value, so no serialized string is set
        /// for them here.
        /// </summary>
        RfiCreated,
        RfiDeleted,
        RfiAssigneesChanged,
        RfiReferencesChanged,
        RfiUpdated,
        RfiStatusChanged,
    }
}
