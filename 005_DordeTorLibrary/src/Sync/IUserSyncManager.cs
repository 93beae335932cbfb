/*
 * Asynchronously syncs the logged-in user; the task yields no result beyond completion.
 */
using System.Threading.Tasks;

namespace DordeTor.Library.Sync
{
    public interface IUserSyncManager
    {
        Task SyncLoggedInUserAsync();
    }
}
