/*
 * Prepares storage at startup. It initializes the file manager and the database context,
 * optionally deletes every database file, then ensures the root project data directory exists.
 */
using System.IO;
using DordeTor.Library.Database;
using DordeTor.Library.Sync;
using DordeTor.Utils.Extensions;


namespace DordeTor.Library
{
    public static class Setup
    {
        public static void Run(bool resetDb)
        {
            FileManager.Initialize();
            DatabaseContext.Initialize();

            if (resetDb)
            {
                // Only used for Automation
                foreach (var dbFile in DatabaseContext.AllDbFiles)
                {
                    File.Delete(dbFile);
                }
            }

            Directory.CreateDirectory(Configuration.RootProjectDataDirectory);
        }
    }
}
