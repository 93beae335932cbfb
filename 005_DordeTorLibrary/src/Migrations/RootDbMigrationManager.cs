using System;
using System.Collections.Generic;
using DordeTor.Library.Database;

namespace DordeTor.Library.Migrations {
    /// <summary>
    /// The root database's (global.db) migrations, oldest first; each file is an embedded SQL
    /// resource beside MigrationManager.
    /// </summary>
    public abstract class RootDbMigrationManager : MigrationManager {
        public static readonly List<Migration> Migrations = new List<Migration> {
            new Migration("Root.0001.Initial.sql", "3b0e6d4e-58a1-4f7c-9a55-0f1d2a7c0001"),
        };

        public static void ApplyMigrations(DatabaseContext db, Action<DatabaseContext> portLegacyData) {
            ApplyMigrations(db, Migrations, portLegacyData);
        }
    }
}
