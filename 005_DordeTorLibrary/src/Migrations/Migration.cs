using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Utils.Entities;
using Dapper;
using System;

namespace DordeTor.Library.Migrations {
    /// <summary>
    /// One schema step, read from an embedded SQL resource and recorded in DbMigration by Uid after
    /// it runs.
    /// </summary>
    public class Migration {
        public string FileName { get; }
        public string Uid { get; }

        public bool IsConstraintCheckingDisabled { get; }

        public Migration(string fileName, string uid, bool isConstraintCheckingDisabled = false) {
            FileName = fileName;
            Uid = uid;
            IsConstraintCheckingDisabled = isConstraintCheckingDisabled;
        }

        /// <summary>
        /// The resource is looked up relative to MigrationManager's namespace, so FileName must
        /// match the embedded resource name.
        /// </summary>
        protected virtual void Execute(DatabaseContext db) {
            var sql = typeof(MigrationManager).Assembly.GetManifestResourceStream(typeof(MigrationManager), FileName).ReadAllAsString();

            // Equivalent to running '.read FileName.sql'
            db.Connection.Execute(sql);
        }

        public void Apply(DatabaseContext db) {
            if (IsConstraintCheckingDisabled) {
                // https://www.sqlite.org/pragma.html#pragma_recursive_triggers
                // "Note that cascading foreign key actions are not considered triggers for the purposes of this pragma."
                // Disable the foreign_keys pragma
                db.Connection.Execute("PRAGMA foreign_keys = OFF;");
            }

            // The SQL and its DbMigration record commit together, so a failing migration leaves no
            // record and is retried on the next run.
            if (db.Transaction == null) {
                // If a migration lets the the constraint checking off for a transaction, we have to keep it within one transaction instead of using commits()
                using (db.BeginTransaction()) {
                    Execute(db);
                    var changer = new DatabaseChanger(null, null);
                    changer.Upsert<DbMigration>(o => {
                        o.Set(x => x.Uid, Uid);
                        o.Set(x => x.Applied, DateTime.UtcNow);
                    });
                    changer.Execute(db, true);
                    db.CommitTransaction();
                }
            } else {
                // When the caller already owns a transaction, the caller decides when to commit.
                Execute(db);
                var changer = new DatabaseChanger(null, null);
                changer.Upsert<DbMigration>(o => {
                    o.Set(x => x.Uid, Uid);
                    o.Set(x => x.Applied, DateTime.UtcNow);
                });
                changer.Execute(db, true);
            }
        }
    }
}
