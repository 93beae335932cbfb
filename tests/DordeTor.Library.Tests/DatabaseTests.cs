/*
 * Tests DatabaseChanger against the root database and per-project databases. Each test queues
 * upserts or deletes, calls Execute, and reads the result back through SqlRetryUtils. Project uids
 * are fresh GUIDs, so one test's rows and files are told apart from another's.
 */
using System;
using System.IO;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.WireProtocol.UserWires;

namespace DordeTor.Library.Tests
{
    [Collection(DatabaseCollection.Name)]
    public class DatabaseTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so TestDatabases.Use runs before every test.
        /// </summary>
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

            // DbProject is read from the root database while DbPunch is read from the database of
            // projectUid, whose file must then be listed in ProjectDbFiles.
            Assert.Equal("Tower A", SqlRetryUtils.RootDb(db => db.Projects.Single(x => x.Uid == projectUid).Name));
            Assert.Equal("Leak in ceiling", SqlRetryUtils.ProjectDb(projectUid, db => db.Punches.Single().Title));
            Assert.Contains(Configuration.ProjectDbFile(projectUid), DatabaseContext.ProjectDbFiles);
        }

        [Fact]
        public void DeletingRfisAndTasksKeepsOnlyTheRfiAndPhotoThatAMarkupStillUses()
        {
            var projectUid = Guid.NewGuid().ToString();
            var changer = new DatabaseChanger(projectUid);
            // Two parallel sets, each an RFI, a task and a photo tied to the task through
            // DbPunchPhoto; only the roof set is also used by the markup below.
            foreach (var (rfi, task, photo) in new[] { ("rfi-linked", "task-roof", "photo-roof"), ("rfi-unlinked", "task-wall", "photo-wall") })
            {
                changer.Upsert<DbRfi>(o => o.Set(x => x.Uid, rfi));
                changer.Upsert<DbPunch>(o => o.Set(x => x.Uid, task));
                changer.Upsert<DbPhoto>(o => o.Set(x => x.Uid, photo));
                changer.Upsert<DbPunchPhoto>(o => { o.Set(x => x.PunchId, task); o.Set(x => x.PhotoId, photo); });
            }
            changer.Upsert<DbAnnotation>(o => { o.Set(x => x.Uid, "markup-roof"); o.Set(x => x.LinkToRfiId, "rfi-linked"); });
            changer.Upsert<DbAnnotationPhoto>(o => { o.Set(x => x.AnnotationId, "markup-roof"); o.Set(x => x.PhotoId, "photo-roof"); });
            changer.Execute();

            changer.Delete<DbRfi>("rfi-linked", "rfi-unlinked");
            changer.Delete<DbPunch>("task-roof", "task-wall");
            changer.Execute();

            // Deleting both RFIs keeps rfi-linked because markup-roof still links to it. Of the
            // two task photos, only photo-wall is hidden, since photo-roof is still attached to
            // the markup.
            Assert.Equal(new[] { "rfi-linked" }, SqlRetryUtils.ProjectDb(projectUid, db => db.Rfis.Select(x => x.Uid).ToArray()));
            Assert.Equal(new[] { "photo-wall" }, SqlRetryUtils.ProjectDb(projectUid, db => db.Photos.Where(x => x.IsHidden).Select(x => x.Uid).ToArray()));
        }

        [Fact]
        public void RoleSyncRemovesAPermissionOnlyFromTheRoleThatDroppedItOrWasDeleted()
        {
            var projectUid = Guid.NewGuid().ToString();
            // Each call uses a fresh changer and mapper, so the two calls act as separate sync
            // rounds.
            void Sync(params WireRole[] roles)
            {
                var changer = new DatabaseChanger(projectUid);
                new WireTypesToDbMapper(changer).VisitUserResult(new WireUserResult { Roles = roles.ToList() });
                changer.Execute();
            }
            WireRole Role(string uid, params string[] permissions) => new WireRole { Uid = uid, Permissions = permissions.ToList() };

            Sync(Role("role-a", "edit", "view"), Role("role-b", "edit"), Role("role-c", "view"));
            // The second round drops edit from role-a and leaves role-c out entirely. Edit must
            // survive on role-b and view on role-a.
            Sync(Role("role-a", "view"), Role("role-b", "edit"));

            Assert.Equal(new[] { "role-a:view", "role-b:edit" }, SqlRetryUtils.RetryOnDeadlockAndTimeouts(projectUid, db =>
                db.Connection.QueryEntities<DbRolePermission>(transaction: db.Transaction).Select(x => x.RoleId + ":" + x.PermissionName).OrderBy(x => x).ToArray()));
        }

        [Fact]
        public void OnlyFilesNamedByAProjectUidWithTheDbExtensionCountAsProjectDatabases()
        {
            var projectUid = Guid.NewGuid().ToString();
            // Four candidates: only the lower-case .db file named by the uid is expected to count,
            // not the .txt file, the file named notes.db or the upper-case .DB one.
            foreach (var name in new[] { projectUid + ".db", projectUid + ".txt", "notes.db", projectUid + ".DB" })
                File.WriteAllText(Path.Combine(Configuration.DbFilesFolder, name), "");

            // The folder also holds other tests' databases, so the listing is narrowed to the
            // names created here.
            var listed = DatabaseContext.ProjectDbFiles.Select(Path.GetFileName).Where(x => x.StartsWith(projectUid) || x == "notes.db");
            Assert.Equal(new[] { projectUid + ".db" }, listed);
        }

        [Fact]
        public void TheShippedSheetSearchSynonymsFillTheTokenizersDictionaryInLowerCase()
        {
            var pairs = new System.Collections.Generic.List<(string, string)>();
            // Collects every pair FillDictionary hands to the callback; exactly one pair is
            // expected.
            new SynonymProvider().FillDictionary((key, value) => pairs.Add((key, value)));

            Assert.Equal(new[] { ("elev", "elevation") }, pairs);
        }
    }
}
