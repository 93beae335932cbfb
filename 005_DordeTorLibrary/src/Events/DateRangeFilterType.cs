/*
 * Lists the preset date-range filters and their wire strings. The due_ forms cover windows ahead
 * of a due date, the plain forms cover windows around today, and the past_ forms cover windows
 * behind it.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum DateRangeFilterType 
    {
        /// <summary>
        /// Empty is 0, so a default DateRangeFilterType means no range is set.
        /// </summary>
        [EnumMember(Value = "empty")]
        Empty,

        [EnumMember(Value = "overdue")]
        Overdue,

        [EnumMember(Value = "due_today")]
        DueToday,

        [EnumMember(Value = "due_next_7_days")]
        DueInNext7Days,

        [EnumMember(Value = "due_next_14_days")]
        DueInNext14Days,

        [EnumMember(Value = "due_next_30_days")]
        DueInNext30Days,

        [EnumMember(Value = "today")]
        Today,

        [EnumMember(Value = "next_7_days")]
        Next7Days,

        [EnumMember(Value = "next_14_days")]
        Next14Days,

        [EnumMember(Value = "next_30_days")]
        Next30Days,

        [EnumMember(Value = "past_7_days")]
        Past7Days,

        [EnumMember(Value = "part_14_days")]
        Past14Days,

        [EnumMember(Value = "past_30_days")]
        Past30Days,

        [EnumMember(Value = "custom")]
        Custom
    }
}
