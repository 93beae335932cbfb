using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.ViewModels
{
    using Resources = DordeTor.Localization.Resources;

    /// <summary>
    /// A project assignee (user or group) as a picker row. The Unassigned row wraps no assignable.
    /// </summary>
    public class AssignableViewModel : BaseViewModel, IAssignableObject
    {
        public static AssignableViewModel UnassignedAssignableViewModel { get; } = new AssignableViewModel(null);

        public IAssignableObject Assignable { get; }

        public AssignableViewModel(IAssignableObject assignable)
        {
            Assignable = assignable;
        }

        public string DisplayString => Assignable?.DisplayString ?? Resources.Unassigned;

        public TaggableObjectType ObjectType => Assignable?.ObjectType ?? default;

        public string ObjectUid => Assignable?.ObjectUid;

        public string Caption => Assignable?.Caption;

        /// <summary>
        /// The email of a user row; groups and the Unassigned row have none.
        /// </summary>
        public string Email => (Assignable as IUser)?.Email;

        public EntityIdentifierType UserType => Assignable?.UserType ?? default;

        public Resource ThumbnailResource => Assignable?.ThumbnailResource;

        public Resource Resource => Assignable?.Resource;

        public override bool Equals(object other)
        {
            return other is AssignableViewModel otherModel && Equals(Assignable, otherModel.Assignable);
        }

        public override int GetHashCode()
        {
            return Assignable?.GetHashCode() ?? 0;
        }
    }
}
