using DordeTor.Library.DataModels;
using DordeTor.Utils;
using System;
using System.Collections;
using System.ComponentModel;

namespace DordeTor.Library.Utils.Comparers
{
    /// <summary>
    /// This is custom sorter which by default has a sorting order of returned items from backend
    /// This sort order is intended to show 'Invited' Role at the bottom of the list. This RemoteDataSourceSortManager now supports
    /// sort ascending, descending for long string values
    /// </summary>
    public class TeamManagementRoleComparer : ICustomSorter, IComparer
    {
        public static TeamManagementRoleComparer Instance { get; } = new TeamManagementRoleComparer();

        public ListSortDirection SortDirection { get; set; }

        public int Compare(object x, object y)
        {
            var projectUser1 = x as IProjectUser;
            var projectUser2 = y as IProjectUser;

            // Invited users go last in both directions because this check runs before
            // SortDirection is applied.
            if (projectUser1.Status == UserStatus.Invited)
            {
                return projectUser2.Status == UserStatus.Invited ? 0 : 1;
            }

            if (projectUser2.Status == UserStatus.Invited)
            {
                return -1;
            }

            // When true - sorts by ascending
            if (SortDirection == ListSortDirection.Ascending)
            {
                // Other users use their own IComparable, so x and y must implement it as well as
                // IProjectUser. Descending swaps the arguments rather than negating the result.
                return ((IComparable) projectUser1).CompareTo(projectUser2);
            }

            return ((IComparable) projectUser2).CompareTo(projectUser1);
        }
    }
}
