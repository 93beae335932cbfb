/*
 * Opens the root SQLite database, at the configured path or at an override file, and runs root
 * migrations unless told to skip them. MetaData keeps the entity types not derived from
 * DbProjectObject, the complement of the ProjectDb set.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.Migrations;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;

namespace DordeTor.Library.Database
{
    public class RootDb : DatabaseContext
    {
        public RootDb(System.Action<DatabaseContext> portLegacyData = null, string dbFileOverride = null, bool skipMigrations = false) : base(dbFileOverride ?? Configuration.RootDbFile, portLegacyData)
        {
            if (!skipMigrations)
            {
                ApplyMigrations();
            }
        }

        protected override void ApplyMigrations()
        {
            // Unlike ProjectDb, this does not call base.ApplyMigrations first; only the root
            // migration manager runs.
            RootDbMigrationManager.ApplyMigrations(this, PortLegacyData);
        }

        public override IEnumerable<EntityMetaData> MetaData => EntityMetaDataManager.GetMetaData().Where(x => !typeof(DbProjectObject).IsAssignableFrom(x.EntityType) && x.EntityType != typeof(DbLegacyMigration));
    }
}
