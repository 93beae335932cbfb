/*
 * Comparer whose sort direction callers can both read and change.
 */
using System.Collections;
using System.ComponentModel;

namespace DordeTor.Utils
{
    public interface ICustomSorter : IComparer
    {
        ListSortDirection SortDirection { get; set; }
    }
}
