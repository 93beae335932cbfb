using System;
using System.IO;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Tests
{
    [Collection(DatabaseCollection.Name)]
    public class DatabaseTests
    {
        public DatabaseTests() => TestDatabases.Use();

        [Fact]
        public void RootAndProjectDatabasesOpenInTheDataFolderAndReadBackWhatWasWritten()
        {
            var projectUid = Guid.NewGuid().ToString();
            var changer = new DatabaseChanger(projectUid);
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, projectUid);
                o.Set(x => x.Name, "Tower A");
            });
            changer.Upsert<DbPunch>(o =>
            {
                o.Set(x => x.Uid, "task-1");
                o.Set(x => x.Title, "Leak in ceiling");
            });
            changer.Execute();

            Assert.Equal("Tower A", SqlRetryUtils.RootDb(db => db.Projects.Single(x => x.Uid == projectUid).Name));
            Assert.Equal("Leak in ceiling", SqlRetryUtils.ProjectDb(projectUid, db => db.Punches.Single().Title));
            Assert.Contains(Configuration.ProjectDbFile(projectUid), DatabaseContext.ProjectDbFiles);
        }

        [Fact]
        public void OnlyFilesNamedByAProjectUidWithTheDbExtensionCountAsProjectDatabases()
        {
            var projectUid = Guid.NewGuid().ToString();
            foreach (var name in new[] { projectUid + ".db", projectUid + ".txt", "notes.db", projectUid + ".DB" })
                File.WriteAllText(Path.Combine(Configuration.DbFilesFolder, name), "");

            var listed = DatabaseContext.ProjectDbFiles.Select(Path.GetFileName).Where(x => x.StartsWith(projectUid) || x == "notes.db");
            Assert.Equal(new[] { projectUid + ".db" }, listed);
        }

        [Fact]
        public void TheShippedSheetSearchSynonymsFillTheTokenizersDictionaryInLowerCase()
        {
            var pairs = new System.Collections.Generic.List<(string, string)>();
            new SynonymProvider().FillDictionary((key, value) => pairs.Add((key, value)));

            Assert.Equal(new[] { ("elev", "elevation") }, pairs);
        }
    }
}
