/*
 * Opens the per-project SQLite database file for a project uid and attaches the root database
 * under the alias global. It then runs base and project migrations unless told to skip them.
 * MetaData limits the entity list to types derived from DbProjectObject.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using DordeTor.Library.Migrations;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;

namespace DordeTor.Library.Database
{
    public class ProjectDb : DatabaseContext
    {
        public string ProjectUid { get; }

        public ProjectDb(string projectUid, System.Action<DatabaseContext> portLegacyData = null, bool skipMigrations = false) : base(Configuration.ProjectDbFile(projectUid), portLegacyData)
        {
            ProjectUid = projectUid;

            // Runs before ApplyMigrations, so the root database is already attached while
            // migrations run.
            ConnectToRootDb();

            if (!skipMigrations)
            {
                ApplyMigrations();
            }
        }

        public void ConnectToRootDb()
        {
            // Wrapped in Retry; the file path is passed as a query parameter and attached under
            // the schema name global.
            Connection.Retry(x => x.Execute("ATTACH DATABASE @path AS global", new { path = Configuration.RootDbFile }));
        }

        protected override void ApplyMigrations()
        {
            base.ApplyMigrations();

            ProjectDbMigrationManager.ApplyMigrations(this, PortLegacyData, ProjectUid);
        }

        /// <summary>
        /// RootDb uses the opposite DbProjectObject test, and both exclude DbLegacyMigration. So
        /// every other entity type appears in exactly one of the two metadata lists, and
        /// DbLegacyMigration in neither.
        /// </summary>
        public override IEnumerable<EntityMetaData> MetaData => EntityMetaDataManager.GetMetaData().Where(x => typeof(DbProjectObject).IsAssignableFrom(x.EntityType) && x.EntityType != typeof(DbLegacyMigration));
    }
}
