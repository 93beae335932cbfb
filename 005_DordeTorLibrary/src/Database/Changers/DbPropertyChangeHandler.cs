/*
 * Receives the old and new value of a property. T is contravariant, so a handler for a base type
 * also accepts changes of a derived type.
 */
namespace DordeTor.Library.Database.Changers
{
    public delegate void DbPropertyChangeHandler<in T>(T oldValue, T newValue);
}
