/*
 * Sorts task lists for a direction-aware sorter. The virtual "All Issues" list is pinned to the
 * top whatever the direction. All other lists defer to ITaskList.CompareTo, with the operands
 * swapped when sorting descending.
 */
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Utils;
using System.Collections;
using System.ComponentModel;

namespace DordeTor.Library.Utils.Comparers
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// This class is to sort taskList
    /// Supports ascending, descending sorting order
    /// </summary>
    public class TaskListComparer : ICustomSorter, IComparer
    {
        public static TaskListComparer Instance { get; } = new TaskListComparer();

        public ListSortDirection SortDirection { get; set; }

        public int Compare(object x, object y)
        {
            var taskList1 = x as ITaskList;
            var taskList2 = y as ITaskList;

            // The pinned check on x runs first, so when both arguments are the pinned list the
            // result is -1 rather than 0.
            if (taskList1 is VirtualTaskList && taskList1.Name == Resources.AllIssues)
            {
                return -1;
            }

            if (taskList2 is VirtualTaskList && taskList2.Name == Resources.AllIssues)
            {
                return 1;
            }

            // When true - sorts by ascending
            if (SortDirection == ListSortDirection.Ascending)
            {
                // Both arguments must be ITaskList; otherwise the as-cast yields null and this
                // call cannot run.
                return taskList1.CompareTo(taskList2);
            }

            return taskList2.CompareTo(taskList1);
        }
    }
}
