/*
 * Downloads one project's data from the server APIs into its local project database, then
 * refreshes the in-memory project model from it. `Sync` does a full download as a staged
 * `SyncScript`, splitting progress over three weighted chunks, and then records the verified
 * features and the downloaded flag. `BackgroundSync` only syncs sheet text, and `UpdateProject`
 * runs a narrower script before rebuilding the workflow RFI graph of an already loaded `Project`.
 * The sheet and attachment uid sets are shared with `SyncDownloadContext`, and `LoadUidsFromDb`
 * fills them before `BackgroundSync` and `UpdateProject` run their scripts. The static step
 * methods share one signature so a script can schedule them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using PEG.Extensions;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.FieldReports;
using DordeTor.Library.Loggers;
using DordeTor.Library.Repositories;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.BulkDbOperations;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Foundation;
using DordeTor.Foundation.Exceptions;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Utils.Extensions;
using Attachment = DordeTor.Library.DataModels.Attachment;
using DordeTor.Utils.Loggers;
using Logger = DordeTor.Utils.Loggers.Logger;


namespace DordeTor.Library.Sync
{
    /// <summary>
    /// Holds the sync state for a single project; the same context, uid sets and API clients are
    /// reused by every sync entry point called on an instance.
    /// </summary>
    public class ProjectSync
    {
        private readonly ProjectSummary project;
        private readonly SyncDownloadContext syncDownloadContext;
        private readonly IGalbeVan galbeVan;
        private readonly ISyncTaskRunner syncTaskRunner;
        /// <summary>
        /// These set instances are handed to the context in the constructor and never reassigned,
        /// so uids added here later are seen through `syncDownloadContext` as well.
        /// </summary>
        private HashSet<string> sheetUids;
        private HashSet<string> attachmentUids;

        /// <summary>
        /// `api` and `capi` fall back to the shared client instances, but `galbeVan` has no
        /// fallback and is dereferenced in `Sync` and `UpdateProject`, so callers of those methods
        /// must pass it.
        /// </summary>
        public ProjectSync(ProjectSummary project, PerformanceAnalytic props, CancellationToken cancellationToken, IDordeTorApi api = null, ICapiApi capi = null, IGalbeVan galbeVan = null, ISyncTaskRunner syncTaskRunner = null)
        {
            this.project = project;
            this.galbeVan = galbeVan;
            this.syncTaskRunner = syncTaskRunner;
            sheetUids = new HashSet<string>();
            attachmentUids = new HashSet<string>();
            // The two further sets start empty and are reachable only through the context.
            syncDownloadContext = new SyncDownloadContext(project, sheetUids, attachmentUids, new HashSet<string>(), 
                new HashSet<string>(), cancellationToken, props, api ?? DordeTorApiClient.Instance, capi ?? CapiApiClient.Instance);
        }

        /// <summary>
        /// Adds the uids of all sheets and all non-hidden attachments from the project database,
        /// using two separate retried database calls. Existing entries are not cleared, so repeated
        /// calls only add uids and never drop stale ones.
        /// </summary>
        private void LoadUidsFromDb()
        {
            SqlRetryUtils.ProjectDb(project.Uid, db =>
            {
                foreach (var c in db.Sheets.Select(x => x.Uid))
                    sheetUids.Add(c);
            });
            SqlRetryUtils.ProjectDb(project.Uid, db =>
            {
                foreach (var c in db.Attachments.Where(x => !x.IsHidden).Select(x => x.Uid))
                    attachmentUids.Add(c);
            });
        }

        /// <summary>
        /// Runs the full download script with change tracking disabled. Progress is reported
        /// through `updateProgress`, and the post-sync bookkeeping runs only if the sync was not
        /// cancelled. `downloadTaskStateCallback` is not used in this method.
        /// </summary>
        public void Sync(Action<double> updateProgress, Action<WindowsDownloadTaskState> downloadTaskStateCallback)
        {
            using (project.DisableTracking())
            {
                try
                {
                    // Returning here still passes through the finally block, so pending change
                    // sets are applied and the project is reloaded even when nothing was synced.
                    if (project.IsMissingRequiredFeatures)
                    {
                        return;
                    }
                    
                    Logger.LogInfo("Project sync started for {0}", project.Uid);
                    // Stamps the mapper's version on the project row before any data is
                    // downloaded.
                    UpdateSyncEngineVersion(project.Uid, project.DataModel.LoggedInUser.Uid);
                    
                    using (DordeTorLogger.Benchmark(syncDownloadContext.PerformanceAnalytic, AnalyticsKey.ProjectDurationMilliseconds))
                    {
                        var progress = Progress.Create(x => updateProgress(x.Value));
                        
                        // The chunk weights 34, 60 and 6 add up to 100; each chunk counts its own
                        // work on a scale of 100.
                        var projectChunk = progress.AddChunk(new ProgressChunk(34) {Total = 100});
                        var downloadChunk = progress.AddChunk(new ProgressChunk(60) {Total = 100});
                        var thumbnailChunk = progress.AddChunk(new ProgressChunk(6) {Total = 100});

                        // Sync the most important information first and finish project loading

                        var script = new SyncScript(project, projectChunk, syncDownloadContext);
                        // Stages are added in order. This blocking edge sync goes first and is
                        // told whether the project was already downloaded.
                        script.Add(galbeVan.ProjectSyncBlocking(project.Uid, SyncOption.Full, project.IsProjectDownloaded, syncDownloadContext.CancellationToken));
                        script.AddParallel(SyncProjectDigest, SyncProjectEntitlements);
                        script.AddParallel(Punch.SyncStampMetadata, VersionSet.Sync, HistorySet.Sync);
                        script.Add(UploadGroup.Sync);
                        script.AddParallel(Sheet.Sync, ProjectUser.SyncUsers);
                        script.AddParallel(SyncRfis, Snapshot.Sync, IssueList.Sync, UserGroup.Sync, Document.SyncDocuments, BimLocation.Sync, ProjectUser.SyncRestrictedUsers, FieldReportsSync.SyncWeather, BimModel.Sync, OptionalSync.Wrap("ProjectHistoryEvent", ProjectHistoryEvent.Sync), RootCause.Sync);
                        // Annotation sync reports to the download chunk. Field reports and photos
                        // run in the same stage without a chunk of their own.
                        script.Add(
                            script.Create(Annotation.Sync, downloadChunk),
                            script.Create(FieldReportsSync.SyncFieldReports),
                            script.Create(Photo.Sync));

                        // Sync everything else in the system as much as possible afterwards

                        script.Add(
                            script.Create(Punch.SyncTasks, thumbnailChunk));
                        
                        
                        // Resolving missing references is the last stage, after every entity stage
                        // has run.
                        script.Add(SyncMissingReferences);
                        script.Run(syncDownloadContext.CancellationToken);
                    }

                    // When the token is cancelled without an exception, the version, feature and
                    // downloaded flags stay untouched, so the next sync is still treated as
                    // incomplete.
                    if (!syncDownloadContext.CancellationToken.IsCancellationRequested)
                    {
                        SyncVersionNumbers(project);
                    
                        // The encoded features are written only when they differ from the verified
                        // ones; a null feature list is encoded as empty.
                        if (!project.RequiredFeatures.Equals(project.VerifiedRequiredFeatures))
                        {
                            var changer = new DatabaseChanger(project.Uid, project.DataModel.LoggedInUser.Uid);
                            changer.Upsert<DbProject>(o =>
                            {
                                o.Set(x => x.Uid, project.Uid);
                                o.Set(x => x.VerifiedRequiredFeatures, StringsEncoder.Encode(project.RequiredFeatures.EmptyIfNull()));
                            });
                            changer.Execute();
                        }

                        // The downloaded flag is set once, after the first complete, uncancelled
                        // full sync.
                        if (!project.IsProjectDownloaded)
                        {
                            var changer = new DatabaseChanger(project.Uid, project.DataModel.LoggedInUser.Uid);
                            changer.Upsert<DbProject>(o =>
                            {
                                o.Set(x => x.Uid, project.Uid);
                                o.Set(x => x.IsDownloaded, true);
                            });
                            changer.Execute();
                        }

                    }

                    // Reached whenever no exception escaped, including after a cancellation that
                    // was only observed through the token.
                    updateProgress(100);
                    
                    Logger.LogInfo("Project sync completed");
                }
                catch (Exception ex) when (!(ex is OperationCanceledException))
                {
                    Logger.LogInfo($"Project sync failed: {ex}");
                    // Network failures are only logged, except `KotlinSyncException`, which is
                    // reported as a warning even when it counts as a network failure.
                    if (!ex.IsNetworkFailureException() || ex is KotlinSyncException)
                        ex.ReportAsWarning("Project sync failed");
                    // Rethrows while keeping the original stack trace, instead of starting a new
                    // one as `throw ex` would.
                    ExceptionDispatchInfo.Capture(ex).Throw();
                }
                finally
                {
                    // Change sets are written to the database before the reload, so the reloaded
                    // model includes them whether the sync succeeded, failed or returned early.
                    ApplyChangeSetsToDatabase(project);
                    project.Reload();
                }
            }
        }

        /// <summary>
        /// Syncs sheet text only, with no progress chunk. The shared uid sets are filled from the
        /// database first. An exception from the script skips both the reload and the callback, and
        /// the callback only ever receives true.
        /// </summary>
        public void BackgroundSync(Action<bool> backgroundSyncComplete)
        {
            LoadUidsFromDb();
            var script = new SyncScript(project, null, syncDownloadContext);
            script.Add(script.Create(SheetText.Sync));
            using (Logger.Time("Finished syncing sheet text"))
            {
                script.Run(syncDownloadContext.CancellationToken);
            }
            project.Reload();
            backgroundSyncComplete(true);
        }

        /// <summary>
        /// Upserts the project row keyed by its uid, so a missing row is created rather than the
        /// update being skipped.
        /// </summary>
        private void UpdateSyncEngineVersion(string projectUid, string userUid)
        {
            var changer = new DatabaseChanger(projectUid, userUid);
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, projectUid);
                o.Set(x => x.SyncEngineVersion, WireTypesToDbMapper.Version);
            });
            changer.Execute();
        }

        /// <summary>
        /// Refreshes an already loaded project. It syncs processing upload groups, workflow RFIs
        /// with restricted users, and background edge data in one stage. It then reloads the model
        /// and rebuilds the affected parts of `fullProject` from the database rows.
        /// </summary>
        public void UpdateProject(Project fullProject)
        {
            if (project.IsMissingRequiredFeatures)
            {
                return;
            }

            var script = new SyncScript(project, null, syncDownloadContext);
            var tasks = new List<Task>();

            DbUploadGroup[] uploadGroups = null;
            // The in-memory statuses decide whether to query the database at all; the query then
            // picks rows in four specific statuses.
            var hasProcessingUploadGroups = fullProject.UploadGroups.Any(x => UploadGroupStatuses.IsEffectivelyProcessing(x.Status));
            if (hasProcessingUploadGroups)
            {
                SqlRetryUtils.ProjectDb(project.Uid, db => uploadGroups =
                    db.UploadGroups
                        .Where(x => x.Status == UploadGroupStatus.Processing ||
                                    x.Status == UploadGroupStatus.InProgress ||
                                    x.Status == UploadGroupStatus.Reprocessing ||
                                    x.Status == UploadGroupStatus.Uploaded)
                        .ToArray()
                );
                // Upload group sync is scheduled only if the database still holds such rows.
                // `uploadGroups` stays non-null here even when empty, which later triggers a
                // rebuild.
                if (uploadGroups.Length != 0)
                {
                    tasks.Add(script.Create(UploadGroup.Sync));
                }
            }

            LoadUidsFromDb();

            // Workflow RFI sync and the rebuild below happen only for projects with the v2 RFI
            // feature.
            var overriddenRfis = fullProject.Summary.HasRfisV2();
            if (overriddenRfis)
            {
                tasks.AddRange(new Task[] {
                    script.Create(WorkflowRfi.Sync),
                    script.Create(ProjectUser.SyncRestrictedUsers)
                });
            }
            
            // Always sync edge primitives as a part of the project syncs
            tasks.Add(galbeVan.ProjectSyncBlocking(project.Uid, SyncOption.Background, true, syncDownloadContext.CancellationToken));

            // All collected tasks form a single stage.
            script.Add(tasks.ToArray());

            if (overriddenRfis)
            {
                // Runs as a separate stage after the RFI sync, so references are looked up once
                // the RFIs are written.
                script.Add(script.Create(WorkflowRfi.SyncMissingReferences));
            }
            
            script.Run(syncDownloadContext.CancellationToken);

            // after we run a script reload entities into our data model
            ApplyChangeSetsToDatabase(project);
            project.Reload();

            // The rows read before the sync are reloaded so the rebuilt upload groups reflect
            // their new statuses.
            if (uploadGroups != null)
            {
                uploadGroups = SqlRetryUtils.ProjectDb(project.Uid,
                    db => db.ReloadAll(uploadGroups));
                ProjectsRepository.BuildUploadGroups(fullProject, uploadGroups, out _);
            }

            // Builders run in dependency order: statuses, versions, documents and answers produce
            // outputs (`newStatuses`, `versionsByDocument`, `targets`, `newAnswers`) that later
            // builders consume. Reordering them would pass unbuilt values along.
            if (overriddenRfis)
            {
                DbWorkflowRfiStatus[] statuses = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => statuses = db.WorkflowRfiStatuses.ToArray());

                // The dictionaries of current objects are keyed by uid; `ToDictionary` throws
                // `ArgumentException` if two entries share a uid.
                var existing = fullProject.WorkflowRfiStatuses.ToDictionary(x => x.Uid);
                ProjectsRepository.BuildWorkflowRfiStatuses(fullProject, statuses, out var newStatuses, existing);
                
                DbDocumentVersion[] versions = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => versions = db.DocumentVersions.ToArray());
                ProjectsRepository.BuildDocumentVersions(fullProject, versions, out var versionsByDocument);
                
                DbAttachment[] documents = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => documents = db.Attachments.ToArray());
                // Field report folders are matched together with ordinary attachments when
                // building documents.
                var attachments = fullProject.Attachments.Union(fullProject.FieldReportFolders).ToDictionary(x => x.Uid);
                
                var errors = new RepositoryBuildErrors();
                ProjectsRepository.BuildDocuments(fullProject, errors, documents, versionsByDocument, out var newDocuments, attachments);
                // Build errors are gathered across the document build and reported together
                // instead of stopping at the first one.
                errors.ReportIfHasErrors();

                DbPhoto[] photos = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => photos = db.Photos.ToArray());
                // Photos referenced from RFIs and their answers are included; a reference target
                // that is not a `Photo` becomes null through `as`.
                var referencedPhotos = fullProject.WorkflowRfis.SelectMany(x => x.References.Where(y => y.Type == NewReferenceType.Photo).Select(y => y.Target as Photo).Concat(x.Answers.SelectMany(y => y.References.Where(z => z.Type == NewReferenceType.Photo).Select(z => z.Target as Photo))));
                // `OfType<Photo>` drops those nulls before the uid dictionary is built.
                var photosDict = fullProject.Photos.Union(referencedPhotos).OfType<Photo>().ToDictionary(x => x.Uid);
                ProjectsRepository.BuildPhotos(fullProject, photos, out var newPhotos, photosDict);

                DbRestrictedUser[] restrictedUsers = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => restrictedUsers = db.RestrictedUsers.ToArray());
                var users = fullProject.DataModel.Users.GetRestrictedUsersByProjectId(project.Uid, fullProject.Summary.CreateDbContext().Db).ToDictionary(x => x.Uid);
                var existingRestrictedUsers = fullProject.RestrictedUsers.ToDictionary(x => x.Uid);
                ProjectsRepository.BuildRestrictedUsers(fullProject, restrictedUsers, fullProject.Roles, users, existingRestrictedUsers);
                
                DbWorkflowRfi[] dbRfis = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => dbRfis = db.WorkflowRfis.ToArray());
                var rfisDict = fullProject.WorkflowRfis.ToDictionary(x => x.Uid);
                ProjectsRepository.BuildWorkflowRfis(fullProject, dbRfis, newStatuses, out var targets, rfisDict);

                DbWorkflowRfiReference[] references = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => references = db.WorkflowRfiReferences.ToArray());
                var referencesDict = fullProject.WorkflowRfis.SelectMany(x => x.References).ToDictionary(x => x.Uid);
                ProjectsRepository.BuildWorkflowRfiReferences(fullProject, references, targets, referencesDict);
                
                DbWorkflowRfiAnswer[] answers = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => answers = db.WorkflowRfiAnswers.ToArray());

                var answersDict = fullProject.WorkflowRfis.SelectMany(x => x.Answers).ToDictionary(x => x.Uid);
                ProjectsRepository.BuildWorkflowRfiAnswers(fullProject, answers, targets, out var newAnswers, answersDict);
                
                DbWorkflowRfiAnswerReference[] answerReferences = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => answerReferences = db.WorkflowRfiAnswerReferences.ToArray());
                var answersRefDict = fullProject.WorkflowRfis.SelectMany(x => x.Answers).SelectMany(x => x.References).ToDictionary(x => x.Uid);
                ProjectsRepository.BuildWorkflowRfiAnswerReferences(fullProject, answerReferences, newAnswers, answersRefDict);
                
                DbWorkflowRfiHistoryEvent[] historyEvents = null;
                SqlRetryUtils.ProjectDb(project.Uid, db => historyEvents = db.WorkflowRfiHistoryEvents.ToArray());
                
                // RFIs whose `HistoryEvents` is null are skipped here; the other collections are
                // used without a null check.
                var historyEventsDict = fullProject.WorkflowRfis.Where(x => x.HistoryEvents != null).SelectMany(x => x.HistoryEvents).ToDictionary(x => x.Uid);
                ProjectsRepository.BuildWorkflowRfiHistoryEvents(fullProject, historyEvents, targets, historyEventsDict);
                
                // Any RFIs still left in `rfisDict` after the builders ran are removed from the
                // project.
                foreach (var workflowRfi in rfisDict.Values)
                {
                    fullProject.WorkflowRfis.Remove(workflowRfi);
                }

                // The same applies to statuses left in `existing`.
                foreach (var workflowRfiStatus in existing.Values)
                {
                    fullProject.WorkflowRfiStatuses.Remove(workflowRfiStatus);
                }
            }
        }

        public static void SyncEvents(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
        }
        
        public static void SyncUserEvents(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            
        }

        /// <summary>
        /// Syncs both RFI kinds into the same changer, workflow RFIs first.
        /// </summary>
        public static void SyncRfis(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            WorkflowRfi.Sync(context, changer, mapper, afterExecute);
            Rfi.Sync(context, changer, mapper, afterExecute);
        }

        /// <summary>
        /// Each feature resolves its own missing references; all three share one changer and
        /// mapper.
        /// </summary>
        public static void SyncMissingReferences(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            FieldReportsSync.SyncMissingReferences(context, changer, mapper, afterExecute);
            WorkflowRfi.SyncMissingReferences(context, changer, mapper, afterExecute);
            Rfi.SyncMissingReferences(context, changer, mapper, afterExecute);
        }

        /// <summary>
        /// Blocks on the digest request with the context's token, then maps the digest through
        /// `mapper`. Workflow RFI missing references are resolved in the same step.
        /// </summary>
        internal static void SyncProjectDigest(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper,
            AfterExecuteRegistrar afterExecute)
        {
            var digest = context.Api.GetProjectDigest(context.Project.Uid).RunSyncOnPool(context.CancellationToken);

            // Map assets/attachments
            if (digest != null)
                digest.Accept(mapper);

            WorkflowRfi.SyncMissingReferences(context, changer, mapper, afterExecute);

            // The counts are read only after the changer has executed. For example, 5 inserted, 2
            // updated and 0 deleted attachment rows add those three numbers to the analytic, if
            // there is one.
            afterExecute(() =>
            {
                var (attachmentsInserted, attachmentsUpdated, attachmentsDeleted) =
                    changer.Counts[typeof(DbAttachment)];
                    
                context.PerformanceAnalytic?.Add(AnalyticsKey.ProjectSyncAttachmentsInserted, attachmentsInserted);
                context.PerformanceAnalytic?.Add(AnalyticsKey.ProjectSyncAttachmentsUpdated, attachmentsUpdated);
                context.PerformanceAnalytic?.Add(AnalyticsKey.ProjectSyncAttachmentsDeleted, attachmentsDeleted);
            });
        }
        
        /// <summary>
        /// Maps every entitlement page through `mapper` and passes their types to `Preserve`. The
        /// changer is executed here so the database read below sees the new entitlement rows before
        /// the in-memory entitlements are rebuilt.
        /// </summary>
        internal static void SyncProjectEntitlements(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            var entitlements = context.Capi.GetProjectEntitlements(context.Project.Uid).RunSyncOnPool(context.CancellationToken);

            foreach (var page in entitlements.PageResult) {
                page.Accept(mapper);
            }
            
            changer.Preserve<DbProjectEntitlement>(entitlements.PageResult.Select(x => x.Type).ToArray());
            changer.Execute();

            // The context is disposed at the end of the method.
            using var db = context.Project.CreateDbContext();
            ProjectsRepository.BuildProjectEntitlements(context.Project, db.ProjectEntitlements.ToArray());
        }

        /// <summary>
        /// Copies the server annotation version column into the client column within the database
        /// upsert, rather than through a value read into memory.
        /// </summary>
        private static void SyncVersionNumbers(ProjectSummary project)
        {
            var changer = new DatabaseChanger(project.Uid, project.DataModel.LoggedInUser.Uid);
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.SetFromColumn(x => x.PersonalAnnotationsClientVersion, x => x.PersonalAnnotationsServerVersion);
            });
            changer.Execute();
        }

        /// <summary>
        /// Applies every change set that `ChangeSetsRepository` returns for the project. On a
        /// deadlock or timeout the whole lambda runs again, including a fresh mapper and a new read
        /// of the change sets.
        /// </summary>
        public static void ApplyChangeSetsToDatabase(ProjectSummary project)
        {
            SqlRetryUtils.RetryOnDeadlockAndTimeouts(project.Uid, db =>
            {
                var changeSetsToDbMapper = new ChangeSetsToDbMapper(null);
                ChangeSetsRepository.MapChangeSets(db, project.Uid)
                    .ForEach(changeSet => changeSetsToDbMapper.ApplyChangeSet(changeSet, db));
            });
        }        
    }
}
