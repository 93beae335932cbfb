namespace DordeTor.Library.DataModels {
    using DordeTor.Library.Utils;
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using Feature.Admin.UserManagement.Resources;
    using Microsoft.EntityFrameworkCore;
    using ReactiveUI.Fody.Helpers;
    using Resources;
    using Sync;
    using DordeTor.Utils.Extensions;
    using DordeTor.Utils.Mentions;
    using WireProtocol.Mappers;
    using WireProtocol.UserWires;
    using Database;
    using Database.Changers;
    using Library.WireProtocol;
    using System.Linq;
    using System.Reactive;
    using Utils;

    /// <summary>
    /// Describes the role a User has on a Project
    /// </summary>
    // ReSharper disable once UndocumentedPublicType
    [DbType(typeof(DbProjectUser))]
    // ReSharper disable once UndocumentedPublicType
    public class ProjectUser : ProjectObject, IProjectUser {
        /// <summary>
        /// Project-wide role this user has.
        /// </summary>
        [DbProperty("RoleId")]
        public Role Role {
            get => role.Value;
            set => role.Value = value;
        }

        EntityReference<ProjectUser, Project, Role> role;

        /// <summary>
        /// Generic USer object, users are global (spanning multiple projects).
        /// </summary>
        public User User {
            get => _user;
            set => _user = value;
        }

        /// <summary>
        /// The user's company; its name, the user's Company text, also identifies it.
        /// </summary>
        public (string Uid, string Label) Company => (User?.Company, User?.Company);

        /// <summary>
        /// User's current status
        /// </summary>
        [DbProperty("Status")]
        public UserStatus Status {
            get => _status;
            set => _status = value;
        }

        /// <summary>
        /// Roles allowed for this user.
        /// </summary>
        [DbProperty("AllowedRoles")]
        public ImmutableHashSet<Role> AllowedRoles {
            get => _allowedRoles;
            set => _allowedRoles = value;
        }

        /// <summary>
        /// Defines user group membership
        /// </summary>
        public ChildObjectList<UserGroupMember> UserGroupMembers {
            get => _userGroupMembers;
            set => _userGroupMembers = value;
        }

        /// <inheritdoc />
        public bool IsInvitedUser => Status == UserStatus.Invited;

        /// <inheritdoc />
        public bool IsLoggedInUser => User.IsLoggedInUser;

        public string Email => User.Email;
        public string FirstName => User.FirstName;
        public string LastName => User.LastName;
        public string FullName => this.GetFullName();
        public EntityIdentifierType UserType => _userType;
        string IRichTextString.DisplayString => FullName;
        TaggableObjectType ITaggableObject.ObjectType => _taggableObjectType;
        string ITaggableObject.ObjectUid => User?.Uid;
        string ITaggableObject.Caption => User?.Email;

        string IProjectUser.UserUid => User?.Uid;

        /// <summary>
        /// A restricted user is one with the default status and no role; a user with either a
        /// status or a role set is not restricted.
        /// </summary>
        bool IProjectUser.IsRestrictedUser => this.Status == default(UserStatus) && this.Role == null;

        /// <summary>
        /// Resource for this User's Photo.
        /// </summary>
        public Resource Resource => resource?.Value;

        /// <summary>
        /// Resource for this User Photo's thumbnail.
        /// </summary>
        public Resource ThumbnailResource => thumbnailResource?.Value;

        private void UpdateResources() {
            // The photo resources are created lazily, so User is only read on first access of
            // Resource or ThumbnailResource; it may still be unset when the constructor runs.
            resource = new Lazy<UserPhotoResource>(() => new UserPhotoResource(User.PhotoFileUrl, User.Uid, Project));
            thumbnailResource = new Lazy<UserPhotoThumbnailResource>(() =>
                new UserPhotoThumbnailResource(User.PhotoThumbnailUrl, User.Uid, Project));
        }

        /// <inheritdoc />
        public override string ToString() =>
            $"ProjectUser: {Project?.ToString() ?? "n/a"}:{User?.ToString() ?? "n/a"}:{Role?.ToString() ?? "n/a"}";

        public int CompareTo(object obj) {
            if (ReferenceEquals(this, obj)) {
                return 0;
            }

            if (obj is IProjectUser other) {
                // Orders project users by their role's label with an ordinal comparison, so
                // ordering is case-sensitive and culture-independent. A user without a role, such
                // as a restricted user, is ordered before users with a role.
                return string.Compare(Role?.EffectiveLabel, other.Role?.EffectiveLabel, StringComparison.Ordinal);
            }

            // Any non-project-user object is ordered after this user, unless this user is invited,
            // in which case this user comes first.
            return Status == UserStatus.Invited ? -1 : 1;
        }

        private User _user;
        private UserStatus _status;
        /// <summary>
        /// Starts empty so AllowedRoles is never null for a new user.
        /// </summary>
        private ImmutableHashSet<Role> _allowedRoles = ImmutableHashSet<Role>.Empty;
        /// <summary>
        /// Starts as an empty list so UserGroupMembers is never null before a value is assigned.
        /// </summary>
        private ChildObjectList<UserGroupMember> _userGroupMembers = new ChildObjectList<UserGroupMember>(null);
        private Lazy<UserPhotoResource> resource;
        private Lazy<UserPhotoThumbnailResource> thumbnailResource;
        private readonly EntityIdentifierType _userType = EntityIdentifierType.User;
        private readonly TaggableObjectType _taggableObjectType = TaggableObjectType.User;

        /// <summary>
        /// <para>Construct a ProjectUser.</para>
        /// <para>This is how EF instantiates entities, <see href="https://github.com/aspnet/EntityFrameworkCore/blob/46ef73194bf83421a8e5e5e8db1f31b72dc88f0b/src/Microsoft.EntityFrameworkCore.Sqlite/Metadata/Internal/SqliteRelationalConnection.cs#L243">ref1</see>, <see href="https://github.com/aspnet/EntityFrameworkCore/blob/master/src/EFCore/Query/EntityMaterializerInjectingExpressionVisitor.cs#L195">ref2</see>.</para>
        /// </summary>
        /// <param name="project"></param>
        public ProjectUser(Project project) : base(project) {
            // The role reference is tied to the role's Users collection, so setting Role here also
            // keeps that collection in step.
            role = new EntityReference<ProjectUser, Project, Role>(this, x => x.Users);
            // Must run in the constructor, because Resource and ThumbnailResource return null
            // until these lazies exist.
            UpdateResources();
        }

        /// <summary>
        /// Updates specified project with the users from the server
        /// </summary>
        /// <param name="context">Object with API-related tools used to get data</param>
        /// <param name="changer">Object that knows how to save data to the database</param>
        /// <param name="mapper">Object that knows how to convert web-services response to DB-models</param>
        /// <param name="afterExecute">Object that registers stuff to be executed after sync done</param>
        public static void SyncUsers(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper,
            AfterExecuteRegistrar afterExecute) {

            // Blocks the sync thread until the server reply arrives; the mapper then writes the
            // users to the local database.
            var wireUserResult = context.Api.GetProjectUsers(context.Project.Uid).RunSyncOnPool();
            wireUserResult.Accept(mapper);
        }

        public static void SyncRestrictedUsers(SyncDownloadContext context, DatabaseChanger changer,
            WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute) {

            var result = new WireRestrictedUserList();
            // Fetches restricted users in pages of 50 starting at offset 0, continuing until the
            // server reports no next page, so the whole list is loaded before it is mapped.
            var users = PaginationHelper.UntilNextPageNull<WireRestrictedUser>(
                (limit, skip) =>
                    context.Capi.GetRestrictedUsers(context.Project.Uid, limit, skip, includeDeleted: false)
                        .RunSyncOnPool(), 50, 0);
            // All pages are gathered into one list so the mapper sees the complete set in a single
            // pass.
            result.RestrictedUsers.AddRange(users);

            result.Accept(mapper);
        }
    }
}
