/*
 * Tests the diagnostics collectors and the zip step against a throwaway folder tree. The
 * constructor creates a unique temp root, points the static app-data override at its appdata
 * folder and XDG_DATA_HOME at its local folder; Dispose undoes both and deletes the tree. Each
 * test seeds files there, runs collectors into an output folder, then reads the output back from
 * disk or, through Entry, from the zip. CreateGlobalDb builds the small SQLite database whose rows
 * the Database.txt checks count.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Diagnostics;
using DordeTor.Diagnostics.DataCollectors;

namespace DordeTor.Diagnostics.Tests
{
    /// <summary>
    /// One class, so the tests that set the static app-data override and XDG_DATA_HOME run one at a time.
    /// </summary>
    public sealed class CollectorTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance keeps each test's files apart; the N format gives 32 hex
        /// digits with no dashes.
        /// </summary>
        private readonly DirectoryInfo root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "diag-" + Guid.NewGuid().ToString("N")));
        /// <summary>
        /// Read before the constructor changes it, so Dispose can put back the value the process
        /// had.
        /// </summary>
        private readonly string previousDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly DirectoryInfo appData;

        public CollectorTests()
        {
            appData = root.CreateSubdirectory("appdata");
            DordeTorPaths.UnitTestAppDataPathOverride = appData;
            // LocalApplicationData, where the app folder and the .net temp folders are looked for.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", root.CreateSubdirectory("local").FullName);
        }

        public void Dispose()
        {
            DordeTorPaths.UnitTestAppDataPathOverride = null;
            // When the saved value is null, setting it removes the variable instead of leaving the
            // test folder in place.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", previousDataHome);
            // The recursive delete removes everything the collectors and the zip wrote under the
            // root.
            root.Delete(true);
        }

        private static void CreateGlobalDb(FileInfo file)
        {
            using var connection = new SQLiteConnection(DbUtils.ConnectionString(file));
            connection.Open();
            using var command = connection.CreateCommand();
            // All statements run in one command. 'Tower' has non-zero version columns and 'Idle'
            // has all zeros, which the tests expect to be left out of the report. ChangeSets gets
            // two rows and Changes one, the counts the report must show, while the update tables
            // stay empty.
            command.CommandText =
                "CREATE TABLE Projects (Name TEXT, Uid TEXT, PersonalAnnotationsClientVersion INTEGER, PersonalAnnotationsServerVersion INTEGER, MasterServerVersion INTEGER, MasterClientVersion INTEGER);" +
                "INSERT INTO Projects VALUES ('Tower', 'p-1', 3, 2, 5, 4), ('Idle', 'p-2', 0, 0, 0, 0);" +
                "CREATE TABLE ChangeSets (Id INTEGER); INSERT INTO ChangeSets VALUES (1), (2);" +
                "CREATE TABLE Changes (Id INTEGER); INSERT INTO Changes VALUES (1);" +
                "CREATE TABLE UpdatePlans (Id INTEGER); CREATE TABLE UpdateTasks (Id INTEGER);";
            command.ExecuteNonQuery();
        }

        private static string Entry(ZipArchive zip, string name)
        {
            var entry = zip.GetEntry(name);
            // Fails with the entry's name instead of a null reference when the entry was not
            // produced.
            Assert.True(entry != null, name + " missing from the zip");
            using var reader = new StreamReader(entry.Open());
            return reader.ReadToEnd();
        }

        [Fact]
        public async Task CollectorsWriteTheAppDataIntoTheZip()
        {
            Directory.CreateDirectory(Path.Combine(appData.FullName, "Logs"));
            File.WriteAllText(Path.Combine(appData.FullName, "Logs", "app.log"), "started");
            CreateGlobalDb(DordeTorPaths.GlobalDordeTorDbFile(appData));
            Directory.CreateDirectory(Path.Combine(appData.FullName, "foundation"));
            File.WriteAllText(Path.Combine(appData.FullName, "foundation", "core.db"), "core");
            File.WriteAllText(Path.Combine(appData.FullName, "config.json"), "{\"env\":\"test\"}");
            Directory.CreateDirectory(Path.Combine(appData.FullName, "DordeTor.exe_abc", "1.0"));
            File.WriteAllText(Path.Combine(appData.FullName, "DordeTor.exe_abc", "1.0", "user.config"), "<settings/>");
            // Resolves under the root's local folder because of XDG_DATA_HOME; the copied assembly
            // gives FileVersionCollector a file with a four-part version to report.
            var appFolder = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DordeTor_app"));
            File.Copy(typeof(DataCollector).Assembly.Location, Path.Combine(appFolder.FullName, "DordeTor.Diagnostics.dll"));

            var outputDir = new DirectoryInfo(Path.Combine(root.FullName, "out"));
            var zipPath = Path.Combine(root.FullName, "ValbeTro.zip");
            // The collectors run one after another into the same output folder, so their outputs
            // end up side by side in one zip.
            foreach (var collector in new DataCollector[]
            {
                new LogCollector(LogCollector.LogType.Application), new DatabaseCollector(true), new AppConfigCollector(),
                new FileVersionCollector(), new NetworkCollector()
            })
            {
                await collector.Collect(outputDir);
            }

            Assert.True(Utils.Zip(outputDir, zipPath));
            // Zip is expected to remove the source folder once the archive is written.
            Assert.False(outputDir.Exists);
            using var zip = ZipFile.OpenRead(zipPath);
            Assert.Equal("started", Entry(zip, "wpf/AppLogs/app.log"));
            // The foundation database is expected under a pgf_ prefix, while the global database
            // keeps its name.
            Assert.Equal("core", Entry(zip, "wpf/DB/pgf_core.db"));
            Assert.NotNull(zip.GetEntry("wpf/DB/global.db"));
            var database = Entry(zip, "Database.txt");
            Assert.Contains("Tower, p-1, 3, 2, 5, 4", database);
            Assert.DoesNotContain("Idle", database);
            Assert.Contains("Number of change sets: 2", database);
            Assert.Contains("Number of changes: 1", database);
            Assert.Equal("{\"env\":\"test\"}", Entry(zip, "wpf/config.json"));
            Assert.Equal("<settings/>", Entry(zip, "wpf/user.config"));
            Assert.Matches(@"DordeTor\.Diagnostics\.dll: \d+\.\d+\.\d+\.\d+", Entry(zip, "FileVersions.txt"));
            // No server is reachable in the test, so the network report is expected to hold the
            // connection failure text.
            Assert.Contains("Failed to connect to DordeTor with HttpWebRequest", Entry(zip, "Network.txt"));
        }

        [Fact]
        public async Task WithoutTheDatabaseBoxOnlyTheReportIsWritten()
        {
            CreateGlobalDb(DordeTorPaths.GlobalDordeTorDbFile(appData));
            var outputDir = new DirectoryInfo(Path.Combine(root.FullName, "out"));

            await new DatabaseCollector(false).Collect(outputDir);

            // With false, the collector skips copying the database files but still writes the
            // report.
            Assert.False(Directory.Exists(Path.Combine(outputDir.FullName, "wpf", "DB")));
            Assert.Contains("Number of change sets: 2", File.ReadAllText(Path.Combine(outputDir.FullName, "Database.txt")));
        }

        [Fact]
        public async Task MissingConfigFilesAreNamedInsteadOfCopied()
        {
            var outputDir = new DirectoryInfo(Path.Combine(root.FullName, "out"));

            await new AppConfigCollector().Collect(outputDir);

            // When a configuration file is absent, its target file holds a line naming the absence
            // instead.
            Assert.Equal("No configuration file found", File.ReadAllText(Path.Combine(outputDir.FullName, "wpf", "config.json")));
            Assert.Equal("No user configuration file found", File.ReadAllText(Path.Combine(outputDir.FullName, "wpf", "user.config")));
        }

        [Fact]
        public void DatabaseSizeCountsTopLevelDatabasesOfDataAndFoundationFolders()
        {
            File.WriteAllBytes(Path.Combine(appData.FullName, "a.db"), new byte[100]);
            File.WriteAllBytes(Path.Combine(appData.FullName, "a.db-wal"), new byte[1000]);
            Directory.CreateDirectory(Path.Combine(appData.FullName, "foundation", "deeper"));
            File.WriteAllBytes(Path.Combine(appData.FullName, "foundation", "b.db"), new byte[20]);
            File.WriteAllBytes(Path.Combine(appData.FullName, "foundation", "deeper", "c.db"), new byte[3000]);

            // The expected 120 is a.db (100) plus foundation/b.db (20). a.db-wal (1000) and
            // foundation/deeper/c.db (3000) must be left out, so only .db files lying directly in
            // the two folders count.
            Assert.Equal(120, DatabaseCollector.GetAllDatabaseSize());
        }

        [Fact]
        public void ZipReplacesAnEarlierArchive()
        {
            var zipPath = Path.Combine(root.FullName, "ValbeTro.zip");
            // A non-zip file already at the path checks that Zip overwrites an earlier file
            // instead of failing or adding to it.
            File.WriteAllText(zipPath, "old");
            var source = root.CreateSubdirectory("src");
            File.WriteAllText(Path.Combine(source.FullName, "report.txt"), "new");

            Assert.True(Utils.Zip(source, zipPath));

            using var zip = ZipFile.OpenRead(zipPath);
            Assert.Equal("new", Entry(zip, "report.txt"));
        }

        [Fact]
        public void ClientHandlerUsesTheProxyOnlyWhenAskedTo()
        {
            // UseProxy follows the flag passed in, whatever the credentials flag.
            Assert.False(new ClientHandler(useProxy: false, useDefaultCredentials: false).UseProxy);
            Assert.True(new ClientHandler(useProxy: true, useDefaultCredentials: false).UseProxy);
        }
    }
}
