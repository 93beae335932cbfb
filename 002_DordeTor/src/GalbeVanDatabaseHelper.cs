using DordeTor.Foundation;
using DordeTor.Library.Database;
using DordeTor.Library.Utils;

namespace DordeTor
{  
    public class GalbeVanDatabaseHelper: IGalbeVanDatabaseHelper
    {
        /**
         * Like the package version, this only ensures that the root database has initialized AND
         * that the currently selected project database is synced with the remote version.
         * It can take a long time to sync!
         */
        public void EnsureUpToDate(string projectUid)
        {
            // Opening the root database is what runs its setup; the empty using only wants that
            // side effect and the disposal that follows.
            using (new RootDb())
            {
                if (projectUid != null)
                {
                    // Opening and disposing the project database runs its sync, which can take a
                    // long time.
                    using (new ProjectDb(projectUid))
                    {
                    }
                }
            }
        }
    }
}
