using System;
using System.ComponentModel;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// A user's membership in a project: role, status, a UserUid that is separate from the
    /// inherited Uid, and a restricted flag. It is also comparable and raises change notifications.
    /// </summary>
    public interface IProjectUser : IUser, IAssignableObject, ITaggableObject, IComparable, INotifyPropertyChanged
    {
        Role Role { get; }

        UserStatus Status { get; }

        string UserUid { get; }

        bool IsRestrictedUser { get; }
    }
}
