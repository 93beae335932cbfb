/*
 * Writes a text summary of each application data folder's databases to Database.txt and, when
 * asked, copies the databases themselves into a per-version DB subfolder. Collect walks the data
 * paths, adds a banner per folder and passes the shared StringBuilder to GetDatabaseData, which
 * adds sizes, project rows and table counts. The static size helpers sum .db files and are also
 * used by the crash report view model to size a report before it is built. An error inside one
 * folder's summary is appended and the loop continues. An error elsewhere, such as during a copy,
 * replaces the whole report with the error text.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class DatabaseCollector : DataCollector
    {
        /// <summary>
        /// Set by the caller. When false, only the text summary is written.
        /// </summary>
        private bool includeDatabase;

        public DatabaseCollector(bool includeDatabase) : base("Database.txt")
        {
            this.includeDatabase = includeDatabase;
        }
        
        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);

            try
            {
                var databaseData = new StringBuilder();

                foreach (var appDataDir in DordeTorPaths.GetAppDataPaths())
                {
                    if (includeDatabase)
                    {
                        LogHelper.CopyDatabase(appDataDir.Path, Path.Combine(outputDir.FullName, appDataDir.Version, "DB"));
                    }
                    databaseData.AppendLine();
                    databaseData.AppendLine("***");
                    databaseData.Append(appDataDir.Path.FullName).AppendLine(":");
                    databaseData.AppendLine("***");
                    databaseData.AppendLine();
                    GetDatabaseData(appDataDir.Path, databaseData);
                }

                // The summary is written once, after all folders. An exception before this point
                // loses every folder's summary, and the catch below writes only the error.
                SaveData(databaseData.ToString());
            }
            catch (Exception ex)
            {
                SaveData("Error collecting DordeTor data:\n" + ex);
            }
        }

        private void GetDatabaseData(DirectoryInfo appDataDirectory, StringBuilder databaseData)
        {
            DirectoryInfo foundationDir = DordeTorPaths.DordeTorFoundationFolder(appDataDirectory);

            try
            {
                databaseData.AppendLine("Database Info:");
                // Sums the .db files in the data folder and in its foundation folder. With the
                // #,### format a size such as 1234567 prints with group separators, while a size
                // of zero prints as an empty string.
                databaseData.Append("    Total size: ")
                    .AppendFormat("{0:#,###}", GetDatabaseSize(appDataDirectory) + GetDatabaseSize(foundationDir))
                    .AppendLine();
                databaseData.Append("    Total size (legacy): ")
                    .AppendFormat("{0:#,###}", GetLegacyDatabaseSize(appDataDirectory))
                    .AppendLine();
                
                FileInfo dbFile = DordeTorPaths.GlobalDordeTorDbFile(appDataDirectory);

                // Without the global database file only the sizes are reported, and the project
                // and count queries are skipped.
                if (dbFile.Exists)
                {
                    databaseData.AppendLine(
                        "    # Projects (Name, Uid, PersonalAnnotationsClientVersion, PersonalAnnotationsServerVersion, MasterServerVersion, MasterClientVersion)");
                    // Lists only projects whose PersonalAnnotationsClientVersion is above zero.
                    var projects = DbUtils.ExecuteQuery(dbFile,
                        @"
SELECT Name, Uid, PersonalAnnotationsClientVersion, PersonalAnnotationsServerVersion, MasterServerVersion, MasterClientVersion
FROM Projects
WHERE PersonalAnnotationsClientVersion > 0
");

                    foreach (var project in projects)
                    {
                        // Each row is read by column name through a dictionary view of the
                        // returned object, so these names must match the SELECT list.
                        IDictionary<string, object> item = (IDictionary<string, object>)project;

                        databaseData.Append("    ")
                            .Append(item["Name"]).Append(", ")
                            .Append(item["Uid"]).Append(", ")
                            .Append(item["PersonalAnnotationsClientVersion"]).Append(", ")
                            .Append(item["PersonalAnnotationsServerVersion"]).Append(", ")
                            .Append(item["MasterServerVersion"]).Append(", ")
                            .Append(item["MasterClientVersion"])
                            .AppendLine();
                    }

                    databaseData.AppendLine();

                    // Each count is cast to long. A missing table throws, and the summary for this
                    // folder ends at the catch below.
                    long numChangeSets = (long) DbUtils.ExecuteScalar(dbFile, "SELECT COUNT(*) FROM ChangeSets");
                    databaseData.Append("    Number of change sets: ").Append(numChangeSets).AppendLine();

                    long numChanges = (long) DbUtils.ExecuteScalar(dbFile, "SELECT COUNT(*) FROM Changes");
                    databaseData.Append("    Number of changes: ").Append(numChanges).AppendLine();

                    long numUpdatePlans = (long) DbUtils.ExecuteScalar(dbFile, "SELECT COUNT(*) FROM UpdatePlans");
                    databaseData.Append("    Number of update plans: ").Append(numUpdatePlans).AppendLine();

                    long numUpdateTasks = (long) DbUtils.ExecuteScalar(dbFile, "SELECT COUNT(*) FROM UpdateTasks");
                    databaseData.Append("    Number of update tasks: ").Append(numUpdateTasks).AppendLine();
                }
            }
            catch (Exception ex)
            {
                databaseData.Append("Error collecting database info\n").Append(ex).AppendLine();
            }
        }
        
        public static long GetLegacyDatabaseSize(DirectoryInfo appDataDiretory)
        {
            FileInfo dbFile = DordeTorPaths.LegacyDordeTorDbFile(appDataDiretory);
            if (dbFile.Exists)
            {
                return dbFile.Length;
            }
            return 0L;
        }

        /// <summary>
        /// Adds up the .db sizes for every data path and its foundation folder. It uses the same
        /// helper as the Total size line, so the two figures match.
        /// </summary>
        public static long GetAllDatabaseSize()
        {
            long total = 0;
            foreach (var appDataDir in DordeTorPaths.GetAppDataPaths())
            {
                total += GetDatabaseSize(appDataDir.Path);
                total += GetDatabaseSize(DordeTorPaths.DordeTorFoundationFolder(appDataDir.Path));
            }

            return total;
        }

        /// <summary>
        /// Counts only .db files directly in the folder, not in subfolders. A missing folder gives
        /// 0.
        /// </summary>
        public static long GetDatabaseSize(DirectoryInfo appDataDirectory)
        {
            long total = 0;
            if (appDataDirectory.Exists)
            {
                foreach (FileInfo dbFile in appDataDirectory.GetFiles("*.db"))
                {
                    total += dbFile.Length;
                }
            }

            return total;
        }
    }

}
