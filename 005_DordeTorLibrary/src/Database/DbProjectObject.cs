/*
 * Empty base class that adds no members to DbObject's Uid and RowId.
 */
namespace DordeTor.Library.Database
{
    public abstract class DbProjectObject : DbObject
    {
    }
}
