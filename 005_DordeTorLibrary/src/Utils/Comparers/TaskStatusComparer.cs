/*
 * Compares boxed PunchStatus values by a sort order read from each enum member's metadata, not by
 * their numeric values.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using System;
using System.Collections;
using System.Linq;

namespace DordeTor.Library.Utils.Comparers
{
    public class TaskStatusComparer : IComparer
    {
        public static TaskStatusComparer Instance { get; } = new TaskStatusComparer();

        /// <summary>
        /// Entries sit in ascending order of status value. An index therefore matches a status
        /// value only when the statuses are numbered 0, 1, 2 and so on without gaps.
        /// </summary>
        private static readonly int[] taskStatusSortOrder =
            Enum.GetValues(typeof(PunchStatus))
                .Cast<PunchStatus>()
                .Select(x => new {Value = (int) x, Order = (int) EnumMemberCache.GetEnumSortOrder(x)})
                .OrderBy(x => x.Value)
                .Select(x => x.Order)
                .ToArray();

        public int Compare(object x, object y)
        {
            // Arguments must be boxed PunchStatus or int; the cast unboxes them to index the
            // table.
            var xIndex = (int) x;
            var yIndex = (int) y;
            return taskStatusSortOrder[xIndex].CompareTo(taskStatusSortOrder[yIndex]);
        }
    }
}
