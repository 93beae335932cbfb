/*
 * Kinds of change, numbered in order from None at 0 to Complete at 7.
 */
namespace DordeTor.Library.DataModels
{
    public enum ChangeType
    {
        None,
        Update,
        Add,
        Remove,
        Create,
        Delete,
        Move,
        Complete
    }
}
