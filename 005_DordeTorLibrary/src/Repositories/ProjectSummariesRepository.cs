/*
 * Builds ProjectSummary objects from rows of the root database's Projects table. It adds the
 * logged-in user's role and unseen-event count, read from each project's own database. Each public
 * lookup opens a RootDbContext, reads the project rows and the logged-in user's uid, and closes
 * that context. It then fetches project list models from GalbeVanContext, maps everything through
 * MapProjects, and calls DisposeAll on the models afterwards. Reload writes into the summary
 * object it is given, so callers keep the same instance. The two uid methods read only the
 * Projects table.
 */
using DordeTor.Foundation;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.Events;
using DordeTor.Library.Network;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Newtonsoft.Json;
using Project = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project;
using ProjectVersionModel = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectVersion.ProjectVersionModel;
using ProjectUid = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid;

namespace DordeTor.Library.Repositories
{
    public class ProjectSummariesRepository : BaseRepository
    {
        /// <summary>
        /// Handed to every ProjectSummary that MapProjects creates; summaries that are reused keep
        /// the values they were built with.
        /// </summary>
        private readonly DordeTorEvents events;
        /// <summary>
        /// Value is read only when MapProjects has to build a new summary, so the driver is not
        /// created until a summary is first made.
        /// </summary>
        private readonly Lazy<IPushOperationDriver> lazyOperationDriver;
        private readonly IDownloadManager downloadManager;

        public ProjectSummariesRepository(DataModel dataModel, DordeTorEvents events, Lazy<IPushOperationDriver> lazyOperationDriver, IDownloadManager downloadManager) : base(dataModel)
        {
            this.events = events;
            this.lazyOperationDriver = lazyOperationDriver;
            this.downloadManager = downloadManager;
        }

