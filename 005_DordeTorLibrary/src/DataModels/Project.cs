/*
 * Holds the state of the partial class Project: a fixed limit, lookup tables and caches keyed by
 * strings, the ChildObjectList fields that hold the project's records, and the derived
 * collections, task lists, repositories and subscription handles built around them. Eleven of the
 * lists are exposed through read-only properties tagged as Global database containers. The rest
 * stay private behind debugger-hidden fields. The class is a partial EditableRootObject that also
 * implements IDocumentProvider, and all of its fields are declared here.
 */
using Newtonsoft.Json;
using DordeTor.Library.Database;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbProject))]
    public partial class Project : EditableRootObject, IDocumentProvider
    {
        /// <summary>
        /// Being a public const, the value 20 is copied into every caller's compiled code, so
        /// changing it only reaches other assemblies once they are rebuilt.
        /// </summary>
        public const int RecentSheetLimit = 20;

        /// <summary>
        /// One readonly comparer instance is created with the object and kept for its whole
        /// lifetime, so repeated comparisons never allocate a new comparer.
        /// </summary>
        private readonly SheetComparer sheetComparer = new SheetComparer();
        private Role loggedInRole;
        /// <summary>
        /// Neither lookup passes a comparer to Dictionary, so string keys compare ordinally and
        /// case-sensitively: two emails that differ only in letter case become separate entries.
        /// </summary>
        private Dictionary<string, ProjectUser> projectUsersByEmail = new Dictionary<string, ProjectUser>();
        private Dictionary<string, ProjectUser> projectUsersByUserUid = new Dictionary<string, ProjectUser>();
        /// <summary>
        /// Like the two user lookups above, these start empty rather than null, so lookups work
        /// before anything has been added.
        /// </summary>
        private Dictionary<string, UploadGroup> uploadGroupByUid = new Dictionary<string, UploadGroup>();
        private Dictionary<string, IssueList> issueListByUid = new Dictionary<string, IssueList>();
        /// <summary>
        /// Unlike the neighbouring dictionaries, this one has no initializer, so it holds null
        /// until some code assigns it.
        /// </summary>
        private Dictionary<string, string> oxygenIdToDisplayName;
        /// <summary>
        /// ConcurrentDictionary lets these two caches be read and updated from several threads at
        /// once without a separate lock. The plain Dictionary fields above offer no such guarantee.
        /// </summary>
        private ConcurrentDictionary<string, string> roleCache = new ConcurrentDictionary<string, string>();
        private ConcurrentDictionary<string, string> companyCache = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// DebuggerBrowsableState.Never hides the field from debugger variable windows, so
        /// inspection goes through the Summary property instead. Being readonly, the field can only
        /// be set by an initializer or a constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ProjectSummary projectSummary;

        public ProjectSummary Summary => projectSummary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UserModel currentUserModel;
        /// <summary>
        /// The private setter means only Project's own code can replace the current user model,
        /// while any caller can read it.
        /// </summary>
        public UserModel CurrentUserModel
        {
            get => currentUserModel;
            private set => currentUserModel = value;
        }

        /// <summary>
        /// Each of these properties returns a readonly field, so the list reference seen by callers
        /// cannot be swapped after construction. Callers always get the same list instance.
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<Sheet> Sheets => sheets;

        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<Punch> Punches => punches;

        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<IssueList> IssueLists => issueLists;

        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<PunchDefinition> PunchDefinitionsWithoutGeneral => punchDefinitionsWithoutGeneral;

        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<TaskTypeDefinition> TaskTypeDefinitions => taskTypeDefinitions;

        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<Role> Roles => roles;

        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<ProjectUser> Users => users;

        /// <summary>
        /// RestrictedUsers holds the same ProjectUser type as Users but lives in a separate list,
        /// so one user object can sit in either list independently.
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<ProjectUser> RestrictedUsers => restrictedUsers;

        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<Photo> Photos => photos;

        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<Attachment> Attachments => attachments;

        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<Rfi> Rfis => rfis;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<Sheet> sheets;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<Punch> punches;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<IssueList> issueLists;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<PunchDefinition> punchDefinitionsWithoutGeneral;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<TaskTypeDefinition> taskTypeDefinitions;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<Role> roles;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<ProjectUser> users;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<ProjectUser> restrictedUsers;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<Photo> photos;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<Attachment> attachments;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<Rfi> rfis;

        /// <summary>
        /// The fields from here on have no public property in this declaration, so outside code
        /// cannot reach them through it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<RfiStatus> rfiStatuses;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<WorkflowRfi> workflowRfis;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<WorkflowRfiStatus> workflowRfiStatuses;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<UserInitiatedFeedback> userInitiatedFeedbacks;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<UserInvitation> userInvitations;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<HistorySet> historySets;

        /// <summary>
        /// An ImmutableHashSet is never changed in place. Updating it means assigning a new set to
        /// this non-readonly field, so code holding the old reference keeps a consistent snapshot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImmutableHashSet<string> primaryUidSet;

        /// <summary>
        /// These DordeTor DerivedCollection fields are readonly, so each collection object is
        /// created once with the Project and then kept.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<string> rooms;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<VersionSet> versionSets;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<HistorySet> recentHistorySets;

        /// <summary>
        /// The three ITaskList fields are readonly and are fixed once the object is constructed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ITaskList taskListAll;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ITaskList taskListUnlisted;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ITaskList taskListCreateNew;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<ITaskList> allTaskLists;

        /// <summary>
        /// currentVersionSet is not readonly, so it can be switched to another VersionSet while the
        /// Project exists.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private VersionSet currentVersionSet;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<Comment> comments;

        /// <summary>
        /// An ObservableCollection raises CollectionChanged on every add, remove or replace, which
        /// lets bound views follow changes. It is a separate object from the comments
        /// ChildObjectList above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ObservableCollection<Comment> observableComments;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<Snapshot> snapshots;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<UploadGroup> uploadGroups;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<UserEvent> userEvents;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<UserGroup> userGroupsIncludingDeleted;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<UserGroup> userGroups;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<Punch> openPunches;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<PunchDefinition> punchDefinitions;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<IProjectUser> allProjectUsers;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<IProjectUser> activeUsersWithPendingInvitees;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<ProjectUser> activeUsers;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<IAssignableObject> allAssignables;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<IAssignableObject> allActiveAssignables;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IReadOnlyList<IAttachment> visibleAttachments;

        /// <summary>
        /// Like primaryUidSet, this immutable set is replaced as a whole rather than edited in
        /// place.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImmutableHashSet<string> secondaryUidSet;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DordeTor.Utils.Collections.DerivedCollection<IRootCauseItem> rootCauseItems;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<Folder> folders;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<BimLocation> bimLocations;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<BimModel> bimModels;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<ProjectHistoryEvent> projectHistoryEvents;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<RootCause> rootCauses;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<RootCauseCategory> rootCauseCategories;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<FieldReport> fieldReports;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<FieldReportType> fieldReportTypes;

        /// <summary>
        /// The three repository references are readonly and are fixed for the life of the Project.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ISheetRepository sheetRepository;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IVersionSetRepository versionSetRepository;

        /// <summary>
        /// Neither of these keyed dictionaries has an initializer, and neither is readonly, so each
        /// is null until assigned and may later be replaced wholesale.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, List<IPhotoTagModel>> photoTagsByKey;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, List<string>> stringListsByKey;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IAttachmentRepository attachmentRepository;

        /// <summary>
        /// In Reactive Extensions, Unit carries no data, so a subscriber to this observable learns
        /// only that a signal fired, not what changed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IObservable<Unit> changeSignal;

        /// <summary>
        /// This dictionary is readonly but has no initializer, so only a constructor can give it a
        /// value. Its entries can still change after that.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Dictionary<string, List<BimLocation>> bimLocationsByKey;

        /// <summary>
        /// Each of these holds the IDisposable returned by a subscription, and calling Dispose on
        /// it ends that subscription. Because the fields are not readonly, a handle can be
        /// replaced, and any earlier handle must be disposed first or its subscription keeps
        /// running.
        /// </summary>
        private IDisposable sheetViewEventSubscription;
        private IDisposable allTaskListsSubscription;
        private IDisposable allAssignablesSubscription;
        /// <summary>
        /// As with the other three handles, this one holds null until a subscription is stored in
        /// it.
        /// </summary>
        private IDisposable allActiveAssignablesSubscription;
    }
}
