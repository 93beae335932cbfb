/*
 * A settable IsHidden flag on an object that can be hidden in the database.
 */
namespace DordeTor.Library.Database
{
    public interface IDatabaseHideable
    {
        bool IsHidden { get; set; }
    }
}
