/*
 * Names the task fields, each mapped by EnumMember to a snake_case string; several strings differ
 * from the member names, so code that matches serialized values must use the string.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.Analytics
{
    public enum TaskField
    {
        [EnumMember(Value = "id")]
        Id,

        /// <summary>
        /// AssignedTo serializes as assignee.
        /// </summary>
        [EnumMember(Value = "assignee")]
        AssignedTo,

        [EnumMember(Value = "watching")]
        Watching,

        /// <summary>
        /// Text serializes as stamp_code, which bears no relation to its member name; keep the
        /// string when renaming the member.
        /// </summary>
        [EnumMember(Value = "stamp_code")]
        Text,

        [EnumMember(Value = "title")]
        Title,

        [EnumMember(Value = "description")]
        Description,

        [EnumMember(Value = "room")]
        Room,

        [EnumMember(Value = "status")]
        Status,

        [EnumMember(Value = "color")]
        Color,

        [EnumMember(Value = "start_date")]
        StartDate,

        [EnumMember(Value = "due_date")]
        DueDate,

        [EnumMember(Value = "closed_date")]
        ClosedDate,

        [EnumMember(Value = "cost_impact")]
        CostImpact,

        [EnumMember(Value = "cost_amount")]
        CostAmount,

        [EnumMember(Value = "schedule_impact")]
        ScheduleImpact,

        [EnumMember(Value = "schedule_amount")]
        ScheduleAmount,

        /// <summary>
        /// TaskList serializes as just list.
        /// </summary>
        [EnumMember(Value = "list")]
        TaskList,

        [EnumMember(Value = "category")]
        Category,

        [EnumMember(Value = "type")]
        Type,

        [EnumMember(Value = "root_cause")]
        RootCause,

        [EnumMember(Value = "created_by")]
        CreatedBy,

        /// <summary>
        /// CreatedDate becomes date_created, with the word order reversed, unlike StartDate and
        /// DueDate.
        /// </summary>
        [EnumMember(Value = "date_created")]
        CreatedDate,

        [EnumMember(Value = "sheet")]
        Sheet
    }
}
