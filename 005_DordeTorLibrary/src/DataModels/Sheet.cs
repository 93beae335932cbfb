/*
 * Represents a project sheet whose persisted fields map to DbSheet. It keeps its annotations
 * indexed by Uid, and it keeps running counts of annotation kinds so cheap Has* flags can be
 * exposed. Version, history and upload group are reached through entity references on the owning
 * Project. The static Sync pulls sheets from the server and drops any that point at unknown
 * history or version sets. It applies the changes, records analytics, and then stores the
 * project's combined tags and the new sync token. MarkViewed writes view statistics straight to
 * the sheet row.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using Dapper;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using System.ComponentModel;
using DordeTor.Library.Resources;
using DordeTor.Utils.Extensions;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Persisted through DbSheet; properties marked DbProperty or DbContainerProperty name the
    /// columns or foreign keys they map to.
    /// </summary>
    [DbType(typeof(DbSheet))]
    public class Sheet : ProjectObject, IComparable, ILinkTarget, ISheetListItem, ISheetBase, ISheet
    {
        /// <summary>
        /// One indexer is shared by every Sheet and keys annotations by Uid; each instance supplies
        /// its own dictionary to it.
        /// </summary>
        private static readonly ChildObjectListIndexer<Annotation, string> annotationUidIndexer = ChildObjectListExtensions.CreateIndexer<Annotation, string>(x => x.Uid);

        /// <summary>
        /// Filled through annotationUidIndexer from the Annotations list and read by
        /// GetAnnotationByUid.
        /// </summary>
        private readonly Dictionary<string, Annotation> annotationsByUid = new Dictionary<string, Annotation>();
        /// <summary>
        /// Guards the five annotation counters, which both collection and property change handlers
        /// update.
        /// </summary>
        private readonly object annotationCountLocker = new object();

        public Sheet(Project project) : base(project)
        {
            Tags = ImmutableHashSet<string>.Empty;
            // Each child list is given a callback that assigns this sheet to an item's Sheet
            // property.
            Annotations = new ChildObjectList<Annotation>(x => x.Sheet = this);
            Attachments = new ChildObjectList<SheetAttachment>(x => x.Sheet = this);
            Links = new List<Link>();
            // Lazy, so PugUri is read only when Resource is first accessed; PugUri should be set
            // before then.
            resource = new Lazy<SheetPugResource>(() => new SheetPugResource(this, PugUri));

            // The indexer is attached only after Annotations is created, so the lookup dictionary
            // follows that same list instance.
            annotationUidIndexer.Index(Annotations, annotationsByUid);

            versionSet = new EntityReference<Sheet, Project, VersionSet>(this, x => x.Sheets);
            historySet = new EntityReference<Sheet, Project, HistorySet>(this, x => x.Versions);
            uploadGroup = new EntityReference<Sheet, Project, UploadGroup>(this, x => x.Sheets);

            // Subscribed last; from then on, every add or remove on Annotations updates the
            // counters and Has* flags.
            Annotations.CollectionChanged += Annotations_CollectionChanged;
        }

        [DbProperty("Name")]
        public string Name { get; set; }
        public string Version => VersionSet.Name;

        [DbProperty("Height")]
        public int Height { get; set; }

        [DbProperty("Width")]
        public int Width { get; set; }

        [DbProperty("Description")]
        public string Description
        {
            get => description;
            // The change notification names Title rather than Description, because Title is
            // computed from Description.
            set
            {
                var oldValue = description;
                description = value;
                var prop = typeof(Sheet).GetProperty(nameof(Title));
                NotifyPropertyChanged(prop, oldValue, description);
            }
        }

        [DbProperty("PugUrl")]
        public string PugUri { get; set; }

        [DbProperty("LastViewed")]
        public DateTime? LastViewed { get; set; }

        [DbProperty("CreateTime")]
        public DateTime CreateTime { get; set; }

        [DbProperty("UpdateTime")]
        public DateTime UpdateTime { get; set; }

        [DbProperty("ViewCount")]
        public int ViewCount { get; set; }

        [DbProperty("Tags")]
        public ImmutableHashSet<string> Tags { get; set; }

        [DbContainerProperty("SheetId")]
        public ChildObjectList<Annotation> Annotations { get; }

        [DbContainerProperty("SheetId")]
        public ChildObjectList<SheetAttachment> Attachments { get; }

        /// <summary>
        /// Set only by PickActiveCalibration, as calibrations are added or the active one is
        /// removed.
        /// </summary>
        public RulerCalibration ActiveCalibration
        {
            get => activeCalibration;
            private set => activeCalibration = value;
        }

        /// <summary>
        /// This and the following Has* flags are not stored; they mirror whether the matching
        /// counter is above zero.
        /// </summary>
        public bool HasMasterAnnotations
        {
            get => hasMasterAnnotations;
            private set => hasMasterAnnotations = value;
        }

        public bool HasPersonalAnnotations
        {
            get => hasPersonalAnnotations;
            private set => hasPersonalAnnotations = value;
        }

        public bool HasTaskStamps
        {
            get => hasTaskStamps;
            private set => hasTaskStamps = value;
        }

        public bool HasAttachments
        {
            get => hasAttachments;
            private set => hasAttachments = value;
        }

        public bool HasRfis
        {
            get => hasRfis;
            private set => hasRfis = value;
        }

        /// <summary>
        /// Compares references, so this is true only for the exact instance the history set holds
        /// as Current.
        /// </summary>
        public bool IsCurrent => HistorySet.Current == this;
        /// <summary>
        /// The tile file is named after the sheet Uid, with a .pug extension, inside the sheet's
        /// folder under the project.
        /// </summary>
        public string TilePath => Path.Combine(Configuration.GetSheetPath(Project.Uid, Uid), Uid + ".pug");
        public string ThumbnailPath => Configuration.GetSheetThumbnailPath(Project.Uid, Uid);

        public List<Link> Links { get; }

        public IResource Resource => resource.Value;

        public IResource ThumbnailResource => resource.Value;

        /// <summary>
        /// Built from the API's versioned base URL plus the project and sheet Uids.
        /// </summary>
        public string PdfUri => $"{DordeTorApiClient.Settings.VersionedBaseUrl}/project/{Project.Uid}/sheets/{Uid}/source";

        private readonly Lazy<SheetPugResource> resource;

        private BimModelSheetMapping bim;
        private readonly EntityReference<Sheet, Project, VersionSet> versionSet;
        private readonly EntityReference<Sheet, Project, HistorySet> historySet;
        private readonly EntityReference<Sheet, Project, UploadGroup> uploadGroup;

        public BimModelSheetMapping Bim { get => bim; set => bim = value; }

        [DbProperty("VersionSetId")]
        public VersionSet VersionSet { get => versionSet.Value; set => versionSet.Value = value; }

        [DbProperty("HistorySetId")]
        public HistorySet HistorySet { get => historySet.Value; set => historySet.Value = value; }

        [DbProperty("UploadGroupId")]
        public UploadGroup UploadGroup { get => uploadGroup.Value; set => uploadGroup.Value = value; }

        public string Title => Description;
        public string NaturalSortName => HistorySet.NaturalSortName;
        public string VersionSetName => VersionSet.Name;
        public DateTime VersionSetIssuanceDate => VersionSet.IssuanceDate;
        public int VersionCount => HistorySet.Versions.Count;
        public bool IsFavorite => HistorySet.IsFavorite;
        public ISheet GetSheet() => this;
        public DateTime CreatedAt => CreateTime;
        public SizeF PugSize => new SizeF(Width, Height);

        public string VersionSetUid => VersionSet.Uid;
        public string SheetHistoryUid => HistorySet.Uid;
        public string ProjectUid => Project.Uid;

        public IVersionSet GetVersionSet() => VersionSet;

        /// <summary>
        /// Excluded from proxying, so the tag check always runs directly against the current Tags
        /// set.
        /// </summary>
        [DoNotProxy]
        public bool HasTag(string tag)
        {
            return Tags.Contains(tag);
        }

        /// <summary>
        /// Served from annotationsByUid instead of scanning the annotation list.
        /// </summary>
        public Annotation GetAnnotationByUid(string uid)
        {
            return annotationsByUid.Get(uid);
        }

        /// <summary>
        /// Downloads sheet changes since the project's SheetSyncToken, applies them through
        /// changer, then updates the project row with its tags and the token.
        /// </summary>
        public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            var missingHistorySets = new HashSet<string>();
            var missingVersionSets = new HashSet<string>();
            // The response callback removes server sheets whose history or version set is unknown
            // locally, before they are mapped into database changes.
            var diff = SyncableDataHelper.Sync<WireSheetSyncResponse, DbSheet>(context.Project.SheetSyncToken, t => context.Api.SyncSheets(context.Project.Uid, t).RunSyncOnPool(), changer, mapper, response =>
            {
                var list = response.Current.Data;
                // Walks backwards so that RemoveAt(i) only shifts entries already visited. For
                // example, removing index 3 leaves indices 0 to 2 in place for later steps.
                for (var i = list.Count - 1; i >= 0; i--)
                {
                    var sheet = list[i];
                    // A sheet missing both sets records both Uids but is removed once.
                    var removed = false;
                    if (!context.HistorySetUids.Contains(sheet.HistorySetUid))
                    {
                        missingHistorySets.Add(sheet.HistorySetUid);
                        removed = true;
                    }
                    if (!context.VersionSetUids.Contains(sheet.VersionSetUid))
                    {
                        missingVersionSets.Add(sheet.VersionSetUid);
                        removed = true;
                    }
                    if (removed)
                    {
                        list.RemoveAt(i);
                    }
                }
                return response;
            });

            // Unknown references are reported as a warning only; the rest of the sync carries on.
            if (missingHistorySets.Count > 0 || missingVersionSets.Count > 0)
            {
                InvalidBackendDataException.Create(context.Project.Uid, missingVersionSets, missingHistorySets).ReportAsWarning();
            }

            // Applies the sheet changes first, so the counts read below reflect this sync.
            changer.Execute();

            // Counts holds per-type inserted, updated and deleted totals gathered by the changer.
            var (inserted, updated, deleted) = changer.Counts[typeof(DbSheet)];
            context.PerformanceAnalytic?.AddToValue(AnalyticsKey.ProjectSyncSheetsInserted, inserted);
            context.PerformanceAnalytic?.AddToValue(AnalyticsKey.ProjectSyncSheetsUpdated, updated);
            context.PerformanceAnalytic?.AddToValue(AnalyticsKey.ProjectSyncSheetsDeleted, deleted);
            // Runs inside the project database retry helper; it records every known sheet Uid into
            // the shared context.
            SqlRetryUtils.ProjectDb(context.Project.Uid, db =>
            {
                context.SheetUids.UnionWith(db.Sheets.Select(x => x.Uid).ToHashSet());
                // Gathers the distinct stored Tags values of all sheets; the empty value is
                // dropped so it is not written back.
                var allTags = db.Sheets.Select(x => x.Tags).ToArray().ToHashSet();
                allTags.Remove(string.Empty);

                // The token is written only after the sheet changes have been executed, alongside
                // the recomputed tags.
                changer.Upsert<DbProject>(o =>
                {
                    o.Set(x => x.Uid, context.Project.Uid);
                    o.Set(x => x.Tags, StringsEncoder.Encode(allTags));
                    o.Set(x => x.SheetSyncToken, diff.FinalToken);
                });
                changer.Execute(db: db.Db);
            });
        }

        public void UpdateFavorite()
        {
            // The old value passed is the negation of the current one, so listeners always see a
            // change.
            NotifyPropertyChanged(typeof(Sheet).GetProperty(nameof(IsFavorite)), !IsFavorite, IsFavorite);
        }

        public void ToggleFavorite()
        {
            // Favorite lives on the HistorySet, so every sheet version sharing that history set
            // flips together.
            Project.Edit(tx => tx.Set<HistorySet, bool>(HistorySet, x => x.IsFavorite, !HistorySet.IsFavorite));
        }

        /// <summary>
        /// Stamps the view time, and counts a view only when the user did not arrive by stepping to
        /// the next or previous sheet.
        /// </summary>
        public void MarkViewed(NavigationSource source)
        {
            LastViewed = DateTime.Now;

            if (source != NavigationSource.Next && source != NavigationSource.Previous)
            {
                ViewCount++;
            }

            // Only LastViewed and ViewCount are written, using the in-memory values just set,
            // keyed by Uid, and retried on deadlocks and timeouts.
            SqlRetryUtils.RetryOnDeadlockAndTimeouts(Project.Uid, db => db.Connection.Execute(
                $"UPDATE {Table<DbSheet>.Name} SET {Table<DbSheet>.Column(col => col.LastViewed)} = @LastViewed, {Table<DbSheet>.Column(col => col.ViewCount)} = @ViewCount WHERE {Table<DbSheet>.Column(col => col.Uid)} = @uid",
                new { LastViewed, ViewCount, uid = Uid }, db.Transaction
            ));
        }

        /// <summary>
        /// Orders sheets by Name; a null or non-Sheet argument returns 1, so this sheet sorts after
        /// it.
        /// </summary>
        public int CompareTo(object obj)
        {
            var sheet = obj as Sheet;
            if (sheet == null)
            {
                return 1;
            }
            return Name.CompareTo(sheet.Name);
        }

        public override string ToString()
        {
            return $"Sheet {Uid} {Name} (Version Index: {VersionSet.Index})";
        }

        /// <summary>
        /// Removed items are handled before added ones, so a Replace first undoes the old item's
        /// counts and then adds the new item's counts.
        /// </summary>
        void Annotations_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            lock (annotationCountLocker)
            {
                // Unhooks the property handler, so a removed annotation no longer changes this
                // sheet's counters.
                foreach (Annotation item in e.OldItems.EmptyIfNull())
                {
                    item.PropertyChanged -= Annotation_PropertyChanged;
                    if (item.IsMasterNonAutoAnnotation)
                    {
                        masterAnnotationCount--;
                    }
                    else if (item.IsPersonalAnnotation)
                    {
                        personalAnnotationCount--;
                    }

                    switch (item)
                    {
                        case Stamp _:
                            stampCount--;
                            break;
                        // Only links that already have a Target count; a link with no Target is
                        // picked up later by CountAttachmentLinks once Target is set.
                        case Link link when link.Target != null:
                            switch (link.LinkType)
                            {
                                case LinkType.Attachment:
                                    attachmentLinkCount--;
                                    break;
                                case LinkType.Rfi:
                                case LinkType.WorkflowRfi:
                                    rfiLinkCount--;
                                    break;
                            }
                            break;
                    }

                    // Removing the active calibration picks a new one from the annotations that
                    // remain.
                    if (item == ActiveCalibration)
                    {
                        PickActiveCalibration();
                    }
                }

                foreach (Annotation item in e.NewItems.EmptyIfNull())
                {
                    item.PropertyChanged += Annotation_PropertyChanged;
                    if (item.IsMasterNonAutoAnnotation)
                    {
                        masterAnnotationCount++;
                    }
                    if (item.IsPersonalAnnotation)
                    {
                        personalAnnotationCount++;
                    }

                    if (item is Stamp)
                    {
                        stampCount++;
                    }

                    // Rfi and WorkflowRfi links both count toward HasRfis.
                    if (item is Link { Target: not null } link)
                    {
                        switch (link.LinkType)
                        {
                            case LinkType.Attachment:
                                attachmentLinkCount++;
                                break;
                            case LinkType.Rfi:
                            case LinkType.WorkflowRfi:
                                rfiLinkCount++;
                                break;
                        }
                    }

                    // Any added calibration triggers a re-pick, so the newest by CreatedDate
                    // becomes active even if it was added out of order.
                    if (item is RulerCalibration)
                    {
                        PickActiveCalibration();
                    }
                }
            }
            // Flags are recomputed from the counters after the lock. For example, removing the
            // only master annotation takes masterAnnotationCount from 1 to 0, so
            // HasMasterAnnotations becomes false.
            HasMasterAnnotations = masterAnnotationCount > 0;
            HasPersonalAnnotations = personalAnnotationCount > 0;
            HasTaskStamps = stampCount > 0;
            HasAttachments = attachmentLinkCount > 0;
            HasRfis = rfiLinkCount > 0;
        }

        void PickActiveCalibration()
        {
            // Chooses the calibration with the latest CreatedDate, or null when the sheet has
            // none.
            ActiveCalibration = Annotations.OfType<RulerCalibration>().OrderByDescending(x => x.CreatedDate).FirstOrDefault();
        }

        /// <summary>
        /// Keeps the counters correct when an annotation's classification changes after it was
        /// added.
        /// </summary>
        void Annotation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var annotation = (Annotation)sender;
            lock (annotationCountLocker)
            {
                if (e.PropertyName == nameof(Annotation.IsMasterNonAutoAnnotation))
                {
                    // Applies a plus or minus one step: an annotation becoming master adds 1, and
                    // one ceasing to be master subtracts 1.
                    masterAnnotationCount += annotation.IsMasterNonAutoAnnotation ? 1 : -1;
                    HasMasterAnnotations = masterAnnotationCount > 0;
                }
                else if (e.PropertyName == nameof(Annotation.IsPersonalAnnotation))
                {
                    personalAnnotationCount += annotation.IsPersonalAnnotation ? 1 : -1;
                    HasPersonalAnnotations = personalAnnotationCount > 0;
                }
                else if (annotation is Link && e.PropertyName == nameof(Link.Target))
                {
                    CountAttachmentLinks();
                }
            }
        }

        /// <summary>
        /// Rebuilds the attachment and RFI counts from scratch by scanning all annotations; it is
        /// called while the handler already holds the lock, which C# lock allows the same thread to
        /// re-enter.
        /// </summary>
        void CountAttachmentLinks()
        {
            lock (annotationCountLocker)
            {
                attachmentLinkCount = 0;
                rfiLinkCount = 0;
                foreach (var item in Annotations)
                {
                    if (item is Link { Target: not null } link)
                    {
                        switch (link.LinkType)
                        {
                            case LinkType.Attachment:
                                attachmentLinkCount++;
                                break;
                            case LinkType.Rfi:
                            case LinkType.WorkflowRfi:
                                rfiLinkCount++;
                                break;
                        }
                    }
                }

                HasAttachments = attachmentLinkCount > 0;
                HasRfis = rfiLinkCount > 0;
            }
        }

        private string description;
        private RulerCalibration activeCalibration;
        private bool hasMasterAnnotations;
        private bool hasPersonalAnnotations;
        private bool hasTaskStamps;
        private bool hasAttachments;
        private bool hasRfis;

        /// <summary>
        /// Running totals behind the Has* flags; they are changed only while holding
        /// annotationCountLocker.
        /// </summary>
        int masterAnnotationCount;
        int personalAnnotationCount;
        int stampCount;
        int attachmentLinkCount;
        int rfiLinkCount;
    }
}
