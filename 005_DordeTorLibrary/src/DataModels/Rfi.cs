/*
 * Rfi is a project data object that the attribute pairs map to wire and database types; most of
 * its stored fields come as a value plus an updated date and an updated-by uid. The constructor
 * links References change events to derived title strings and sets up a lazy sheet-name view of
 * Links that keeps LinksString current. Those subscriptions sit in one CompositeDisposable, which
 * Unload releases. Setting AssignedToUids or CreatedByUid resolves users through Project, and
 * setting Number or CreatedDate rebuilds RfiNumber. The static Sync and SyncMissingReferences
 * methods fetch status labels, journal entries, whole Rfis and missing reference resources through
 * the API and pass them to the mapper, and they return at once when HasRfisV2 is true.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using DordeTor.Library.Database;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Localization;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using DordeTor.Library.TypeConverters;

namespace DordeTor.Library.DataModels
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// WireType and DbType tie this model to WireRfi and DbRfi; each mapped property below names
    /// its wire key, its database column and a stable PropertyId.
    /// </summary>
    [WireType(typeof(WireRfi))]
    [DbType(typeof(DbRfi))]
    public class Rfi : ProjectObject, ILinkTarget, IComparable<Rfi>, IReloadableObject, IRelatedLink, IObjectWithReferences
    {
        bool isLocked;
        DateTime? userUpdatedDate;
        ImmutableList<string> assignedToUids = ImmutableList<string>.Empty;
        /// <summary>
        /// Built only on the first read of SheetLinks, so LinksString stays null until something
        /// reads SheetLinks.
        /// </summary>
        Lazy<DerivedCollection<string>> sheetLinks;
        /// <summary>
        /// Holds the detach action for the References handler and the sheet-link subscriptions, so
        /// one Dispose in Unload releases all of them.
        /// </summary>
        CompositeDisposable disposables = new CompositeDisposable();

        public Rfi (Project project) : base (project)
        {
            // Each child list gets a callback that points the child's Rfi back at this instance.
            References = new ChildObjectList<RfiReference>(x => x.Rfi = this);
            History = new ChildObjectList<RfiJournalEntry>(x => x.Rfi = this);
            // ReferenceTitleList and ReferencesString are only assigned in this handler, so they
            // stay null until References first raises a change.
            References.ChildObjectListCollectionChanged += ReferencesChanged;

            // Detaching through disposables keeps the References list from holding this handler
            // after Unload.
            disposables.Add(() => References.ChildObjectListCollectionChanged -= ReferencesChanged);

            sheetLinks = new Lazy<DerivedCollection<string>>(() =>
            {
                // Sheets are deduplicated by name and projected to those names, and changes are
                // delivered on the main-thread scheduler; the result is registered for disposal
                // with the rest.
                var links = Links
                    .DeriveDistinct(x => x.Sheet.Name)
                    .ChainProjection(x => x.Sheet.Name, true)
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);

                // Seeds LinksString with the names already present; the subscription below
                // recomputes it whenever the derived collection changes.
                LinksString = links.JoinStringListByNewLine();

                links.Changed()
                    .Subscribe(() =>
                        LinksString = links.JoinStringListByNewLine())
                    .AddTo(disposables);

                return links;
            });

            // ReferenceTitleList is a deferred Select that re-reads References on each
            // enumeration, while ReferencesString is joined at once; for example, targets titled
            // "Beam" and one with no target give "Beam,\n" followed by the localized Unknown text.
            void ReferencesChanged(object _, ChildObjectListChangedEventArgs<RfiReference> __)
            {
                ReferenceTitleList = References.Select(reference => reference?.Target?.Title ?? Resources.Unknown);
                ReferencesString = string.Join(",\n", ReferenceTitleList);
            }
        }
        
        /// <summary>
        /// Plain stored flag with no change notification or side effect in the setter.
        /// </summary>
        [WireProperty("IsLocked")]
        [DbProperty("IsLocked")]
        [PropertyId("97c643aa-12df-4882-9a0c-40410fe2ad81")]
        public bool IsLocked
        {
            get => isLocked;
            set => isLocked = value;
        }
        
        [WireProperty("UserUpdatedDate")]
        [DbProperty("UserUpdatedDate")]
        [PropertyId("f675fad1-2e59-4d8f-9d16-deaddccbe180")]
        public DateTime? UserUpdatedDate
        {
            get => userUpdatedDate;
            set => userUpdatedDate = value;
        }
        
        /// <summary>
        /// Unlike the nullable per-field dates, UpdatedDate is a non-nullable auto-property, so an
        /// unset value is DateTime.MinValue.
        /// </summary>
        [PropertyId("d7d7ddd2-8d9f-4e2f-9590-b80e02dc45fb")]
        [WireProperty("UpdatedDate")]
        [DbProperty("UpdatedDate")]
        public DateTime UpdatedDate { get; set; }
        
        /// <summary>
        /// Answer, Question, Status, Title, DueDate and SentDate each pair with an UpdatedDate and
        /// an UpdatedByUid property that carry no logic of their own.
        /// </summary>
        string answer;
        [WireProperty("Answer")]
        [DbProperty("Answer")]
        [PropertyId("382f74d0-e3c1-43c2-9ced-5483213fca7b")]
        [LocalizedDisplayName(nameof(Resources.Answer))]
        public string Answer
        {
            get => answer;
            set => answer = value;
        }
        
        DateTime? answerUpdatedDate;
        [WireProperty("AnswerUpdatedDate")]
        [DbProperty("AnswerUpdatedDate")]
        [PropertyId("c502fd2e-4fdb-4858-80ac-6693882da603")]
        public DateTime? AnswerUpdatedDate
        {
            get => answerUpdatedDate;
            set => answerUpdatedDate = value;
        }
        
        string answerUpdatedByUid;
        [PropertyId("8dee26d5-470c-427b-a64b-22d80a10f674")]
        [DbProperty("AnswerUpdatedBy")]
        [WireProperty("AnswerUpdatedBy")]
        public string AnswerUpdatedByUid
        {
            get => answerUpdatedByUid;
            set => answerUpdatedByUid = value;
        }
        
        string question;
        [PropertyId("fcedc195-41f2-4b67-9430-ab45e34e20bf")]
        [DbProperty("Question")]
        [WireProperty("Question")]
        public string Question
        {
            get => question;
            set => question = value;
        }
        
        DateTime? questionUpdatedDate;
        [PropertyId("0cb7c27a-abc1-41d2-b953-55567870e3d7")]
        [DbProperty("QuestionUpdatedDate")]
        [WireProperty("QuestionUpdatedDate")]
        public DateTime? QuestionUpdatedDate
        {
            get => questionUpdatedDate;
            set => questionUpdatedDate = value;
        }
        
        string questionUpdatedByUid;
        [WireProperty("QuestionUpdatedBy")]
        [DbProperty("QuestionUpdatedBy")]
        [PropertyId("0d668d7c-f596-408c-afac-9dd911d34b68")]
        public string QuestionUpdatedByUid
        {
            get => questionUpdatedByUid;
            set => questionUpdatedByUid = value;
        }
        
        /// <summary>
        /// Stored under the database column and wire key StatusId, not Status.
        /// </summary>
        RfiStatus status;
        [PropertyId("ebc8dbcc-d963-45f4-a7f3-fe92d3afcac4")]
        [DbProperty("StatusId")]
        [WireProperty("StatusId")]
        [LocalizedDisplayName(nameof(Resources.Status))]
        public RfiStatus Status
        {
            get => status;
            set => status = value;
        }
        
        DateTime? statusUpdatedDate;
        /// <summary>
        /// The database column is StatusUpdatedDate, but the wire key keeps the StatusId prefix as
        /// StatusIdUpdatedDate; StatusUpdatedByUid below follows the same split.
        /// </summary>
        [PropertyId("a135d48e-6bf0-475b-b33d-8a2834c6e7dc")]
        [DbProperty("StatusUpdatedDate")]
        [WireProperty("StatusIdUpdatedDate")]
        public DateTime? StatusUpdatedDate
        {
            get => statusUpdatedDate;
            set => statusUpdatedDate = value;
        }
        
        string statusUpdatedByUid;
        [PropertyId("8f785ff0-2ff5-4f24-8db6-d433832136f4")]
        [DbProperty("StatusUpdatedBy")]
        [WireProperty("StatusIdUpdatedBy")]
        public string StatusUpdatedByUid
        {
            get => statusUpdatedByUid;
            set => statusUpdatedByUid = value;
        }
        
        string title;
        [PropertyId("19c00915-bc55-444a-9276-583b01c329c2")]
        [DbProperty("Title")]
        [WireProperty("Title")]
        [LocalizedDisplayName(nameof(Resources.Title))]
        public string Title
        {
            get => title;
            set => title = value;
        }
        
        DateTime? titleUpdatedDate;
        [WireProperty("TitleUpdatedDate")]
        [DbProperty("TitleUpdatedDate")]
        [PropertyId("4afa0c06-1412-40c5-a27b-f7fd2eef2db0")]
        public DateTime? TitleUpdatedDate
        {
            get => titleUpdatedDate;
            set => titleUpdatedDate = value;
        }

        string titleUpdatedByUid;
        [PropertyId("8c9cf751-bc3d-4b8c-9dad-76025cc0f8c5")]
        [DbProperty("TitleUpdatedBy")]
        [WireProperty("TitleUpdatedBy")]
        public string TitleUpdatedByUid
        {
            get => titleUpdatedByUid;
            set => titleUpdatedByUid = value;
        }

        DateTime? assignedToUpdatedDate;
        [PropertyId("47568c64-5fc7-48f1-9acc-f9ba4794de5b")]
        [DbProperty("AssignedToUpdatedDate")]
        [WireProperty("AssignedToUpdatedDate")]
        public DateTime? AssignedToUpdatedDate
        {
            get => assignedToUpdatedDate;
            set => assignedToUpdatedDate = value;
        }

        string assignedToUpdatedByUid;
        [PropertyId("a1b0f29e-5660-4b30-af9d-7aa9efbb6a46")]
        [DbProperty("AssignedToUpdatedBy")]
        [WireProperty("AssignedToUpdatedBy")]
        public string AssignedToUpdatedByUid { get => assignedToUpdatedByUid; set => assignedToUpdatedByUid = value; }

        DateTime? dueDate;
        [DbProperty("DueDate")]
        [PropertyId("08b63b4f-4fce-4ffe-8114-d071044c614a")]
        [WireProperty("DueDate")]
        [LocalizedDisplayName(nameof(Resources.DueDateCapital))]
        public DateTime? DueDate
        {
            get => dueDate;
            set => dueDate = value;
        }
        
        DateTime? dueDateUpdatedDate;
        [DbProperty("DueDateUpdatedDate")]
        [PropertyId("ab413323-f67b-41ff-b681-503fa2077047")]
        [WireProperty("DueDateUpdatedDate")]
        public DateTime? DueDateUpdatedDate
        {
            get => dueDateUpdatedDate;
            set => dueDateUpdatedDate = value;
        }

        string dueDateUpdatedByUid;
        [PropertyId("60623ee6-f890-46f9-b5b5-c334d634db89")]
        [DbProperty("DueDateUpdatedBy")]
        [WireProperty("DueDateUpdatedBy")]
        public string DueDateUpdatedByUid
        {
            get => dueDateUpdatedByUid;
            set => dueDateUpdatedByUid = value;
        }
        
        DateTime? sentDate;
        [WireProperty("SentDate")]
        [DbProperty("SentDate")]
        [PropertyId("729780a2-e4ef-4831-928f-44d8b8560ed9")]
        [LocalizedDisplayName(nameof(Resources.SentDate))]
        public DateTime? SentDate
        {
            get => sentDate;
            set => sentDate = value;
        }
        
        DateTime? sentDateUpdatedDate;
        [PropertyId("b4fcc9ad-556a-45d3-bcc4-173dce1d1d95")]
        [DbProperty("SentDateUpdatedDate")]
        [WireProperty("SentDateUpdatedDate")]
        public DateTime? SentDateUpdatedDate
        {
            get => sentDateUpdatedDate;
            set => sentDateUpdatedDate = value;
        }

        string sentDateUpdatedByUid;
        [DbProperty("SentDateUpdatedBy")]
        [PropertyId("61a0e8b5-a266-4a22-815f-a763b40d13eb")]
        [WireProperty("SentDateUpdatedBy")]
        public string SentDateUpdatedByUid
        {
            get => sentDateUpdatedByUid;
            set => sentDateUpdatedByUid = value;
        }

        /// <summary>
        /// Mapped through the RfiId container attribute and has no setter, so the constructor's
        /// change handler always watches this same list.
        /// </summary>
        [PropertyId("b2d2c356-edc0-4c7e-b7a7-160dc287ab57")]
        [DbContainerProperty("RfiId")]
        [WireProperty("References")]
        public ChildObjectList<RfiReference> References { get; }

        /// <summary>
        /// Carries only a PropertyId; no wire or database mapping attribute is attached here.
        /// </summary>
        [PropertyId("6206d1c6-5612-43c1-baa0-99243a0e8f6d")]
        public ChildObjectList<RfiJournalEntry> History { get; set; }

        /// <summary>
        /// Normally rebuilt by UpdateRfiNumber; on a fresh instance it stays null until Number or
        /// CreatedDate changes from its default.
        /// </summary>
        public RfiNumber RfiNumber { get; set; }
        
        /// <summary>
        /// Deferred query over AssignedToUids, so each enumeration calls Project.GetUserByUid
        /// again.
        /// </summary>
        public IEnumerable<User> AssignedTo { get; private set; }

        public string Assignees { get; private set; }

        [PropertyId("e3dd3368-549d-4006-8a55-72775542a540")]
        [WireProperty("AssignedTo")]
        [DbProperty("AssignedTo")]
        [TypeConverter(typeof(WireRfiAssignedToConverter), TypeConversionMode.ModelToWire)]
        public ImmutableList<string> AssignedToUids
        {
            get => assignedToUids;
            // A null value is stored, but AssignedTo and Assignees keep their previous values.
            set
            {
                assignedToUids = value;
                if (assignedToUids != null)
                {
                    AssignedTo = AssignedToUids.Select(x => Project.GetUserByUid(x));
                    // string.Join treats null as empty, so if a uid resolves to no user its slot
                    // is blank, e.g. "Ann Lee,\n".
                    Assignees = string.Join(",\n", AssignedTo.Select(user => user?.FullName));
                }
            }
       }
        
        /// <summary>
        /// Newline-joined sheet names, written only by the lazy sheetLinks setup in the
        /// constructor.
        /// </summary>
        public string LinksString { get; private set; }
        
        string createdByUid;
        [PropertyId("9dbb44be-2920-489a-b832-7410b1939011")]
        [DbProperty("CreatedBy")]
        [WireProperty("CreatedByUid")]
        public string CreatedByUid
        {
            get => createdByUid;
            set
            {
                // As with AssignedToUids, a null uid leaves the previously resolved CreatedBy in
                // place.
                createdByUid = value;
                
                if (createdByUid != null)
                {
                    CreatedBy = Project.GetUserByUid(createdByUid);
                }
            }
        }

        public User CreatedBy { get; private set; }

        public IEnumerable<string> ReferenceTitleList { get; private set; }
        
        public string ReferencesString { get; private set; }
        
        int number;
        [PropertyId("052d4ddd-4800-468d-a04c-75551f00a4fe")]
        [DbProperty("Number")]
        [WireProperty("Number")]
        public int Number
        {
            get => number;
            set
            {
                // Setting the same value skips the rebuild; in particular, setting 0 on a new
                // instance leaves RfiNumber null.
                if (number != value)
                {
                    number = value;
                    UpdateRfiNumber();
                }
            }
        }
        
        DateTime createdDate;
        [WireProperty("CreatedDate")]
        [DbProperty("CreatedDate")]
        [PropertyId("bc7f551e-5c69-493f-a8ba-b562e4afacc3")]
        public DateTime CreatedDate
        {
            get => createdDate;
            set
            {
                if (createdDate != value)
                {
                    createdDate = value;
                    UpdateRfiNumber();
                }
            }
        }

        /// <summary>
        /// Combines both parts each time either one changes; for example, Number 12 with a given
        /// CreatedDate becomes new RfiNumber(12, thatDate).
        /// </summary>
        void UpdateRfiNumber()
        {
            RfiNumber = new RfiNumber(Number, CreatedDate);
        }

        /// <summary>
        /// Source collection for SheetLinks; OnRemoved clears the Target of each link in it.
        /// </summary>
        public ObservableCollectionEx<Link> Links { get; } = new ObservableCollectionEx<Link>();
        
        public DerivedCollection<string> SheetLinks => sheetLinks.Value;

        public TaggableObjectType ObjectType => TaggableObjectType.Rfi;

        /// <summary>
        /// After this, LinksString and the reference strings stop updating; with Rx, anything added
        /// to a disposed CompositeDisposable is disposed at once, so a first SheetLinks read after
        /// Unload gets a subscription that is already released.
        /// </summary>
        public void Unload()
        {
            disposables.Dispose();
        }

        /// <summary>
        /// Runs the base removal first, then clears every link's Target inside the same
        /// transaction.
        /// </summary>
        protected override void OnRemoved(IChangeTrackingTransaction tx)
        {
            base.OnRemoved(tx);

            // ToArray takes a snapshot, so the loop does not depend on Links staying unchanged
            // while targets are cleared.
            foreach (var link in Links.ToArray())
            {
                tx.Set<Link, ILinkTarget>(link, x => x.Target, null);
            }
        }

        /// <summary>
        /// Sorts in descending Number order: this at 3 and other at 5 gives 5.CompareTo(3) = 1, so
        /// this sorts after the other; other must not be null.
        /// </summary>
        public int CompareTo(Rfi other)
        {
            return other.Number.CompareTo(Number);
        }

        /// <summary>
        /// Identity is the Uid alone, so two Rfis whose Uid is null compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var rfi = obj as Rfi;
            if (rfi != null)
            {
                return Uid == rfi.Uid;
            }
            return false;
        }

        /// <summary>
        /// Matches Equals: every Rfi with a null Uid hashes to -1.
        /// </summary>
        public override int GetHashCode()
        {
            if (Uid == null)
            {
                return -1;
            }
            return Uid.GetHashCode();
        }

        public override string ToString()
        {
            return $"{base.ToString()} Number: {Number}";
        }

        /// <summary>
        /// Delegates to the data model's project store, which reloads this instance.
        /// </summary>
        public void Reload()
        {
            Project.DataModel.Projects.Reload(this);
        }

        /// <summary>
        /// Packs the container kind, this Rfi's Uid, the reference type, the current References
        /// count and the search text into the event args.
        /// </summary>
        public ReferenceEventSearchedArgs CreateReferenceSearchEventArgs(ReferenceType type, string searchTerms) => new ReferenceEventSearchedArgs
            (
                ReferenceContainerType.Rfi,
                Uid,
                type,
                References.Count,
                searchTerms
            );

        /// <summary>
        /// As a link target, an Rfi shows its Title as the name and its Question as the
        /// description.
        /// </summary>
        string ILinkTarget.Name => Title;
        string ILinkTarget.Description => Question;
        public static void Sync(SyncDownloadContext context, Library.Database.Changers.DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            // Projects with the newer RFI model skip this download entirely.
            if (context.Project.HasRfisV2())
            {
                return;
            }

            var statusLabels = context
                .Api
                .GetRfiStatusLabels(context.Project.Uid)
                .RunSyncOnPool();

            // Status labels go to the mapper before any journal data.
            statusLabels.Accept(mapper);

            // Paging starts at the project's stored last sequence number and stops at the first
            // null or empty page; the offset grows by the fixed limit, not by the count returned,
            // e.g. 0, 1000, 2000.
            var lastSequenceNumber = context.Project.RfiLastSequenceNumber;
            const int limit = 1000;
            var entries = new List<WireRfiJournalEntry>();

            while (true)
            {
                var newEntries = context.Api
                    .GetRfisJournal(context.Project.Uid, lastSequenceNumber, limit)
                    .RunSyncOnPool();

                if (newEntries == null || newEntries.Length == 0)
                {
                    break;
                }

                entries.AddRange(newEntries);
                
                lastSequenceNumber += limit;
            }

            // Finds entities with no Created action in this batch, because their journal alone
            // does not include the full object; for example, X with only Updated entries is
            // fetched, while Y with Created and Updated is not.
            var missingUids = entries
                .GroupBy(x => x.EntityUid)
                .Where(x => !x.Any(y => y.Action == JournalAction.Created))
                .Select(x => x.Key);

            foreach (var uid in missingUids)
            {
                // Each such Rfi is fetched and mapped one at a time, before the journal is
                // applied.
                var wireObject = context.Api.GetRfi(context.Project.Uid, uid).RunSyncOnPool();
                wireObject.Accept(mapper);
            }

            // All collected entries are mapped as one WireRfiSync, after the labels and the
            // fetched objects.
            var wireSync = new WireRfiSync
            {
                JournalEntries = entries.ToArray()
            };

            wireSync.Accept(mapper);
        }
        
        /// <summary>
        /// Looks for photo, snapshot and attachment uids that Rfi references point to but that are
        /// not present locally, fetches them, and maps them in one WireMissingResources only if any
        /// array is non-empty.
        /// </summary>
        public static void SyncMissingReferences(SyncDownloadContext context, Library.Database.Changers.DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            if (context.Project.HasRfisV2())
            {
                return;
            }

            var missingPhotos = GetMissingPhotos(context);
            var missingSnapshots = GetMissingSnapshots(context);
            var missingAttachments = GetMissingAttachments(context);

            if (missingPhotos.AnyAndNotNull() || missingSnapshots.AnyAndNotNull() || missingAttachments.AnyAndNotNull())
            {
                var wireMissingResources = new WireMissingResources
                {
                    Attachments = missingAttachments,
                    Photos = missingPhotos,
                    Snapshots = missingSnapshots
                };
                
                wireMissingResources.Accept(mapper);
            }
        }
        
        static WirePhoto[] GetMissingPhotos(SyncDownloadContext context)
        {
            var missingUids = GetMissingPhotoUids(context);
            // The API is called only when uids are missing; otherwise null goes to
            // SetHideableObjectsAsHidden.
            var dictionary = !missingUids.Any() ? null : context.Api.GetMissingPhotoResources(context.Project.Uid, missingUids).RunSyncOnPool();

            return ReferenceUtils.SetHideableObjectsAsHidden(dictionary);
        }

        static WireSnapshot[] GetMissingSnapshots(SyncDownloadContext context)
        {
            var missingUids = GetMissingSnapshotUids(context);
            var dictionary = !missingUids.Any() ? null : context.Api.GetMissingSnapshotResources(context.Project.Uid, missingUids).RunSyncOnPool();

            return ReferenceUtils.SetHideableObjectsAsHidden(dictionary);
        }
        
        static WireAttachment[] GetMissingAttachments(SyncDownloadContext context)
        {
            var missingUids = GetMissingAttachmentUids(context);
            var dictionary = !missingUids.Any() ? null : context.Api.GetMissingAttachmentResources(context.Project.Uid, missingUids).RunSyncOnPool();

            return ReferenceUtils.SetHideableObjectsAsHidden(dictionary);
        }

        static string[] GetMissingPhotoUids(SyncDownloadContext context)
        {
            // Filters DbRfiReference rows by their Type field, here ReferenceType.Photo; the
            // snapshot and attachment helpers differ only in the Db type and the ReferenceType.
            return ReferenceUtils.GetMissingResourceUids<DbPhoto, DbRfiReference>(context, x => x.Type, ReferenceType.Photo);
        }
        
        static string[] GetMissingSnapshotUids(SyncDownloadContext context)
        {
            return ReferenceUtils.GetMissingResourceUids<DbSnapshot, DbRfiReference>(context, x => x.Type, ReferenceType.Snapshot);
        }

        static string[] GetMissingAttachmentUids(SyncDownloadContext context)
        {
            return ReferenceUtils.GetMissingResourceUids<DbAttachment, DbRfiReference>(context, x => x.Type, ReferenceType.Attachment);
        }
    }
}