        /// <summary>
        /// Returns a fully built List rather than a lazy sequence, so the using-scoped disposal of
        /// versions runs before the caller sees any result. When existingProjectSummaries is null,
        /// or its lookup gives null for a uid, a new ProjectSummary is created. Otherwise the
        /// existing object is overwritten field by field. Unified projects are left out, so the
        /// result can be shorter than projects.
        /// </summary>
        private IEnumerable<ProjectSummary> MapProjects(string loggedInUserUid, DbProject[] projects, Project.ProjectListModel[] pgfProjects, Dictionary<string, ProjectSummary> existingProjectSummaries = null)
        {
            ImmutableList<ProjectVersionModel> versions = GalbeVanContext.Instance.GlobalContext.GlobalObjectRepository.ProjectVersionRepository.AllVersions().ItemsAndDispose();
            // Calls DisposeAll on the version models when the method exits, including when a
            // database query below throws.
            using var _ = new ActionDisposable(() => versions.DisposeAll());

            var summaryList = new List<ProjectSummary>();
            foreach (var project in projects)
            {
                DbRole? roleDb;
                int unseenUserEventsCount;
                // Each project has its own database keyed by its uid; it is opened and closed once
                // per project in the loop.
                using (var db = new ProjectDbContext(project.Uid))
                {
                    // SingleOrDefault yields null when the user is not a member of this project,
                    // which leaves the three role fields null further down. It throws if the same
                    // uid appears twice.
                    roleDb = db.ProjectUsers
                        .Where(x => x.Uid == loggedInUserUid)
                        .Select(x => x.Role)
                        .SingleOrDefault();

                    unseenUserEventsCount = db.UserEvents.Count(x => x.User.Uid == loggedInUserUid && !x.SeenByUser);
                }

                // Skipped projects produce no summary. For example, GetProjectByUid on a unified
                // project gets an empty list and returns null.
                if (project.IsUnified)
                {
                    continue;
                }

                var summary = existingProjectSummaries?.Get(project.Uid) ?? new ProjectSummary(DataModel, lazyOperationDriver.Value, events, downloadManager);

                summary.Uid = project.Uid;
                summary.IsProjectDownloaded = project.IsDownloaded;
                summary.CreatedDate = project.CreateTime;
                summary.CompanyName = project.CompanyName;
                summary.LastEventSyncDate = project.LastEventSyncDate;
                // Combines the server and client counters of the personal annotations into one
                // VersionNumber.
                summary.PersonalAnnotationsVersion = new VersionNumber(project.PersonalAnnotationsServerVersion, project.PersonalAnnotationsClientVersion);
                summary.UpdatedDate = project.UpdateTime;
                summary.Name = project.Name;
                summary.IsUnified = project.IsUnified;
                summary.Bytes = project.Size;
                summary.PageCount = project.PageCount;
                summary.SyncEngineVersion = project.SyncEngineVersion;
                summary.Status = project.Status;

                summary.Code = project.Code;
                summary.Street1 = project.Street1;
                summary.Street2 = project.Street2;
                summary.City = project.City;
                summary.Region = project.Region;
                summary.PostalCode = project.PostalCode;
                summary.Country = project.Country;
                summary.OrganizationId = project.OrganizationId;

                summary.UnseenUserEventsCount = unseenUserEventsCount;
                summary.LoggedInUserRoleLabel = roleDb?.Label;
                summary.LoggedInUserRoleLabelId = roleDb?.LabelId;
                summary.LoggedInUserRoleUid = roleDb?.Uid;

                // Tags and both feature lists are stored as encoded strings; turning them into
                // hash sets drops any duplicate entries.
                summary.Tags = StringsEncoder.Decode(project.Tags).ToImmutableHashSet();
                summary.RequiredFeatures = StringsEncoder.Decode(project.RequiredFeatures).ToImmutableHashSet();
                summary.VerifiedRequiredFeatures = StringsEncoder.Decode(project.VerifiedRequiredFeatures).ToImmutableHashSet();

                summary.IssueListSyncToken = project.IssueListSyncToken;
                summary.PhotoSyncToken = project.PhotoSyncToken;
                summary.SheetTextSyncToken = project.SheetTextSyncToken;
                // Case-sensitive ordinal comparison: only the exact value "reserved" marks a
                // sample project, and a null status gives false.
                summary.IsSampleProject = string.Equals(project.SampleStatus, "reserved");
                summary.UserGroupSyncToken = project.UserGroupSyncToken;
                summary.WorkflowRfiSyncToken = project.WorkflowRfiSyncToken;
                summary.TaskSyncToken = project.TaskSyncToken;
                summary.AnnotationSyncToken = project.AnnotationSyncToken;
                summary.MarkupSyncToken = project.MarkupSyncToken;
                summary.LayerSyncToken = project.LayerSyncToken;
                summary.BimLocationSyncToken = project.BimLocationSyncToken;
                summary.WeatherSyncToken = project.WeatherSyncToken;
                summary.HistorySetSyncToken = project.HistorySetSyncToken;
                summary.VersionSetSyncToken = project.VersionSetSyncToken;
                summary.BimModelSyncToken = project.BimModelSyncToken;
                summary.SheetSyncToken = project.SheetSyncToken;
                summary.DocumentSyncToken = project.DocumentSyncToken;
                summary.FieldReportTypeSyncToken = project.FieldReportTypeSyncToken;
                summary.FieldReportSyncToken = project.FieldReportSyncToken;
                summary.RootCauseSyncToken = project.RootCauseSyncToken;
                summary.LastSyncedProjectHistoryVersion = project.LastSyncedProjectHistoryVersion;
                // A null column is passed as an empty string, which Json.NET deserializes to null.
                // The result then goes through EmptyIfNull before becoming a set.
                summary.WorkflowRfiDefaultManagers = JsonConvert.DeserializeObject<EntityIdentifier[]>(project.WorkflowRfiDefaultManagers ?? "").EmptyIfNull().ToImmutableHashSet();
                summary.WorkflowRfiDefaultReviewers = JsonConvert.DeserializeObject<EntityIdentifier[]>(project.WorkflowRfiDefaultReviewers ?? "").EmptyIfNull().ToImmutableHashSet();
                summary.WorkflowRfiDefaultReviewPeriod = project.WorkflowRfiDefaultReviewPeriod;
                summary.RfisProductVersion = new RfisVersion
                {
                    VersionNumber = project.RfisVersionNumber,
                    ShowBanner = project.ShowRfisUpgradeBanner
                };
                summary.DownloadTypes = project.DownloadTypes;

                summaryList.Add(summary);
            }

            return summaryList;
        }

        /// <summary>
        /// Returns null when no user is flagged as logged in, and throws if more than one is
        /// flagged.
        /// </summary>
        private string GetLoggedInUserUid(RootDbContext db)
        {
            return db.Users
                .Where(x => x.IsLoggedInUser)
                .Select(x => x.Uid)
                .SingleOrDefault();
        }

