/*
 * Identity of a user (uid, email, names) and whether it is the logged-in user. It is also
 * assignable and taggable.
 */
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
    public interface IUser : IAssignableObject, ITaggableObject
    {
        string Uid { get; }

        string Email { get; }

        string FirstName { get; }

        string LastName { get; }
        
        bool IsLoggedInUser { get; }
    }
}
