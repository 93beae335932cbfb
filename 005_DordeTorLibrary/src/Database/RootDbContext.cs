/*
 * Gives Entity Framework Core access to the root database as a SQLite DbContext over a RootDb
 * connection, with sets for projects, changes, change sets, update plans, users and entitlements.
 * It follows the ProjectDbContext pattern. The parameterless constructor creates, owns and later
 * disposes a new RootDb. The RootDb constructor borrows an instance, and the caller stays
 * responsible for disposing it.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    public class RootDbContext : DbContext
    {
        public DbSet<DbProject> Projects { get; set; }
        public DbSet<DbChange> Changes { get; set; }
        public DbSet<DbChangeSet> ChangeSets { get; set; }
        public DbSet<DbUpdatePlan> UpdatePlans { get; set; }
        public DbSet<DbUser> Users { get; set; }
        public DbSet<DbUserEntitlement> UserEntitlements { get; set; }

        public RootDb Db { get; }

        private readonly bool _ownsDb;

        // This constructor creates its own internal RootDb instance
        public RootDbContext() : this(new RootDb())
        {
            _ownsDb = true;
        }

        public override void Dispose()
        {
            base.Dispose();
            if (_ownsDb)
                Db.Dispose();
        }

        public override async ValueTask DisposeAsync()
        {
            await base.DisposeAsync();
            if (_ownsDb)
                Db.Dispose();
        }

        // This constructor uses an existing RootDb instance
        public RootDbContext(RootDb db) : base(new DbContextOptionsBuilder<RootDbContext>().UseSqlite(db.Connection).Options)
        {
            Db = db;
        }
    }
}