        /// <summary>
        /// Refreshes an existing summary in place by passing it to MapProjects as the only
        /// dictionary entry. A missing project row only logs a warning and leaves the summary
        /// unchanged. A missing logged-in user is also only logged, and mapping still runs with a
        /// null uid.
        /// </summary>
        public void Reload(ProjectSummary summary)
        {
            string loggedInUserUid;
            DbProject? project;
            Project.ProjectListModel[] projectListModels;

            using (var db = new RootDbContext())
            {
                project = db.Projects.Where(x => x.Uid == summary.Uid).SingleOrDefault();

                if (project == null)
                {
                    Logger.LogWarning($"Could not reload project {summary}, record not found in database.");
                    return;
                }

                loggedInUserUid = GetLoggedInUserUid(db);

                if (loggedInUserUid == null)
                {
                    Logger.LogWarning($"Logged in user not found in database.");
                }
            }

            projectListModels = GetProjectListModelOrEmpty(summary.Uid);

            MapProjects(loggedInUserUid, new DbProject[] { project }, projectListModels, new Dictionary<string, ProjectSummary> { [summary.Uid] = summary });
            projectListModels.DisposeAll();
        }

        /// <summary>
        /// Single throws when no project row has this uid, unlike Reload, which only warns. The
        /// return value is null when the project is unified.
        /// </summary>
        public ProjectSummary GetProjectByUid(string uid)
        {
            string loggedInUserUid;
            DbProject project;
            Project.ProjectListModel[] projectListModels;
            ProjectSummary projectSummary;

            using (var db = new RootDbContext())
            {
                project = db.Projects.Where(x => x.Uid == uid).Single();
                loggedInUserUid = GetLoggedInUserUid(db);
            }

            projectListModels = GetProjectListModelOrEmpty(uid);

            projectSummary = MapProjects(loggedInUserUid, new DbProject[] { project }, projectListModels).SingleOrDefault();
            projectListModels.DisposeAll();
            return projectSummary;
        }

        /// <summary>
        /// Wraps the lookup result in an array so callers can always call DisposeAll on it, whether
        /// or not a model was found. The ProjectUid is disposed when the method returns.
        /// </summary>
        private Project.ProjectListModel[] GetProjectListModelOrEmpty(string uid)
        {
            using var pgfProjectUid = new ProjectUid(uid);
            var projectListRepository = GalbeVanContext.Instance.GlobalContext.GlobalObjectRepository.ProjectListRepository;
            var projectListModel = projectListRepository.GetByUid(pgfProjectUid).ItemAndDispose();
            return projectListModel is null ? new Project.ProjectListModel[] { } : new[] { projectListModel };
        }

        /// <summary>
        /// Maps every row in the Projects table, after unified ones are dropped, and builds a new
        /// ProjectSummary for each. No earlier instances are reused.
        /// </summary>
        public ProjectSummary[] GetProjects()
        {
            string loggedInUserUid;
            DbProject[] projects;
            ImmutableList<Project.ProjectListModel> projectListModels;
            ProjectSummary[] projectSummaries;

            using (var db = new RootDbContext())
            {
                projects = db.Projects.ToArray();
                loggedInUserUid = GetLoggedInUserUid(db);
            }

            projectListModels = GalbeVanContext.Instance.GlobalContext.GlobalObjectRepository.ProjectListRepository.ProjectList().ItemsAndDispose();

            projectSummaries = MapProjects(loggedInUserUid, projects, projectListModels.ToArray()).ToArray();
            projectListModels.DisposeAll();
            return projectSummaries;
        }

        /// <summary>
        /// Reads only the Uid column of rows flagged as downloaded; no summaries are built.
        /// </summary>
        public string[] DownloadedProjectUids()
        {
            string[] uids;

            using (var db = new RootDbContext())
            {
                uids = db.Projects.Where(x => x.IsDownloaded)
                    .Select(x => x.Uid)
                    .ToArray();
            }

            return uids ?? new string[] { };
        }

        /// <summary>
        /// Returns the uid of every project row, including unified ones, which GetProjects leaves
        /// out.
        /// </summary>
        public string[] GetProjectUids()
        {
            string[] uids;

            using (var db = new RootDbContext())
            {
                uids = db.Projects.Select(x => x.Uid).ToArray();
            }

            return uids ?? new string[] { };
        }
    }
}
