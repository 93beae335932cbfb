using System;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils.Loggers;
using Dapper;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Migrations {
    public abstract class MigrationManager {
        /// <summary>
        /// Process-wide lock so that two databases or callers never migrate at the same time.
        /// </summary>
        private static Semaphore gateKeeper = new Semaphore(1, 1);

        /// <summary>
        /// Applies necessary migrations for a database
        /// </summary>
        /// <param name="db">Database context</param>
        /// <param name="migrations">All existing migrations</param>
        /// <param name="allMigrationsTemplateDb">If there is a template db file that has all the migrations already applied, use that instead of incurring the cost of applying all migrations when server has no data for the given account.</param>
        public static void ApplyMigrations(DatabaseContext db, List<Migration> migrations, Action<DatabaseContext> portLegacyData = null, string allMigrationsTemplateDb = null) {
            gateKeeper.WaitOne();
            try {
                var fileName = Path.GetFileName(db.DbFile);
                // No DbMigration table means a fresh database, and the initial migration must run
                // first.
                var noMigrationsApplied =
                    db.Connection.ExecuteScalar<int>("SELECT COUNT(*) FROM sqlite_master WHERE type='table' and name = '" + Table<DbMigration>.Name + "'") == 0;
                int nextMigration;
                if (!noMigrationsApplied) {
                    var lastMigrationApplied = db.Connection.QueryEntity<DbMigration>((t) => $@"
SELECT *
FROM {t}
WHERE {t.Column<int>(x => x.RowId)} = (SELECT MAX({t.Column<int>(x => x.RowId)}) FROM {t})
");
                    // Resumes after the row inserted last. If that Uid is not in the list, IndexOf
                    // presumably returns -1, which gives 0 and reruns every migration.
                    nextMigration = migrations.IndexOf(x => x.Uid == lastMigrationApplied.Uid) + 1;
                } else {
                    // if there is already a template db file (with the same name) that has migrations applied...
                    // and we are NOT porting from legacy (all these 3 conditions below need to be satisfied)
                    // we dont need to apply the migrations one by one.
                    // just copy the already migrated file from the filesystem and reset db connection.
                    bool useMigratedTemplate = portLegacyData == null && db.PortLegacyData == null && allMigrationsTemplateDb != null && db.DbFile != allMigrationsTemplateDb && File.Exists(allMigrationsTemplateDb);
                    if (useMigratedTemplate) {
                        Logger.LogInfo("Applying migrations for db " + db.DbFile + " by copying the template db file at " + allMigrationsTemplateDb);
                        File.Copy(allMigrationsTemplateDb, db.DbFile, true);
                        db.ResetConnection(db.DbFile);
                        // When resetting the connection after copying a project database,
                        // the Root connection does not get re-instantiated.
                        (db as ProjectDb)?.ConnectToRootDb();
                        return;
                    }
                    var initialMigration = migrations.First();
                    Logger.LogInfo("Migration: Applying initial migration " + initialMigration.FileName + " to " + fileName);
                    // The initial schema and the legacy port commit together, so a half-ported
                    // database is never recorded.
                    using (db.BeginTransaction()) {
                        initialMigration.Apply(db);
                        portLegacyData?.Invoke(db);
                        db.CommitTransaction();
                    }
                    // Index 0 is the initial migration, which has just been applied.
                    nextMigration = 1;
                }

                foreach (var migration in migrations.Skip(nextMigration)) {
                    Logger.LogInfo("Migration: Applying migration " + migration.FileName + " to " + fileName);
                    migration.Apply(db);
                }

                try {
                    // The lock file is removed only after every migration has succeeded. The
                    // template path returns earlier and does not delete it.
                    File.Delete(Configuration.DbMigrationLockFile);
                }
                catch (Exception) {
                    Logger.LogInfo("Migration: Failed to delete migration lock file");
                    // Lets remove any risk that we are stuck, if there are migrations that needs to be applied.
                    File.Create(Configuration.DbMigrationCompleteFile).Dispose();
                }
            }
            finally {
                gateKeeper.Release();
            }
        }
    }
}
