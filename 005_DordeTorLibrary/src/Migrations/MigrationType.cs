/*
 * The migration scope: initial, the rest, or all.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Migrations
{
    public enum MigrationType
    {
        Initial,
        Rest,
        All,
    }
}
