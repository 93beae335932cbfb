/*
 * Writes a Database.txt summary for each app data directory: database sizes, project rows and
 * table row counts read from global.db. When the constructor flag is set, it also copies the .db
 * files into a per-version DB folder. All directories go into one text buffer, which is saved
 * once. GetDatabaseData appends its own error text, so one bad database doesn't stop the others. A
 * failure outside it replaces the whole report with an error message.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class DatabaseCollector : DataCollector
    {
        /// <summary>
        /// When true, Collect also copies the database files; the text summary is always written.
        /// </summary>
        private readonly bool includeDatabase;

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
                foreach (var appDataDirectory in DordeTorPaths.GetAppDataPaths())
                {
                    if (includeDatabase)
                    {
                        // The copy is made before the summary queries run against the same files.
                        LogHelper.CopyDatabase(appDataDirectory.Path, Path.Combine(outputDir.FullName, appDataDirectory.Version, "DB"));
                    }

                    databaseData.AppendLine();
                    databaseData.AppendLine("***");
                    databaseData.Append(appDataDirectory.Path.FullName).AppendLine(":");
                    databaseData.AppendLine("***");
                    databaseData.AppendLine();
                    GetDatabaseData(appDataDirectory.Path, databaseData);
                }

                SaveData(databaseData.ToString());
            }
            catch (Exception e)
            {
                SaveData("Error collecting DordeTor data:\n" + e);
            }
        }

        private void GetDatabaseData(DirectoryInfo appDataDirectory, StringBuilder databaseData)
        {
            var foundationFolder = DordeTorPaths.DordeTorFoundationFolder(appDataDirectory);
            try
            {
                databaseData.AppendLine("Database Info:");
                // Sums the .db files in the data folder and in its foundation subfolder. The
                // "#,###" format turns 1234567 into "1,234,567" and prints an empty string for 0.
                databaseData.Append("    Total size: ").AppendFormat("{0:#,###}", GetDatabaseSize(appDataDirectory) + GetDatabaseSize(foundationFolder)).AppendLine();
                // This is the length of dordetor.db.old, or 0 when that file is absent.
                databaseData.Append("    Total size (legacy): ").AppendFormat("{0:#,###}", GetLegacyDatabaseSize(appDataDirectory)).AppendLine();

                var globalDbFile = DordeTorPaths.GlobalDordeTorDbFile(appDataDirectory);
                // The queries only run when global.db exists; otherwise only the size lines
                // appear.
                if (globalDbFile.Exists)
                {
                    databaseData.AppendLine("    # Projects (Name, Uid, PersonalAnnotationsClientVersion, PersonalAnnotationsServerVersion, MasterServerVersion, MasterClientVersion)");
                    // Only projects with PersonalAnnotationsClientVersion above 0 are listed.
                    var rows = DbUtils.ExecuteQuery(globalDbFile, "\r\nSELECT Name, Uid, PersonalAnnotationsClientVersion, PersonalAnnotationsServerVersion, MasterServerVersion, MasterClientVersion\r\nFROM Projects\r\nWHERE PersonalAnnotationsClientVersion > 0\r\n");
                    foreach (var row in rows)
                    {
                        databaseData.Append("    ")
                            .Append(row["Name"]).Append(", ")
                            .Append(row["Uid"]).Append(", ")
                            .Append(row["PersonalAnnotationsClientVersion"]).Append(", ")
                            .Append(row["PersonalAnnotationsServerVersion"]).Append(", ")
                            .Append(row["MasterServerVersion"]).Append(", ")
                            .Append(row["MasterClientVersion"])
                            .AppendLine();
                    }

                    databaseData.AppendLine();
                    // System.Data.SQLite returns COUNT(*) as a 64-bit integer, so the unboxing
                    // cast to long matches it.
                    var changesetCount = (long)DbUtils.ExecuteScalar(globalDbFile, @"SELECT COUNT(*) FROM ChangeSets");
                    databaseData.Append("    Number of change sets: ").Append(changesetCount).AppendLine();

                    var changeCount = (long)DbUtils.ExecuteScalar(globalDbFile, @"SELECT COUNT(*) FROM Changes");
                    databaseData.Append("    Number of changes: ").Append(changeCount).AppendLine();

                    var updatePlansCount = (long)DbUtils.ExecuteScalar(globalDbFile, @"SELECT COUNT(*) FROM UpdatePlans");
                    databaseData.Append("    Number of update plans: ").Append(updatePlansCount).AppendLine();

                    var updateTasksCount = (long)DbUtils.ExecuteScalar(globalDbFile, @"SELECT COUNT(*) FROM UpdateTasks");
                    databaseData.Append("    Number of update tasks: ").Append(updateTasksCount).AppendLine();
                }
            }
            catch (Exception e)
            {
                // Lines appended before the failure stay in the report, followed by the error.
                databaseData.Append("Error collecting database info\n").Append(e).AppendLine();
            }
        }

        /// <summary>
        /// Returns 0 when the legacy file doesn't exist.
        /// </summary>
        public static long GetLegacyDatabaseSize(DirectoryInfo appDataDiretory)
        {
            var databaseFileInfo = DordeTorPaths.LegacyDordeTorDbFile(appDataDiretory);

            if (databaseFileInfo.Exists)
            {
                return databaseFileInfo.Length;
            }

            return 0;
        }

        /// <summary>
        /// Adds up the data folder and foundation .db sizes over every app data path; the legacy
        /// file is not included.
        /// </summary>
        public static long GetAllDatabaseSize()
        {
            long total = 0;
            foreach (var appDataDirectory in DordeTorPaths.GetAppDataPaths())
            {
                total += GetDatabaseSize(appDataDirectory.Path) + GetDatabaseSize(DordeTorPaths.DordeTorFoundationFolder(appDataDirectory.Path));
            }
            return total;
        }

        public static long GetDatabaseSize(DirectoryInfo appDataDirectory)
        {
            long total = 0;
            if (appDataDirectory.Exists)
            {
                // Only top-level files matching *.db are counted.
                foreach (var file in appDataDirectory.GetFiles("*.db"))
                {
                    total += file.Length;
                }
            }

            return total;
        }
    }
}
