/*
 * Orders Punch tasks by Number for a direction-aware sorter. Nulls come first, and unnumbered
 * tasks (Number 0) come after numbered ones, ordered among themselves by UserCreatedDate.
 * Descending order swaps the arguments into InternalCompare, so it reverses the whole order,
 * including where nulls and zeros land.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using System.Collections;
using System.ComponentModel;

namespace DordeTor.Library.Utils.Comparers
{
    /// <summary>
    /// This class is to sort tasks
    /// Supports ascending, descending sorting order
    /// </summary>
    public class TaskNumberComparer : ICustomSorter, IComparer
    {
        public static TaskNumberComparer Instance { get; } = new TaskNumberComparer();

        public ListSortDirection SortDirection { get; set; }

        public int Compare(object x, object y)
        {
            // Arguments that are not Punch become null and are ordered as nulls.
            var task1 = x as Punch;
            var task2 = y as Punch;
      
            // When true - sorts by ascending
            if (SortDirection == ListSortDirection.Ascending)
            {
                return InternalCompare(task1, task2);
            }
            else
            {
                return InternalCompare(task2, task1);
            }
        }

        private int InternalCompare(Punch task1, Punch task2)
        {
            if (task1 == null && task2 == null)
            {
                return 0;
            }

            if (task1 == null)
            {
                return -1;
            }

            if (task2 == null)
            {
                return 1;
            }

            // Ascending example: tasks numbered 3, 0 and 1 sort as 1, 3, then the 0 task; two zero
            // tasks keep creation-date order.
            if (task1.Number == 0 && task2.Number == 0)
            {
                return task1.UserCreatedDate.CompareTo(task2.UserCreatedDate);
            }

            if (task1.Number == 0)
            {
                return 1;
            }

            if (task2.Number == 0)
            {
                return -1;
            }

            return task1.Number.CompareTo(task2.Number);
        }
    }
}
