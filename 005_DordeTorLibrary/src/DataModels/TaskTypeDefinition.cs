/*
 * Describes one task type of a project: an id string, a fallback label and a sort order, all fixed
 * in the constructor. The id also serves as Uid and is looked up by name among the TaskType
 * members. When it names a member, Label is that member's localized resource text. Otherwise Type
 * is null and Label equals the fallback label. The attributes pair each of the three stored values
 * with a database name and a wire name.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbTaskTypeDefinition))]
    public class TaskTypeDefinition : ProjectObject
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly string _fallbackLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly string _label;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly int _sortOrder;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TaskType? _type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly string _typeId;

        public TaskTypeDefinition(Project project, string typeId, string fallbackLabel, int sortOrder) : base(project)
        {
            Uid = typeId;
            _typeId = typeId;
            // A null result leaves Type null, and GetLabel then returns the fallback label.
            _type = (TaskType?) EnumMemberCache.GetEnumMemberByName(typeof(TaskType), typeId, null);
            _fallbackLabel = fallbackLabel;
            _sortOrder = sortOrder;
            // Computed once and stored, so reading Label later never consults the resources again.
            _label = GetLabel(Type, fallbackLabel);
        }

        [PropertyId("ec6a157d-7c01-40b9-85af-f64662e7356c")]
        [DbProperty("Name")]
        [WireProperty("Value")]
        public string TypeId => _typeId;

        [PropertyId("dda6383d-5474-4224-a10c-a8a16ec17935")]
        [DbProperty("FallbackLabel")]
        [WireProperty("Label")]
        public string FallbackLabel => _fallbackLabel;

        [PropertyId("e698f3a6-5536-4a57-8078-c676bcfc7d92")]
        [DbProperty("SortOrder")]
        [WireProperty("SortOrder")]
        public int SortOrder => _sortOrder;

        public TaskType? Type => _type;

        public string Label => _label;

        /// <summary>
        /// Issue yields the localized issue text, and null yields fallbackLabel unchanged. A
        /// TaskType value with no case here throws SwitchCaseNotHandledException, so each new
        /// member needs its own case.
        /// </summary>
        public static string GetLabel(TaskType? type, string fallbackLabel)
        {
            if (type == null)
            {
                return fallbackLabel;
            }

            switch (type)
            {
                case TaskType.PlannedWork:
                    return DordeTor.Localization.Resources.TaskTypePlannedWork;
                case TaskType.Issue:
                    return DordeTor.Localization.Resources.TaskTypeIssue;
                case TaskType.Other:
                    return DordeTor.Localization.Resources.TaskTypeOther;
                default:
                    throw new SwitchCaseNotHandledException(type);
            }
        }
    }
}
