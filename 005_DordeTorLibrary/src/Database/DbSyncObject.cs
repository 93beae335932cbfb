/*
 * Empty base class for sync rows such as DbUpdateChange; it adds nothing to DbObject.
 */
namespace DordeTor.Library.Database
{
    public abstract class DbSyncObject : DbObject
    {
    }
}
