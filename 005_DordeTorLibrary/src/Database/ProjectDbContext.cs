/*
 * Gives Entity Framework Core access to a project database by building a SQLite DbContext over the
 * already open connection of a ProjectDb, with one DbSet per project table. The public constructor
 * creates and owns a new ProjectDb, whose constructor attaches the root database and runs
 * migrations before EF sees the connection. The protected constructor borrows a ProjectDb the
 * caller built. Disposal first releases the EF context and then, only for an owned ProjectDb,
 * disposes the database too. OnModelCreating adds two explicit annotation relationships on top of
 * EF conventions.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    public class ProjectDbContext : DbContext
    {
        /// <summary>
        /// For entities with a Table attribute, such as DbUploadGroup on UploadGroups, that
        /// attribute sets the table name rather than this property's name.
        /// </summary>
        public DbSet<DbAnnotation> Annotations { get; set; }
        public DbSet<DbSheet> Sheets { get; set; }
        
        public DbSet<DbPunch> Punches { get; set; }
        public DbSet<DbPunchPhoto> PunchPhotos { get; set; }

        public DbSet<DbPhoto> Photos { get; set; }
        public DbSet<DbAnnotationPhoto> AnnotationPhotos { get; set; }

        public DbSet<DbComment> Comments { get; set; }
        public DbSet<DbAttachment> Attachments { get; set; }
        public DbSet<DbRole> Roles { get; set; }
        public DbSet<DbProjectUser> ProjectUsers { get; set; }
        public DbSet<DbDocumentVersion> DocumentVersions { get; set; }
        public DbSet<DbFieldReport> FieldReports { get; set; }
        public DbSet<DbFieldReportFile> FieldReportFiles { get; set; }
        public DbSet<DbFieldReportReference> FieldReportReferences { get; set; }
        public DbSet<DbFieldReportType> FieldReportTypes { get; set; }
        public DbSet<DbFieldReportTypePermission> FieldReportTypePermissions { get; set; }
        public DbSet<DbHistorySet> HistorySets { get; set; }
        public DbSet<DbHourlyWeather> HourlyWeathers { get; set; }
        public DbSet<DbIssueList> IssueLists { get; set; }
        public DbSet<DbPgForm> PgForms { get; set; }
        public DbSet<DbPgFormSchema> PgFormSchemas { get; set; }
        public DbSet<DbPgFormValue> PgFormValues { get; set; }
        public DbSet<DbPgFormSchemaInstance> PgFormSchemaInstances { get; set; }
        public DbSet<DbPunchDefinition> PunchDefinitions { get; set; }
        public DbSet<DbRfi> Rfis { get; set; }
        public DbSet<DbRfiJournalEntry> RfiJournalEntries { get; set; }
        public DbSet<DbRfiReference> RfiReferences { get; set; }
        public DbSet<DbRfiStatus> RfiStatuses { get; set; }
        public DbSet<DbSheetAttachment> SheetAttachments { get; set; }
        public DbSet<DbSheetText> SheetTexts { get; set; }
        public DbSet<DbSnapshot> Snapshots { get; set; }
        public DbSet<DbTaskTypeDefinition> TaskTypeDefinitions { get; set; }
        public DbSet<DbUploadGroup> UploadGroups { get; set; }
        public DbSet<DbUserGroup> UserGroups { get; set; }
        public DbSet<DbUserEvent> UserEvents { get; set; }
        public DbSet<DbUserGroupMember> UserGroupMembers { get; set; }
        public DbSet<DbVersionSet> VersionSets { get; set; }
        public DbSet<DbWeather> Weathers { get; set; }
        public DbSet<DbWorkflowRfi> WorkflowRfis { get; set; }
        public DbSet<DbWorkflowRfiAnswer> WorkflowRfiAnswers { get; set; }
        public DbSet<DbWorkflowRfiAnswerReference> WorkflowRfiAnswerReferences { get; set; }
        public DbSet<DbWorkflowRfiReference> WorkflowRfiReferences { get; set; }
        public DbSet<DbWorkflowRfiStatus> WorkflowRfiStatuses { get; set; }
        public DbSet<DbWorkflowRfiHistoryEvent> WorkflowRfiHistoryEvents { get; set; }
        public DbSet<DbProjectEntitlement> ProjectEntitlements { get; set; }
        public DbSet<DbRestrictedUser> RestrictedUsers { get; set; }
        public DbSet<DbProjectHistoryEvent> ProjectHistoryEvents { get; set; }
        public DbSet<DbLabelsSettings> LabelsSettings { get; set; }

        /// <summary>
        /// The ProjectDb whose connection backs this context; it is kept so an owned instance can
        /// be disposed with the context.
        /// </summary>
        public ProjectDb Db { get; }

        /// <summary>
        /// True only when the public constructor created the ProjectDb. A borrowed instance stays
        /// undisposed when this context is disposed and remains the caller's to dispose.
        /// </summary>
        private readonly bool _ownsDb;

        // This constructor creates its own internal ProjectDb instance
        public ProjectDbContext(string projectUid) : this(new ProjectDb(projectUid))
        {
            // Set after the chained constructor has run, so a context built only through the
            // protected constructor leaves it false.
            _ownsDb = true;
        }

        public override void Dispose()
        {
            // Base dispose comes first, so EF is finished with the shared connection before the
            // owned ProjectDb is disposed.
            base.Dispose();
            if (_ownsDb)
                Db.Dispose();
        }

        public override async ValueTask DisposeAsync()
        {
            // Mirrors Dispose: the EF context is released asynchronously first, then the owned
            // ProjectDb is disposed synchronously.
            await base.DisposeAsync();
            if (_ownsDb)
                Db.Dispose();
        }

        // This constructor uses an existing ProjectDb instance
        protected ProjectDbContext(ProjectDb db) : base(new DbContextOptionsBuilder<ProjectDbContext>().UseSqlite(db.Connection).Options)
        {
            // UseSqlite with an existing connection makes EF reuse the ProjectDb connection, which
            // already has the root database attached as global, instead of opening its own.
            Db = db;
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Declares the one-to-many link from a sheet to its annotations, with each
            // annotation's Sheet navigation as the other end.
            modelBuilder.Entity<DbSheet>().HasMany(x => x.Annotations).WithOne(x => x.Sheet);
            // The same for punches, so a DbAnnotation has two separately configured parent links,
            // Sheet and Punch.
            modelBuilder.Entity<DbPunch>().HasMany(x => x.Annotations).WithOne(x => x.Punch);
        }
    }
}
