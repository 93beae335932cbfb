/*
 * Models a task that is stored in the project database, carried on the sync wire and tracked for
 * analytics. It links to an issue list, photos and stamps, which are annotations placed on sheets.
 * Changes to assignees and watchers go through a change-tracking transaction and then through an
 * access check for the logged-in user. If that user would lose access, the check drops the whole
 * task or just its user-visible stamps. The static sync methods page through task downloads with a
 * sync token, clean each page, fetch missing photos, apply the pages in order and then delete
 * annotations whose task row is missing. The rest turns a task into report data, search text and
 * display strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SQLite;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Immutable;
using Microsoft.EntityFrameworkCore;
using DordeTor.Bim;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Tasks.Exceptions;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.TaskWires;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Color;
using AnnotationVisibility = DordeTor.Library.DataModels.AnnotationVisibility;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Localization;
using Array = System.Array;
using DordeTor.Library.Reports;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;
using Logger = DordeTor.Utils.Loggers.Logger;

namespace DordeTor.Library.DataModels
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// A task entity mapped to DbPunch. ActiveStamp is kept current from the Stamps collection, and
    /// the IssueList link is held through an entity reference.
    /// </summary>
    [DbType(typeof(DbPunch))]
    public class Punch : ProjectObject, IReloadableObject, IReportableObject<PunchReportData>, IReferenceTarget
    {
        public static readonly int MaxNumberOfAssignees = 2;

        /// <summary>
        /// Backs the IssueList property. It is built with a selector for IssueList.Punches, the
        /// collection on the other side of the link.
        /// </summary>
        private EntityReference<Punch, Project, IssueList> issueList;

        [DbProperty("IsArchived")]
        [WireProperty("IsArchived")]
        public bool IsArchived { get; set; }

        [DbProperty("ArchivedBy")]
        [WireProperty("ArchivedBy")]
        public string ArchivedBy { get; set; }

        /// <summary>
        /// Still mapped for the database and the wire, but every assignment method in this class
        /// reads and writes only Assignees and Watchers.
        /// </summary>
        [WireProperty("AssignedTo")]
        [DbProperty("AssignedTo")]
        [AnalyticField(TaskField.AssignedTo)]
        [Obsolete("Deprecated with multiple assignees and watchers")]
        public string AssignedTo { get; set; }

        /// <summary>
        /// Starts as Empty rather than a default ImmutableArray, because enumerating a default
        /// ImmutableArray throws, and ToArray and EmptyIfNull are called on it here.
        /// </summary>
        [DbProperty("Assignees", IsSavedVerbatim = true)]
        [WireProperty("Assignees")]
        [AnalyticField(TaskField.AssignedTo)]
        public ImmutableArray<EntityIdentifier> Assignees { get; set; } = ImmutableArray<EntityIdentifier>.Empty;

        /// <summary>
        /// Also starts as Empty. ChangeAssigneesAndWatchers appends newly added assignees to this
        /// list, so new assignees become watchers too.
        /// </summary>
        [WireProperty("Watchers")]
        [DbProperty("Watchers", IsSavedVerbatim = true)]
        [AnalyticField(TaskField.Watching)]
        public ImmutableArray<EntityIdentifier> Watchers { get; set; } = ImmutableArray<EntityIdentifier>.Empty;

        [WireProperty("CreatedDate")]
        [DbProperty("CreatedDate")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// The report prints this date as the creation date, not CreatedDate.
        /// </summary>
        [WireProperty("UserCreatedDate")]
        [DbProperty("UserCreatedDate")]
        public DateTime UserCreatedDate { get; set; }

        /// <summary>
        /// Compared with ProjectUser.Email in ShouldUserHaveAccessToTask, so the task's creator
        /// keeps access to a stamp-based task.
        /// </summary>
        [DbProperty("CreatedBy")]
        [WireProperty("CreatedBy")]
        public string CreatedByEmail { get; set; }

        [DbProperty("IsDeleted")]
        [WireProperty("IsDeleted")]
        public bool IsDeleted { get; set; }

        [DbProperty("DeletedBy")]
        [WireProperty("DeletedBy")]
        public string DeletedBy { get; set; }

        [WireProperty("Description")]
        [DbProperty("Description")]
        [AnalyticField(TaskField.Description)]
        public string Description { get; set; }

        [DbProperty("Number")]
        [WireProperty("Number")]
        public int Number { get; set; }

        [AnalyticField(TaskField.Room)]
        [WireProperty("Room")]
        [DbProperty("Room")]
        public string Room { get; set; }

        [DbProperty("Status")]
        [WireProperty("Status")]
        [AnalyticField(TaskField.Status)]
        public PunchStatus Status { get; set; }

        [AnalyticField(TaskField.Title)]
        [WireProperty("Title")]
        [DbProperty("Title")]
        public string Title { get; set; }

        [WireProperty("UpdatedDate")]
        [DbProperty("UpdatedDate")]
        public DateTime UpdatedDate { get; set; }

        [DbProperty("HasCostImpact")]
        [WireProperty("HasCostImpact")]
        [AnalyticField(TaskField.CostImpact)]
        public bool HasCostImpact { get; set; }

        [DbProperty("HasScheduleImpact")]
        [WireProperty("HasScheduleImpact")]
        [AnalyticField(TaskField.ScheduleImpact)]
        public bool HasScheduleImpact { get; set; }

        /// <summary>
        /// Only reported when HasCostImpact is true; the value is then cast to decimal for the
        /// Currency item.
        /// </summary>
        [WireProperty("CostImpactDollars")]
        [UseValueWhenEmpty(double.MinValue)]
        [DbProperty("CostImpactDollars")]
        [AnalyticField(TaskField.CostAmount)]
        public double? CostImpactDollars { get; set; }

        /// <summary>
        /// The report turns this into whole days through TimeSpan.Days. For example, 129,600,000 ms
        /// is 1.5 days and is shown as 1 day.
        /// </summary>
        [DbProperty("ScheduleImpactMilliseconds")]
        [UseValueWhenEmpty(int.MinValue)]
        [WireProperty("ScheduleImpactMilliseconds")]
        [AnalyticField(TaskField.ScheduleAmount)]
        public long? ScheduleImpactMilliseconds { get; set; }

        [UseValueWhenEmpty("1/1/0001 12:00:00 AM", typeof(DateTime), true)]
        [DbProperty("StartDate")]
        [WireProperty("StartDate")]
        [AnalyticField(TaskField.StartDate)]
        public DateTime? StartDate { get; set; }

        [DbProperty("DueDate")]
        [UseValueWhenEmpty("1/1/0001 12:00:00 AM", typeof(DateTime), true)]
        [WireProperty("DueDate")]
        [AnalyticField(TaskField.DueDate)]
        public DateTime? DueDate { get; set; }

        [DbProperty("ClosedDate")]
        [UseValueWhenEmpty("1/1/0001 12:00:00 AM", typeof(DateTime), true)]
        [WireProperty("ClosedDate")]
        [AnalyticField(TaskField.ClosedDate)]
        public DateTime? ClosedDate { get; set; }

        /// <summary>
        /// Also used as the stamp text in reports, with "✓" when null, and as one of the search
        /// fields in Filter.
        /// </summary>
        [DbProperty("Category")]
        [WireProperty("Category")]
        [AnalyticField(TaskField.Category)]
        [UseValueWhenEmpty("\uFFFF")]
        public string Category { get; set; }

        [DbProperty("Pending")]
        [WireProperty("Pending")]
        public bool Pending { get; set; }

        /// <summary>
        /// Named TaskTypeId in the database and Type on the wire. The report looks up the type
        /// label by this id.
        /// </summary>
        [DbProperty("TaskTypeId")]
        [WireProperty("Type")]
        [AnalyticField(TaskField.Type)]
        public string TypeId { get; set; }

        /// <summary>
        /// When false, the task is visible to every user and ShouldUserHaveAccessToTask returns
        /// true. RemoveActiveStamp sets it to false.
        /// </summary>
        [WireProperty("IsStampBased")]
        [DbProperty("IsStampBased")]
        public bool IsStampBased { get; set; }

        /// <summary>
        /// The constructor's callback sets each added photo's Punch back-link to this task.
        /// </summary>
        [WireProperty("PhotoIds")]
        [DbContainerProperty("PunchId")]
        public ChildObjectList<PunchPhoto> Photos { get; }

        [UseValueWhenEmpty("\uFFFF")]
        [WireProperty("RootCauseUid")]
        [AnalyticField(TaskField.RootCause)]
        [DbProperty("RootCauseUid")]
        public RootCause RootCause { get; set; }

        /// <summary>
        /// Recomputed from Stamps on every change to that collection; null while Stamps is empty.
        /// </summary>
        public Stamp ActiveStamp { get; private set; }

        public ObservableCollection<Stamp> Stamps { get; }

        /// <summary>
        /// As a reference target, a task has no thumbnail and reports its own Uid under
        /// ReferenceType.Task.
        /// </summary>
        string IReferenceTarget.ThumbnailPath => null;

        string IReferenceTarget.ThumbnailUrl => null;

        ReferenceType IReferenceTarget.ReferenceType => ReferenceType.Task;

        string IReferenceTarget.ReferenceTargetUid => Uid;

        DocumentType IReferenceTarget.TargetDocumentType => default;

        /// <summary>
        /// Stamps is created before the handler is subscribed. Every later add or remove then
        /// recomputes ActiveStamp.
        /// </summary>
        public Punch(Project project) : base(project)
        {
            Photos = new ChildObjectList<PunchPhoto>(x => x.Punch = this);
            Stamps = new ObservableCollection<Stamp>();
            issueList = new EntityReference<Punch, Project, IssueList>(this, x => x.Punches);
            Stamps.CollectionChanged += StampsOnChildObjectListCollectionChanged;
        }

        public int CommentCount { get; internal set; }

        /// <summary>
        /// Picks the stamp whose sheet's version set has the highest Index. Stamps with no sheet
        /// get a null key, which sorts last in descending order. Equal keys keep insertion order
        /// because OrderByDescending is stable. For example, stamps on version sets with Index 1
        /// and 3 give the stamp on 3.
        /// </summary>
        void StampsOnChildObjectListCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ActiveStamp = Stamps.OrderByDescending(x => x.Sheet?.VersionSet.Index).FirstOrDefault();
        }

        [UseValueWhenEmpty("\uFFFF")]
        [WireProperty("IssueListUid")]
        [DbProperty("IssueListId")]
        public IssueList IssueList
        {
            get => issueList.Value;
            set => issueList.Value = value;
        }

        /// <summary>
        /// Only stamp-based tasks are restricted. Access is granted to the creator, matched by
        /// email, or to a user whose uid appears among the given assignees and watchers. It is also
        /// granted when a Group entry in those lists matches one of the user's group memberships.
        /// Watchers count the same as assignees. For example, a user in group G gets access when
        /// only G is a watcher.
        /// </summary>
        public bool ShouldUserHaveAccessToTask(ProjectUser projectUser, IEnumerable<EntityIdentifier> assignees, IEnumerable<EntityIdentifier> watchers)
        {
            if (!IsStampBased)
                return true;

            // The list is built from the proposed lists passed in, not the stored ones, so callers
            // can test a change before it is applied.
            var assignedEntities = assignees.Concat(watchers).ToArray();
            var userGroupUids = projectUser.UserGroupMembers.Select(x => x.UserGroup.Uid);

            var isCreator = CreatedByEmail == projectUser.Email;
            var isAssignedDirectly = assignedEntities.Select(x => x.Uid).Contains(projectUser.User.Uid);
            var isAssignedThroughGroup = assignedEntities
                .Where(x => x.Type == EntityIdentifierType.Group)
                .Select(x => x.Uid)
                .Intersect(userGroupUids)
                .Any();

            return isCreator || isAssignedDirectly || isAssignedThroughGroup;
        }

        /// <summary>
        /// Empty when the logged-in user keeps access. Otherwise returns only stamps with User
        /// visibility; Master stamps are not returned.
        /// </summary>
        public virtual Stamp[] StampsReassignmentWillMakeInvisible(IEnumerable<EntityIdentifier> assignees, IEnumerable<EntityIdentifier> watchers)
        {
            var projectUser = Project.GetProjectUserByUserUid(((IBaseObject)Project.DataModel.LoggedInUser).Uid);
            if (ShouldUserHaveAccessToTask(projectUser, assignees, watchers))
                return new Stamp[0];

            return Stamps.Where(x => x.Visibility == AnnotationVisibility.User).ToArray();
        }

        /// <summary>
        /// True only when the logged-in user loses access and no stamp has Master visibility. In
        /// that case the whole task is removed, not just its stamps.
        /// </summary>
        public virtual bool WillReassignmentMakeInvisible(IEnumerable<EntityIdentifier> assignees, IEnumerable<EntityIdentifier> watchers)
        {
            var projectUser = Project.GetProjectUserByUserUid(((IBaseObject)Project.DataModel.LoggedInUser).Uid);
            if (ShouldUserHaveAccessToTask(projectUser, assignees, watchers) || Stamps.Any(x => x.Visibility == AnnotationVisibility.Master))
                return false;

            return true;
        }

        /// <summary>
        /// Null arrays count as empty, so a null assignees array clears the assignees. Assignees
        /// that were not there before are appended to the watchers. For example, old assignees {A},
        /// new {A,B} and watchers {W} give watchers {W,B}. Each list is written only when it
        /// differs as a set, and it is deduplicated on write. The access check runs even when
        /// neither list changed.
        /// </summary>
        public void ChangeAssigneesAndWatchers(IChangeTrackingTransaction tx, EntityIdentifier[] assignees, EntityIdentifier[] watchers)
        {
            var newAssignees = assignees.EmptyIfNull().ToImmutableList();
            var newWatchers = watchers.EmptyIfNull().ToImmutableList();
            var oldAssignees = Assignees.EmptyIfNull().ToImmutableHashSet();
            var oldWatchers = Watchers.EmptyIfNull().ToImmutableHashSet();

            newWatchers = newWatchers.AddRange(newAssignees.Except(oldAssignees));

            // SetEquals ignores order and duplicates, so passing the same assignees in a different
            // order writes nothing.
            if (!newAssignees.ToImmutableHashSet().SetEquals(oldAssignees))
                tx.Set(this, x => x.Assignees, newAssignees.Distinct().ToImmutableArray());

            if (!newWatchers.ToImmutableHashSet().SetEquals(oldWatchers))
                tx.Set(this, x => x.Watchers, newWatchers.Distinct().ToImmutableArray());

            UpdateStampAndTaskAvailability(tx, newAssignees, newWatchers);
        }

        /// <summary>
        /// A null assignees array becomes an empty list and clears the assignees. A null watchers
        /// array keeps the current Watchers.
        /// </summary>
        public void ChangeAssigneesAndWatchers(IChangeTrackingTransaction tx, IAssignableObject[] assignees, EntityIdentifier[] watchers)
        {
            ChangeAssigneesAndWatchers(
                tx,
                assignees != null ? assignees.Select(x => new EntityIdentifier(x)).ToArray() : null,
                watchers ?? Watchers.ToArray());
        }

        public void ChangeAssignees(IChangeTrackingTransaction tx, IAssignableObject[] assignees)
        {
            // Passes null watchers so the current watchers are kept; newly added assignees are
            // still appended to them.
            ChangeAssigneesAndWatchers(tx, assignees, (EntityIdentifier[])null);
        }

        public void ChangeWatchers(IChangeTrackingTransaction tx, IAssignableObject[] watchers)
        {
            // Keeps the current assignees. A null watchers array clears the watchers, because no
            // new assignees exist to be appended back.
            ChangeAssigneesAndWatchers(
                tx,
                Assignees.ToArray(),
                watchers != null ? watchers.Select(x => new EntityIdentifier(x)).ToArray() : null);
        }

        public void ChangeWatchers(IChangeTrackingTransaction tx, EntityIdentifier[] watchers)
        {
            ChangeAssigneesAndWatchers(tx, Assignees.ToArray(), watchers);
        }

        /// <summary>
        /// Either unlinks the task from the project's Punches and deletes it, or deletes only the
        /// stamps that would become invisible. Each item is removed from its parent collection
        /// before it is deleted.
        /// </summary>
        private void UpdateStampAndTaskAvailability(IChangeTrackingTransaction tx, IEnumerable<EntityIdentifier> assignees, IEnumerable<EntityIdentifier> watchers)
        {
            if (WillReassignmentMakeInvisible(assignees, watchers))
            {
                tx.Remove<Project, Punch>(Project, x => x.Punches, this);
                tx.Delete(this);
            }
            else
            {
                foreach (var stamp in StampsReassignmentWillMakeInvisible(assignees, watchers))
                {
                    tx.Remove<Sheet, Annotation>(stamp.Sheet, x => x.Annotations, stamp);
                    tx.Delete(stamp);
                }
            }
        }

        /// <summary>
        /// Runs the base removal first. Then each photo is unlinked from this task and from the
        /// project before its Photo is deleted. Each stamp is then taken off its sheet and deleted.
        /// Both loops iterate snapshots, so the transaction's removals do not alter the collection
        /// being looped over.
        /// </summary>
        protected override void OnRemoved(IChangeTrackingTransaction tx)
        {
            base.OnRemoved(tx);

            foreach (var punchPhoto in Photos.ToArray())
            {
                tx.Remove<Punch, PunchPhoto>(this, x => x.Photos, punchPhoto);
                tx.Remove<Project, Photo>(Project, x => x.Photos, punchPhoto.Photo);
                tx.Delete(punchPhoto.Photo);
            }

            foreach (var stamp in Stamps.ToArray())
            {
                tx.Remove<Sheet, Annotation>(stamp.Sheet, x => x.Annotations, stamp);
                tx.Delete(stamp);
            }
        }

        public override string ToString()
        {
            // For example, "Task 12: Leak (uid)".
            return string.Format("Task {0}: {1} ({2})", Number, Title, Uid);
        }

        public void Reload()
        {
            Project.DataModel.Projects.Reload(this);
        }

        public static void SyncStampMetadata(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            // Blocks on the pool until the stamp metadata arrives, honoring the sync cancellation
            // token, then lets the mapper turn it into database changes.
            var stampMeta = context.Api.GetStampMeta(context.Project.Uid).RunSyncOnPool(context.CancellationToken);
            stampMeta.Accept(mapper);
        }

        public static void SyncTasksNoProgress(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            // With a null progress chunk, UpdateProgress does nothing because of the
            // null-conditional call.
            SyncTasks(null, context, changer, mapper, afterExecute);
        }

        /// <summary>
        /// First downloads every page, cleaning each one as it arrives. Missing photos are then
        /// written, followed by each page in download order and the orphan cleanup. The photo rows
        /// are therefore stored before the task pages that reference them are applied.
        /// </summary>
        public static void SyncTasks(ProgressChunk progress, SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            // Moves one eighth of the remaining distance toward Total and never passes 90. For
            // example, with Total 100 the steps go 0 → 12.5 → 23.4 and so on.
            void UpdateProgress() => progress?.SetCurrent(_ => Math.Min(90d, progress.Current + (progress.Total - progress.Current) / 8d));

            var responses = new List<WireTasksSyncResponse>();
            // Starts from the project's stored TaskSyncToken. Each page's NextSyncToken is used
            // for the next request.
            var syncState = new TokenDownloadSyncState { Token = context.Project.TaskSyncToken };
            var referencedPhotoUids = new HashSet<string>();

            // Cancellation only stops further downloads here; the steps after the loop still run
            // on the pages already collected.
            while (!syncState.IsComplete && !context.CancellationToken.IsCancellationRequested)
            {
                WireTasksSyncResponse response;
                using (Logger.Time(() => "Downloaded tasks"))
                {
                    response = context.Api.SyncTasks(context.Project.Uid, false, syncState.Token).RunSyncOnPool(context.CancellationToken);
                    Logger.LogInfo("Downloaded {0} tasks", response.Current.Data.Length);
                }

                // Cleaning comes before photo ids are gathered. By then, a stamp-based task's
                // photo ids are limited to photos already stored locally, so none of them are
                // requested as missing below.
                SanitizeAndValidateDownload(context, response);
                responses.Add(response);
                syncState.IsComplete = !response.MoreData;
                referencedPhotoUids.UnionWith(response.Current.Data.Where(x => x.PhotoIds != null).SelectMany(x => x.PhotoIds));
                syncState.Token = response.NextSyncToken;
                context.PerformanceAnalytic?.AddToValue(AnalyticsKey.NumberOfAnnotations, response.Current.Data.Length);
                UpdateProgress();
            }

            // Photo ids that are already stored locally are removed. What remains is requested
            // from the server as missing resources.
            var currentPhotoUids = Utils.ReferenceUtils.GetCurrentPhotoUids(context);
            referencedPhotoUids.ExceptWith(currentPhotoUids);

            var missingPhotos = context.Api.GetMissingPhotoResources(context.Project.Uid, referencedPhotoUids.ToArray()).RunSyncOnPool().Values.ToArray();
            var missingResources = new WireMissingResources { Photos = missingPhotos.ToArray() };
            missingResources.Accept(mapper);
            changer.Execute(true);

            // Each page is mapped and executed on its own, in download order, with a progress step
            // after each.
            foreach (var response in responses)
            {
                response.Accept(mapper);
                changer.Execute(true);
                UpdateProgress();
            }

            CleanupStampAnnotationsWithNoTasks(context, changer);
        }

        /// <summary>
        /// Loads annotations that carry a PunchId together with their Punch. An annotation whose
        /// Punch did not load points at a task row that no longer exists. Each such annotation is
        /// logged and deleted by uid; if none are found, nothing is sent to the changer.
        /// </summary>
        private static void CleanupStampAnnotationsWithNoTasks(SyncDownloadContext context, DatabaseChanger changer)
        {
            SqlRetryUtils.ProjectDb(context.Project.Uid, db =>
            {
                var taskAnnotations = db.Annotations
                    .Where(x => x.PunchId != null)
                    .Include(x => x.Punch)
                    .ToArray();
                var orphanedAnnotations = taskAnnotations.Where(x => x.Punch == null);

                if (!orphanedAnnotations.Any())
                    return;

                foreach (var annotation in orphanedAnnotations)
                {
                    Logger.LogWarning("Removing annotations {0} due to missing task {1}", annotation.Uid, annotation.PunchId);
                }

                changer.Delete(typeof(DbAnnotation), orphanedAnnotations.Select(x => x.Uid).ToArray());
            });
        }

        /// <summary>
        /// Edits the response in place. Serialization failures are skipped, and for a duplicate id
        /// the first task is kept and a warning is reported. Stamp-based tasks lose photo ids that
        /// are not stored locally. Any task whose IssueListUid is not in the project database has
        /// it set to null.
        /// </summary>
        public static void SanitizeAndValidateDownload(SyncDownloadContext context, WireTasksSyncResponse response)
        {
            var allTasksLists = new HashSet<string>();
            var tasksById = new Dictionary<string, WirePunch>();

            foreach (var task in response.Current.Data)
            {
                if (task.SerializationFailed)
                    continue;

                if (!tasksById.ContainsKey(task.Id))
                {
                    tasksById.Add(task.Id, task);
                }
                else
                {
                    Logger.LogWarning("Duplicate task {0}", task.Id);
                    new DuplicateTaskException().ReportAsWarning();
                }
            }

            var currentPhotoUids = Utils.ReferenceUtils.GetCurrentPhotoUids(context).ToHashSet();
            // Calls IsStampBased.Value, so it needs that flag set on every task that passed the
            // first loop.
            foreach (var task in tasksById.Values.Where(x => x.IsStampBased.Value))
            {
                if (task.PhotoIds == null)
                    continue;

                // Iterates a copy because matching ids are removed from the same list inside the
                // loop.
                foreach (var photoId in task.PhotoIds.ToArray())
                {
                    if (!currentPhotoUids.Contains(photoId))
                    {
                        Logger.LogWarning("Missing photo {0} referenced in task {1}", photoId, task.Id);
                        task.PhotoIds.Remove(photoId);
                    }
                }
            }

            SqlRetryUtils.ProjectDb(context.Project.Uid, db =>
            {
                foreach (var uid in db.IssueLists.Select(x => x.Uid))
                {
                    allTasksLists.Add(uid);
                }
            });

            // Loops over every downloaded task again, including duplicates and serialization
            // failures, not only those in tasksById.
            foreach (var task in response.Current.Data)
            {
                if (task.IssueListUid != null && !allTasksLists.Contains(task.IssueListUid))
                {
                    Logger.LogWarning("Missing task list {0} referenced in task {1}", task.IssueListUid, task.Id);
                    task.IssueListUid = null;
                }
            }
        }

        protected override ProjectObjectGenerator GetObjectGenerator()
        {
            // OnCopy casts the generator back to PunchGenerator, so both methods must use the same
            // type.
            return new PunchGenerator();
        }

        /// <summary>
        /// Base fields are copied first. Assignees and watchers are stored as JSON strings, and
        /// photos are deep-copied with the source sheet uid. This override does not set Number,
        /// CreatedDate, UserCreatedDate, CreatedByEmail, UpdatedDate, Pending, RootCause,
        /// AssignedTo or Stamps.
        /// </summary>
        protected override void OnCopy(ProjectObjectGenerator generator)
        {
            base.OnCopy(generator);

            var punchGenerator = (PunchGenerator)generator;
            punchGenerator.IsArchived = IsArchived;
            punchGenerator.ArchivedBy = ArchivedBy;
            punchGenerator.Assignees = Assignees.GetJsonString();
            punchGenerator.Watchers = Watchers.GetJsonString();
            punchGenerator.IsDeleted = IsDeleted;
            punchGenerator.DeletedBy = DeletedBy;
            punchGenerator.Description = Description;
            punchGenerator.Room = Room;
            punchGenerator.Status = Status;
            punchGenerator.Title = Title;
            punchGenerator.HasCostImpact = HasCostImpact;
            punchGenerator.HasScheduleImpact = HasScheduleImpact;
            punchGenerator.CostImpactDollars = CostImpactDollars;
            punchGenerator.ScheduleImpactMilliseconds = ScheduleImpactMilliseconds;
            punchGenerator.StartDate = StartDate;
            punchGenerator.DueDate = DueDate;
            punchGenerator.ClosedDate = ClosedDate;
            punchGenerator.PhotoGenerators = Photos.Select(x => (PhotoGenerator)x.Photo.Copy(generator.CopiedFromSheetUid)).ToList();
            punchGenerator.TaskListUid = IssueList?.Uid;
            punchGenerator.Category = Category;
            punchGenerator.IsStampBased = IsStampBased;
            punchGenerator.TypeId = TypeId;
        }

        public PunchReportData ToReportData(ReportDataContext context)
        {
            var data = new PunchReportData(context.IncludeComments, context.IncludePhotos);
            data.Uid = Uid;
            data.Number = Number;
            data.Title = Title;
            data.IssueList = IssueList?.Name ?? "";
            // A null TypeId is looked up as the empty string. An unknown type gives an empty
            // label.
            data.TypeLabel = Project.GetTaskTypeByUid(TypeId ?? "")?.Label ?? "";
            data.SheetName = ActiveStamp?.Sheet?.Name ?? "";
            data.Status = TaskStatus.GetName(Status);
            data.Location = Room;
            data.CreatedDate = UserCreatedDate.ToSimpleDateAndTimeFormat(true, true, false);
            data.CreatedByEmail = CreatedByEmail;

            // Without a cost impact, CostImpactDollars is left unset. With the flag but no amount,
            // it gets an empty item.
            if (HasCostImpact)
            {
                data.CostImpactDollars = CostImpactDollars.HasValue
                    ? new ReportDataItem<Currency>(new Currency((decimal)CostImpactDollars.Value))
                    : new ReportDataItem<Currency>();
            }

            var activeStamp = ActiveStamp;
            if (activeStamp != null)
            {
                data.StampThumbnail = new AnnotationPortrait(activeStamp, context.PortraitService);
                // Layers are joined with the localized list separator; a null set gives an empty
                // string.
                data.Layers = string.Join(Resources.ListSeparator, activeStamp.Layers ?? ImmutableHashSet<string>.Empty);
            }

            data.StartDate = StartDate?.ToSimpleDateFormat(false, false) ?? string.Empty;
            data.DueDate = DueDate?.ToSimpleDateFormat(false, false) ?? string.Empty;
            data.ClosedDate = ClosedDate?.ToSimpleDateAndTimeFormat(true, true, false) ?? string.Empty;

            // The result stays empty without a schedule impact. With the flag but no value it
            // becomes the localized "unspecified"; otherwise it is the plural-aware day count.
            var scheduleImpactDays = string.Empty;
            if (HasScheduleImpact)
            {
                if (ScheduleImpactMilliseconds.HasValue)
                {
                    var days = TimeSpan.FromMilliseconds(ScheduleImpactMilliseconds.Value).Days;
                    scheduleImpactDays = PluralLists.DayPluralForms.ToCountAndObject(days);
                }
                else
                {
                    scheduleImpactDays = Resources.Unspecified;
                }
            }
            data.ScheduleImpactDays = scheduleImpactDays;
            data.Description = Description;

            CommentReportDataList commentReportData;
            // Loads this task's comments in sorted order from a per-project context and marks the
            // last one with IsLast. The comments are disposed once they have been converted.
            if (context.IncludeComments)
            {
                using (var projectUid = new ProjectUid(Project.Uid))
                using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid))
                {
                    var comments = projectContext.ObjectRepository.CommentRepository.ForDestinationSorted(Uid).ItemsAndDispose();
                    commentReportData = new CommentReportDataList(comments
                        .Select((x, index) => new CommentReportData(Project, x) { IsLast = index == comments.Count - 1 })
                        .ToArray());
                    comments.DisposeAll();
                }
            }
            else
            {
                commentReportData = new CommentReportDataList();
            }
            data.Comments = commentReportData;

            // Photos are ordered newest first by their user-set creation date.
            data.Photos = Photos
                .OrderByDescending(x => x.Photo.UserCreatedDate)
                .Select(x => x.Photo.ToReportData(context))
                .ToArray();
            data.PrettyFormattedAssignees = AssigneesToPrettyString();
            data.HasScheduleImpact = HasScheduleImpact;
            data.HasCostImpact = HasCostImpact;
            data.ActiveStampText = Category ?? "✓";
            // Tasks without a stamp use the fixed sheetless task color.
            data.ActiveStampColor = ActiveStamp?.Color.ToRgbString() ?? ColorConstants.SheetlessTaskColor.ToRgbString();
            data.IsArchivedString = IsArchived ? Resources.YesString : Resources.NoString;
            data.UpdatedDate = UpdatedDate.ToSimpleDateAndTimeFormat(true, true, false);

            return data;
        }

        public string AssigneesToPrettyString()
        {
            return string.Join(", ", Project.GetAssignables(Assignees)
                .Select(FormatAssignableObject)
                .Where(x => !string.IsNullOrWhiteSpace(x)));
        }

        /// <summary>
        /// The checks run in order. Deleted tasks are hidden and non-stamp tasks are shown. A task
        /// referenced by a field report or an annotation is also shown. Otherwise the logged-in
        /// user's access to the stored assignees and watchers decides.
        /// </summary>
        public bool IsVisible(ISet<string> punchesReferencedByAnnnotations, ISet<string> fieldReportReferencesByTargetId)
        {
            if (IsDeleted)
                return false;

            if (!IsStampBased)
                return true;

            if (fieldReportReferencesByTargetId.Contains(Uid))
                return true;

            if (punchesReferencedByAnnnotations.Contains(Uid))
                return true;

            var projectUser = Project.GetProjectUserByUserUid(((IBaseObject)Project.DataModel.LoggedInUser).Uid);
            return ShouldUserHaveAccessToTask(projectUser, Assignees, Watchers);
        }

        public bool Filter(string[] searchTerms)
        {
            // Number appears both bare and with "#", so a search for "#12" matches task 12.
            return FilterUtils.Filter(searchTerms, new string[]
            {
                Title,
                Description,
                IssueList?.Name,
                Number.ToString(),
                "#" + Number.ToString(),
                Room,
                AssigneesToPrettyString(),
                CreatedByEmail,
                Category
            });
        }

        public void RemoveActiveStamp(DordeTorEvents events, ApplicationArea area)
        {
            // Opens its own project edit transaction around the transactional overload.
            Project.Edit(tx => RemoveActiveStamp(tx, events, area));
        }

        /// <summary>
        /// Does nothing when there is no active stamp. The event args are built before the
        /// transaction edits begin. Then IsStampBased is cleared and every stamp is removed from
        /// its sheet and deleted, not only the active one.
        /// </summary>
        public void RemoveActiveStamp(IChangeTrackingTransaction tx, DordeTorEvents events, ApplicationArea area)
        {
            if (ActiveStamp == null)
                return;

            events.TaskStampRemoved.Fire(TaskEditStampEventArgs.FromTask(area, this));
            tx.Set(this, x => x.IsStampBased, false);

            foreach (var stamp in Stamps.ToList())
            {
                tx.Remove<Sheet, Annotation>(stamp.Sheet, x => x.Annotations, stamp);
                tx.Delete(stamp);
            }
        }

        /// <summary>
        /// Formats an IAssignable as a string.
        /// </summary>
        internal static string FormatAssignableObject(IAssignableObject assignableObject)
        {
            // Null becomes an empty string, which AssigneesToPrettyString then drops.
            if (assignableObject == null)
                return "";

            // Users and project users show their email and company. Groups show their name and
            // invitations show the invitee's full name. Any other type throws.
            var (name, companyName) = assignableObject switch
            {
                User user => (user.Email, user.Company),
                ProjectUser projectUser => (projectUser.Email, projectUser.User.Company),
                UserGroup userGroup => (userGroup.Name, ""),
                UserInvitation userInvitation => (userInvitation.FullName, ""),
                _ => throw new SwitchCaseNotHandledException(assignableObject)
            };

            return string.IsNullOrWhiteSpace(companyName) ? name : $"{name} ({companyName})";
        }
    }
}
