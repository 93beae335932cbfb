/*
 * Display and mention model for a user, built from a domain user, a database user, or a bare id
 * and name. Identity rests on Email alone: Equals, GetHashCode and the == and != operators all
 * compare it. Two instances with different uids but the same email are therefore equal, and so are
 * two instances whose email is null. The exact-type check means a subclass instance never equals a
 * base instance.
 */
using System;
using DordeTor.Utils;
using DordeTor.Utils.Mentions;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
    public class UserViewModel : ReactiveObject, ITaggableObject, IRichTextString
    {
        public TaggableObjectType ObjectType => TaggableObjectType.User;

        public string ObjectUid { get; }

        string ITaggableObject.Caption => Email;
        public string DisplayString => Name;

        public string Name { get; set; }

        public string Email { get; }

        public bool IsRestrictedUser { get; }

        public IUser User { get; }

        /// <summary>
        /// Shared placeholder with only a localized name. It has no email, so it equals any other
        /// instance of the same type whose email is null, such as one built from an id and name.
        /// </summary>
        public static UserViewModel UnassignedUserViewModel = new UserViewModel
        {
            Name = DordeTor.Localization.Resources.Unassigned
        };

        public UserViewModel() { }

        /// <summary>
        /// Email stays null here, so all instances built this way compare equal to each other and
        /// to the unassigned placeholder.
        /// </summary>
        public UserViewModel(string oxygenID, string name)
        {
            ObjectUid = oxygenID;
            Email = null;
            Name = name;
        }

        public UserViewModel(IUser user)
        {
            // Project users are keyed by UserUid rather than Uid and also carry the restricted
            // flag; other users leave that flag false.
            if (user is IProjectUser projectUser)
            {
                ObjectUid = projectUser.UserUid;
                User = projectUser;
                IsRestrictedUser = projectUser.IsRestrictedUser;
            }
            else
            {
                ObjectUid = user.Uid;
                User = user;
            }
            Email = user.Email;

            Name = NameFormatter.FormatName(user, true);
        }

        public UserViewModel(DbUser user)
        {
            ObjectUid = user.Uid;
            Email = user.Email;
            // Database users get no User reference, so User stays null for them.
            Name = NameFormatter.FormatName(user.FirstName, user.LastName);
        }

        protected bool Equals(UserViewModel other)
        {
            return string.Equals(Email, other.Email);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((UserViewModel) obj);
        }

        public override int GetHashCode()
        {
            return Email?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// Routes through object.Equals, which handles null operands before calling the override.
        /// </summary>
        public static bool operator ==(UserViewModel left, UserViewModel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(UserViewModel left, UserViewModel right)
        {
            return !Equals(left, right);
        }
    }
}
