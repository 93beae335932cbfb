/*
 * Models a project-scoped field report type whose settings map to wire and database records
 * through the attributes on the class and its properties. Permissions come from two tables passed
 * to the constructor: one keyed by user uid and one keyed by role. GetUserPermissions merges them
 * for one user, and GetUsersForFieldReportTypePermission turns them back into project users. The
 * constructor builds Lazy values for the PDF and thumbnail resources and for the contributor,
 * reviewer and manager lists, and each one is computed only on first read. Later changes to File,
 * ThumbnailUrl or the permission tables do not reach values that have already been read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.Resources;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
    [WireType(typeof (WireFieldReportType))]
    [DbType(typeof(DbFieldReportType))]
    public class FieldReportType : ProjectObject, IComparable<FieldReportType>
    {
        #region Private Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FieldReportTypeStatus _status;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FieldReportFile _file;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _userCreatedAt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _includeWeather;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _includeDescription;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _includeTemplate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _includeWorklog;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private User _createdBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private User _updatedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createdAt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _updatedAt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _allowAssigneeDraftCoEditing;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _allowDraftAssignee;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _allowReviewerDraftVisibility;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Folder _parentFolder;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FieldReportTemplateType _templateType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _thumbnailUrl;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PgFormFile _form;

        /// <summary>
        /// Keyed by user uid string, which GetUserPermissions compares against user.User.Uid and
        /// GetUsersForFieldReportTypePermission resolves through Project.GetProjectUserByUserUid.
        /// The caller's dictionary is kept by reference, not copied.
        /// </summary>
        private readonly Dictionary<string, List<FieldReportPermissionType>> userPermissions;
        /// <summary>
        /// GetUserPermissions looks this up with the Role itself as the dictionary key, while
        /// GetUsersForFieldReportTypePermission matches entries by Role.Uid, so both lookups must
        /// agree for a role to behave the same in each.
        /// </summary>
        private readonly Dictionary<Role, List<FieldReportPermissionType>> rolePermissions;

        /// <summary>
        /// Lazy holders whose factories read File and ThumbnailUrl on first access, so those
        /// properties must be set before PdfResource or ThumbnailResource is first read.
        /// </summary>
        private Lazy<FieldReportsPdfResource> pdfResource;
        private Lazy<FieldReportsThumbnailResource> thumbnailResource;

        /// <summary>
        /// Filled from the permission tables on first read and cached afterwards.
        /// </summary>
        private Lazy<ImmutableList<ProjectUser>> contributors;
        private Lazy<ImmutableList<ProjectUser>> reviewers;
        private Lazy<ImmutableList<ProjectUser>> managers;

        /// <summary>
        /// Depend on the contributors and reviewers Lazy values, so reading names or counts also
        /// forces those lists.
        /// </summary>
        private Lazy<ImmutableList<string>> alphabetizedContributorNames;
        private Lazy<ImmutableList<string>> alphabetizedReviewerNames;
        #endregion

        #region Public Properties
        [WireProperty("Name")]
        [DbProperty("Name")]
        public string Name { get => _name;
            set => _name = value;
        }

        [WireProperty("Status")]
        [DbProperty("Status")]
        public FieldReportTypeStatus Status { get => _status;
            set => _status = value;
        }

        /// <summary>
        /// Stored in the database as the file's Uid and sent on the wire under the name "Template".
        /// </summary>
        [DbProperty("FieldReportFile", ForType = typeof (FieldReportFile),
            ModelInnerProperty = "Uid")]
        [WireProperty("Template")]
        public FieldReportFile File { get => _file;
            set => _file = value;
        }

        [DbProperty("UserCreatedAt")]
        [WireProperty("UserCreatedAt")]
        public DateTime UserCreatedAt { get => _userCreatedAt;
            set => _userCreatedAt = value;
        }

        [WireProperty("IncludeWeather")]
        [DbProperty("IncludeWeather")]
        public bool IncludeWeather { get => _includeWeather;
            set => _includeWeather = value;
        }

        [DbProperty("IncludeDescription")]
        [WireProperty("IncludeDescription")]
        public bool IncludeDescription { get => _includeDescription;
            set => _includeDescription = value;
        }

        [DbProperty("IncludeTemplate")]
        [WireProperty("IncludeTemplate")]
        public bool IncludeTemplate { get => _includeTemplate;
            set => _includeTemplate = value;
        }

        [WireProperty("IncludeWorklog")]
        [DbProperty("IncludeWorklog")]
        public bool IncludeWorklog { get => _includeWorklog;
            set => _includeWorklog = value;
        }

        /// <summary>
        /// CreatedBy and UpdatedBy are persisted as the user's Uid rather than the whole object.
        /// </summary>
        [WireProperty("CreatedBy")]
        [DbProperty("CreatedBy", ForType = typeof(User),
            ModelInnerProperty = "Uid")]
        public User CreatedBy { get => _createdBy;
            set => _createdBy = value;
        }

        [WireProperty("UpdatedBy")]
        [DbProperty("UpdatedBy", ForType = typeof(User),
            ModelInnerProperty = "Uid")]
        public User UpdatedBy { get => _updatedBy;
            set => _updatedBy = value;
        }

        [DbProperty("CreatedAt")]
        [WireProperty("CreatedAt")]
        public DateTime CreatedAt { get => _createdAt;
            set => _createdAt = value;
        }

        [DbProperty("UpdatedAt")]
        [WireProperty("UpdatedAt")]
        public DateTime UpdatedAt { get => _updatedAt;
            set => _updatedAt = value;
        }

        [WireProperty("AllowAssigneeDraftCoEditing")]
        [DbProperty("AllowAssigneeDraftCoEditing")]
        public bool AllowAssigneeDraftCoEditing { get => _allowAssigneeDraftCoEditing;
            set => _allowAssigneeDraftCoEditing = value;
        }

        [DbProperty("AllowDraftAssignee")]
        [WireProperty("AllowDraftAssignee")]
        public bool AllowDraftAssignee { get => _allowDraftAssignee;
            set => _allowDraftAssignee = value;
        }

        [WireProperty("AllowReviewerDraftVisibility")]
        [DbProperty("AllowReviewerDraftVisibility")]
        public bool AllowReviewerDraftVisibility { get => _allowReviewerDraftVisibility;
            set => _allowReviewerDraftVisibility = value;
        }

        /// <summary>
        /// Persisted as the folder's Uid under the column and wire name FolderUid.
        /// </summary>
        [WireProperty("FolderUid")]
        [DbProperty("FolderUid", ForType = typeof(Folder),
            ModelInnerProperty = "Uid")]
        public Folder ParentFolder { get => _parentFolder;
            set => _parentFolder = value;
        }

        [WireProperty("TemplateType")]
        [DbProperty("TemplateType")]
        public FieldReportTemplateType TemplateType { get => _templateType;
            set => _templateType = value;
        }

        /// <summary>
        /// ThumbnailUrl and Form carry no wire or database attributes. ThumbnailUrl is the
        /// thumbnail fallback when File is null or has no thumbnail URL of its own.
        /// </summary>
        public string ThumbnailUrl { get => _thumbnailUrl;
            set => _thumbnailUrl = value;
        }

        public PgFormFile Form { get => _form;
            set => _form = value;
        }

        /// <summary>
        /// Each call rebuilds the merged permission list for Project.LoggedInProjectUser; nothing
        /// is cached.
        /// </summary>
        public bool CurrentUserCanSubmit => GetCurrentUserPermissions().Contains(FieldReportPermissionType.Submit);

        public bool CurrentUserCanReview => GetCurrentUserPermissions().Contains(FieldReportPermissionType.Review);

        /// <summary>
        /// Null when File was null at the first read, and it stays null even if File is assigned
        /// later.
        /// </summary>
        public FieldReportsPdfResource PdfResource => pdfResource?.Value;

        public FieldReportsThumbnailResource ThumbnailResource => thumbnailResource?.Value;

        public bool HasPdf => PdfResource != null;

        /// <summary>
        /// True only when both draft flags are false.
        /// </summary>
        public bool IsSingleContributor => !AllowDraftAssignee && !AllowAssigneeDraftCoEditing;

        public ImmutableList<ProjectUser> Contributors => contributors.Value;

        public ImmutableList<ProjectUser> Reviewers => reviewers.Value;

        public ImmutableList<ProjectUser> Managers => managers.Value;

        public ImmutableList<string> AlphabetizedContributorNames => alphabetizedContributorNames.Value;

        /// <summary>
        /// Counts resolved names, not users. For example, three contributors, one of whose uid
        /// yields an empty name, give a count of 2.
        /// </summary>
        public int ContributorCount => alphabetizedContributorNames.Value.Count;

        public int ReviewerCount => alphabetizedReviewerNames.Value.Count;

        public ImmutableList<string> AlphabetizedReviewerNames => alphabetizedReviewerNames.Value;

        /// <summary>
        /// Co-editing takes precedence: when both flags are true the result is Coediting, and only
        /// when both are false is it Private.
        /// </summary>
        public AnalyticsContributionType ContributionType => AllowAssigneeDraftCoEditing ? AnalyticsContributionType.Coediting : AllowDraftAssignee ? AnalyticsContributionType.Assigned : AnalyticsContributionType.Private;
        #endregion

        #region Constructor
        public FieldReportType(Project project, Dictionary<Role, List<FieldReportPermissionType>> rolePermissions,
            Dictionary<string, List<FieldReportPermissionType>> userPermissions) : base(project)
        {
            this.rolePermissions = rolePermissions;
            this.userPermissions = userPermissions;

            // The null check runs once, inside the Lazy factory, so the outcome is fixed by the
            // state of File at first access.
            pdfResource =
                new Lazy<FieldReportsPdfResource>(() =>
                {
                    if (File == null)
                    {
                        return null;
                    }

                    return new FieldReportsPdfResource(File?.FileUrl, File?.Uid, Project);
                });

            thumbnailResource =
                new Lazy<FieldReportsThumbnailResource>(() =>
                {
                    // Returns null only when there is no File and ThumbnailUrl.NullIfEmpty()
                    // yields null.
                    if (File == null && ThumbnailUrl.NullIfEmpty() == null)
                    {
                        return null;
                    }

                    // Prefers the file's thumbnail URL and Uid, and falls back to this object's
                    // ThumbnailUrl and Uid. A File with a null ThumbnailUrl still takes its Uid
                    // but borrows this object's URL.
                    return new FieldReportsThumbnailResource(File?.ThumbnailUrl ?? ThumbnailUrl, File?.Uid ?? Uid,
                        Project);
                });


            // Null entries from the uid and role lookups are dropped before the list is frozen.
            contributors = new Lazy<ImmutableList<ProjectUser>>(() =>
                GetUsersForFieldReportTypePermission(FieldReportPermissionType.Submit)
                    .Where(x => x != null)
                    .ToImmutableList());

            reviewers = new Lazy<ImmutableList<ProjectUser>>(() =>
                GetUsersForFieldReportTypePermission(FieldReportPermissionType.Review)
                    .Where(x => x != null)
                    .ToImmutableList());

            managers = new Lazy<ImmutableList<ProjectUser>>(() =>
                GetUsersForFieldReportTypePermission(FieldReportPermissionType.Manage)
                    .Where(x => x != null)
                    .ToImmutableList());

            // Each reviewer's name is looked up through the project by uid, empty or null names
            // are removed, and the rest are sorted with the default string ordering.
            alphabetizedReviewerNames = new Lazy<ImmutableList<string>>(() =>
                reviewers.Value.Select(x => project.GetUserNameByUid(x?.Uid)).Where(name => !string.IsNullOrEmpty(name))
                    .OrderBy(x => x).ToImmutableList());

            alphabetizedContributorNames = new Lazy<ImmutableList<string>>(() =>
                contributors.Value.Select(x => project.GetUserNameByUid(x?.Uid))
                    .Where(name => !string.IsNullOrEmpty(name))
                    .OrderBy(x => x).ToImmutableList());
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Same check as CurrentUserCanSubmit and CurrentUserCanReview, but for any permission
        /// type.
        /// </summary>
        public bool IsActionAllowed(FieldReportPermissionType permissionType)
        {
            return GetCurrentUserPermissions().Contains(permissionType);
        }

        /// <summary>
        /// Reads Project.LoggedInProjectUser, which GetUserPermissions dereferences, so that user
        /// must be set.
        /// </summary>
        public List<FieldReportPermissionType> GetCurrentUserPermissions()
        {
            return GetUserPermissions(Project.LoggedInProjectUser);
        }

        /// <summary>
        /// Direct grants are found by scanning every entry for a matching user uid, and then the
        /// grants for the user's role are appended. Duplicates are removed only when a role entry
        /// exists. For example, a direct [Submit] plus a role [Submit, Review] gives [Submit,
        /// Review]. The user and user.User must be non-null.
        /// </summary>
        public List<FieldReportPermissionType> GetUserPermissions(ProjectUser user)
        {
            var userPermissions =
                this.userPermissions.Where(x => x.Key == user.User.Uid).SelectMany(x => x.Value).ToList();

            if (rolePermissions.TryGetValue(user.Role, out var roleTypePermissions))
            {
                userPermissions = userPermissions.Concat(roleTypePermissions).Distinct().ToList();
            }

            return userPermissions;
        }

        public IEnumerable<ProjectUser> GetUsersForFieldReportTypePermission(
            FieldReportPermissionType permissionType)
        {
            // Builds a deferred query that is re-evaluated on each enumeration. Direct grants map
            // each uid to a project user, role grants expand every matching project role into its
            // users, and Distinct removes users reached both ways according to ProjectUser
            // equality.
            var userCollection =
                userPermissions.Where(x => x.Value.Contains(permissionType)).Select(x =>
                    Project.GetProjectUserByUserUid(x.Key));
            // Roles are taken from Project.Roles and matched to the table by Uid, so a role key
            // missing from Project.Roles contributes no users.
            var roleCollection = Project.Roles
                .Where(projectRoles => rolePermissions.Any(typePermissions => typePermissions.Key.Uid == projectRoles.Uid &&
                                                                             typePermissions.Value
                                                                                 .Contains(permissionType)))
                .SelectMany(x => x.Users);

            return userCollection.Concat(roleCollection).Distinct();
        }

        /// <summary>
        /// True when there is no form. Otherwise Form.Version is parsed as a System.Version, which
        /// throws on a malformed string, and only the major part is checked. For example, "2.1"
        /// passes 2.
        /// </summary>
        public bool FormVersionIsSupported() => Form == null || PgFormFile.FormVersionIsSupported(new Version(Form.Version).Major, Project);
        #endregion Public Methods

        #region IComparable implementation
        /// <summary>
        /// Orders by name with invariant culture, treating a null name as empty. other is
        /// dereferenced, so it must not be null.
        /// </summary>
        public int CompareTo(FieldReportType other)
        {
            return string.Compare(Name ?? "", other.Name ?? "", StringComparison.InvariantCulture);
        }

        /// <summary>
        /// Produces, for a type named Daily, the text FieldReportType 'Daily'. A null name yields
        /// empty quotes.
        /// </summary>
        public override string ToString()
        {
            return "FieldReportType '" + Name + "'";
        }
        #endregion IComparable implementation
    }
}
