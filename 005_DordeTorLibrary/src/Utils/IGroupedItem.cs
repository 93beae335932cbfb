/*
 * An item that exposes the group information it belongs to.
 */
namespace DordeTor.Library.Utils
{
    public interface IGroupedItem
    {
        GroupInfo GroupInfo { get; }
    }
}
