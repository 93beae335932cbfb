/*
 * Represents a person invited to a project who has not yet joined, mapped to storage through
 * DbUserInvitation. It presents the invitee as a project user, taggable object and assignable
 * object, using fixed answers where no account exists: not the logged-in user, not restricted, and
 * a null user identifier. Tags show the email as caption and the full name as display text.
 * Sorting compares role labels.
 */
using System;
using DordeTor.Library.Database;
using DordeTor.Library.Resources;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbUserInvitation))]
    public class UserInvitation : ProjectObject, IProjectUser
    {
        /// <summary>
        /// Starts as Invited, so a newly built invitation reports that status before any stored
        /// value is assigned.
        /// </summary>
        private UserStatus _status = UserStatus.Invited;
        private readonly TaggableObjectType _objectType = TaggableObjectType.User;
        private readonly EntityIdentifierType _userType = EntityIdentifierType.User ;

        // The invited user's email
        [DbProperty("Email")]
        public string Email { get; set; }

        // The invited user's role
        [DbProperty("RoleId")]
        public Role Role { get; set; }

        // The invited user's first name
        [DbProperty("FirstName")]
        public string FirstName { get; set; }

        // The invited user's last name
        [DbProperty("LastName")]
        public string LastName { get; set; }

        public bool IsLoggedInUser
        {
            get
            {
                // An invitation is never the current session's user.
                return false;
            }
        }

        // Gets or sets the status of the user
        [DbProperty("Status")]
        public UserStatus Status
        {
            get => _status;
            set => _status = value;
        }

        public string FullName => this.GetFullName();

        string IRichTextString.DisplayString => FullName;

        TaggableObjectType ITaggableObject.ObjectType => _objectType;

        string ITaggableObject.ObjectUid => null;

        /// <summary>
        /// Tags use the email rather than the name as caption.
        /// </summary>
        string ITaggableObject.Caption => Email;

        EntityIdentifierType IAssignableObject.UserType => _userType;

        private readonly Resource _invitedUserLargeTag;
        Resource IAssignableObject.Resource => _invitedUserLargeTag;

        private readonly Resource _invitedUserSmallTag;
        Resource IAssignableObject.ThumbnailResource => _invitedUserSmallTag;

        /// <summary>
        /// Returns null, so callers get no user identifier for an invitee.
        /// </summary>
        string IProjectUser.UserUid => null;

        bool IProjectUser.IsRestrictedUser => false;

        public UserInvitation(Project project) : base(project)
        {
        }

        public int CompareTo(object obj)
        {
            if (ReferenceEquals(this, obj)) return 0;
            if (!(obj is IProjectUser other))
            {
                // For null or any object that is not a project user, an Invited invitation sorts
                // first (-1); any other status sorts last (1).
                return this.Status == UserStatus.Invited ? -1 : 1;
            }
            // Ordinal comparison sorts by character code, so "Admin" comes before "admin".
            return string.Compare(this.Role.EffectiveLabel, other.Role.EffectiveLabel, StringComparison.Ordinal);
        }
    }
}
