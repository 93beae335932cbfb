using System;
using System.Collections.Generic;
using DordeTor.Library.Database;

namespace DordeTor.Library.Migrations {
    /// <summary>
    /// A project database's (&lt;projectUid&gt;.db) migrations, oldest first; each file is an
    /// embedded SQL resource beside MigrationManager. A fresh project database is copied from the
    /// template database when one has been migrated already.
    /// </summary>
    public abstract class ProjectDbMigrationManager : MigrationManager {
        public static readonly List<Migration> Migrations = new List<Migration> {
            new Migration("Project.0001.Initial.sql", "3b0e6d4e-58a1-4f7c-9a55-0f1d2a7c1001"),
        };

        public static void ApplyMigrations(DatabaseContext db, Action<DatabaseContext> portLegacyData, string projectUid) {
            ApplyMigrations(db, Migrations, portLegacyData, Configuration.TemplateProjectDbFile);
        }
    }
}
