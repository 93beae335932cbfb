/*
 * Declares two enums for a task log page: the columns a task export can carry, each tied to the
 * string it is serialized as, and the tabs the page shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.Serialization;
using DynamicData;
using DynamicData.Binding;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    /// <summary>
    /// Each member's EnumMember value is the text written for it, and it often differs from the
    /// member name: Id is written as "num", ClosedDate as "closed_at" and CreatedDate as "created".
    /// </summary>
    public enum TaskExportColumn
    {
        [EnumMember(Value = "sheet")]
        Sheet,

        [EnumMember(Value = "title")]
        Title,

        [EnumMember(Value = "num")]
        Id,

        [EnumMember(Value = "status")]
        Status,

        [EnumMember(Value = "stamp")]
        Stamp,

        [EnumMember(Value = "type")]
        Type,

        [EnumMember(Value = "assignees")]
        Assignees,

        [EnumMember(Value = "watchers")]
        Watchers,

        [EnumMember(Value = "start_date")]
        StartDate,

        [EnumMember(Value = "due_date")]
        DueDate,

        [EnumMember(Value = "list")]
        List,

        [EnumMember(Value = "location")]
        Location,

        [EnumMember(Value = "cost_impact")]
        CostImpact,

        [EnumMember(Value = "schedule_impact")]
        ScheduleImpact,

        [EnumMember(Value = "last_updated")]
        LastUpdated,

        [EnumMember(Value = "closed_at")]
        ClosedDate,

        [EnumMember(Value = "created")]
        CreatedDate,

        [EnumMember(Value = "description")]
        Description,

        [EnumMember(Value = "root_cause")]
        RootCause,
    }

    /// <summary>
    /// No member sets a value, so Overview is 0 and is also the default value of the type.
    /// </summary>
    public enum TaskLogTab
    {
        Overview,
        Tasks,
        RootCause,
    }
}
