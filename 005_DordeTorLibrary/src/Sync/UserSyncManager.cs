/*
 * Fetches the logged-in user from the API, writes it through the mapper and changer, then reloads
 * the in-memory user. Success sets the debug network flag to online, and a NetworkFailureException
 * sets it to offline. The async method runs the same work on the thread pool.
 */
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Sync
{
    public class UserSyncManager : IUserSyncManager
    {
        private readonly DataModel dataModel;

        public UserSyncManager(DataModel dataModel)
        {
            this.dataModel = dataModel;
        }

        public Task SyncLoggedInUserAsync()
        {
            return Task.Run(() => SyncLoggedInUser());
        }
        
        public void SyncLoggedInUser()
        {
            try
            {
                var currentUser = DordeTorApiClient.Instance.GetLoggedInUser().RunSyncOnPool().User;

                var changer = new DatabaseChanger(null, null);
                var mapper = new WireTypesToDbMapper(changer);

                currentUser.Accept(mapper);
                changer.Execute(true);
                // The reload comes after Execute so it reads the committed data, and it is skipped
                // when no user is loaded.
                dataModel.LoggedInUser?.Reload();

                DebugState.Instance.IsNetworkOnline = true;
            }
            catch (NetworkFailureException)
            {
                DebugState.Instance.IsNetworkOnline = false;
            }
        }
    }
}
