/*
 * Task import error codes. Each member ties a server key, held in its EnumMember value, to a
 * localized message key, held in LocalizedDisplayName. Wire keys say "issue" where member names
 * say Task, so when adding a code the server reports, match on the EnumMember string rather than
 * on the member name.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    public enum TaskImportErrorKey
    {
        /// <summary>
        /// UnknownServerError is 0 and therefore the default. Its wire key, "uncaught_exception",
        /// bears no resemblance to the member name.
        /// </summary>
        [EnumMember(Value = "uncaught_exception")]
        [LocalizedDisplayName("TaskImportErrorUnknownServerError")]
        UnknownServerError,

        /// <summary>
        /// InvalidHeader and InvalidBlankHeader use message keys that start with TaskImportInvalid,
        /// without the Error segment that every other key here carries.
        /// </summary>
        [EnumMember(Value = "invalid_header")]
        [LocalizedDisplayName("TaskImportInvalidHeader")]
        InvalidHeader,

        [EnumMember(Value = "invalid_blank_header")]
        [LocalizedDisplayName("TaskImportInvalidBlankHeader")]
        InvalidBlankHeader,

        [EnumMember(Value = "missing_required_header")]
        [LocalizedDisplayName("TaskImportErrorMissingRequiredHeader")]
        MissingRequiredHeader,

        [EnumMember(Value = "missing_required_value")]
        [LocalizedDisplayName("TaskImportErrorMissingRequiredValue")]
        MissingRequiredValue,

        [EnumMember(Value = "error_parsing_value")]
        [LocalizedDisplayName("TaskImportErrorParsingValueError")]
        ErrorParsingValue,

        /// <summary>
        /// ErrorCreatingTask maps the wire key "error_creating_issue" to the message key
        /// TaskImportErrorCreatingValueError, so its name differs on both sides.
        /// </summary>
        [EnumMember(Value = "error_creating_issue")]
        [LocalizedDisplayName("TaskImportErrorCreatingValueError")]
        ErrorCreatingTask,

        [EnumMember(Value = "empty_file")]
        [LocalizedDisplayName("TaskImportErrorEmptyFile")]
        EmptyFile,

        [EnumMember(Value = "invalid_date_string")]
        [LocalizedDisplayName("TaskImportErrorInvalidDate")]
        InvalidDate,

        [EnumMember(Value = "invalid_status_choice")]
        [LocalizedDisplayName("TaskImportErrorInvalidStatus")]
        InvalidStatus,

        [EnumMember(Value = "invalid_issue_type_choice")]
        [LocalizedDisplayName("TaskImportErrorInvalidTaskType")]
        InvalidTaskType,

        [EnumMember(Value = "no_matching_email_or_project_group")]
        [LocalizedDisplayName("TaskImportErrorNoEmailOrGroupMatches")]
        NoEmailOrGroupMatches,

        [EnumMember(Value = "invalid_stamp_string")]
        [LocalizedDisplayName("TaskImportErrorInvalidStamp")]
        InvalidStampString,

        /// <summary>
        /// Both issue_list wire keys map to TaskList names: "issue_list_not_found" becomes
        /// NoTaskListMatches here, and "issue_list_permission_required" becomes
        /// TaskListPermissionRequired below.
        /// </summary>
        [EnumMember(Value = "issue_list_not_found")]
        [LocalizedDisplayName("TaskImportErrorNoTaskListMatches")]
        NoTaskListMatches,

        [EnumMember(Value = "invalid_numeric_value")]
        [LocalizedDisplayName("TaskImportErrorInvalidNumericalValue")]
        InvalidNumericalValue,

        [EnumMember(Value = "invalid_financial_value")]
        [LocalizedDisplayName("TaskImportErrorInvalidFinancialValue")]
        InvalidFinancialValue,

        /// <summary>
        /// The two impact codes share the wire pattern has_X_impact_false_with_value, and their
        /// member names drop the has_ prefix.
        /// </summary>
        [EnumMember(Value = "has_cost_impact_false_with_value")]
        [LocalizedDisplayName("TaskImportErrorCostImpactFalseWithValue")]
        CostImpactFalseWithValue,

        [EnumMember(Value = "has_schedule_impact_false_with_value")]
        [LocalizedDisplayName("TaskImportErrorScheduleImpactFalseWithValue")]
        ScheduleImpactFalseWithValue,

        [EnumMember(Value = "issue_list_permission_required")]
        [LocalizedDisplayName("TaskImportErrorTaskListPermissionRequired")]
        TaskListPermissionRequired,

        [EnumMember(Value = "invalid_file_type")]
        [LocalizedDisplayName("TaskImportErrorInvalidFileType")]
        InvalidFileType,

        [EnumMember(Value = "duplicate_header")]
        [LocalizedDisplayName("TaskImportErrorDuplicateHeader")]
        DuplicateHeader,

        [EnumMember(Value = "too_many_assignees")]
        [LocalizedDisplayName("TaskImportErrorTooManyAssignees")]
        TooManyAssignees,

        /// <summary>
        /// ExceedsRowLimit's message key is the only one in this enum that ends in Format.
        /// </summary>
        [EnumMember(Value = "exceeds_row_limit")]
        [LocalizedDisplayName("TaskImportErrorExceedsRowLimitFormat")]
        ExceedsRowLimit
    }
}
