/*
 * A list-sort event: the column, direction, list and optional type. Count alone is settable, so it
 * can be filled after creation.
 */
using DordeTor.Library.Feature.Collaboration.Tasks;

namespace DordeTor.Library.Events
{
    public interface IListSortedEventArgs
    {
        string Column { get; } 
        ListSortDirection Direction { get; }
        ListIdentifier List { get; }
        ListType? Type { get; }
        int? Count { get; set; }
    }
}
