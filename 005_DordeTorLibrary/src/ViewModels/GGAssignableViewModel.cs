/*
 * Wraps a user, role or company as an assignable entry with display text, uid, caption, type and
 * member-group id. One constructor resolves an EntityIdentifier through the project's repositories
 * and falls back to a localized unknown label and the raw uid when nothing is found. The other
 * constructors copy from models already loaded. Equality compares the six identifying fields, and
 * the hash mixes those with the two resource properties.
 */
using System;
using System.ComponentModel;
using DordeTor.Foundation;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Library.ViewModels
{
    using Resources = DordeTor.Localization.Resources;

    public class GGAssignableViewModel : BaseViewModel, IAssignableObject
    {
        public string DisplayString { get; }

        public TaggableObjectType ObjectType { get; }

        public string ObjectUid { get; }

        public string Caption { get; }

        public EntityIdentifierType UserType { get; }

        public Resource ThumbnailResource { get; }

        public Resource Resource { get; }

        public string MemberGroupId { get; }

        public GGAssignableViewModel(EntityIdentifier entity, string projectUid)
        {
            // The project context is opened per construction and disposed when the lookup
            // finishes, including on the early return for unhandled types.
            using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid))
            {
                switch (entity.Type)
                {
                    case EntityIdentifierType.User:
                        {
                            // The entity uid is wrapped for the repository lookup, and the wrapper
                            // is disposed once the fields are copied.
                            var oxygenUid = new OxygenUid(entity.Uid);
                            var user = projectContext.ObjectRepository.UserRepository.GetUserByOxygenUid(oxygenUid).ItemAndDispose();
                            ObjectType = TaggableObjectType.User;
                            UserType = EntityIdentifierType.User;
                            // A null lookup result is treated as an unknown user; the raw entity
                            // uid is kept so the entry still points at its target.
                            if (user == null)
                            {
                                DisplayString = Resources.UnknownUser;
                                ObjectUid = entity.Uid;
                                Caption = null;
                                MemberGroupId = null;
                            }
                            else
                            {
                                // The display name comes from DisplayNameProvider, which is
                                // disposed as soon as the strings are copied.
                                using (var userName = DisplayNameProvider.CastFrom(user))
                                {
                                    DisplayString = userName.DisplayName;
                                    ObjectUid = user.AutodeskId.UidString;
                                    Caption = user.Email;
                                    MemberGroupId = null;
                                }
                            }

                            oxygenUid.Dispose();
                            user?.Dispose();
                        }
                        break;
                    case EntityIdentifierType.Role:
                        {
                            var oxygenUid = new OxygenUid(entity.Uid);
                            // Roles are looked up by member group id, so entity.Uid is a member
                            // group id here.
                            var role = projectContext.ObjectRepository.RoleRepository.ByMemberGroupId(oxygenUid).ItemAndDispose();
                            ObjectType = TaggableObjectType.Role;
                            UserType = EntityIdentifierType.Role;
                            if (role == null)
                            {
                                DisplayString = Resources.UnknownRole;
                                ObjectUid = entity.Uid;
                                Caption = null;
                                MemberGroupId = null;
                            }
                            else
                            {
                                DisplayString = role.Name;
                                // A found role stores its own uid in ObjectUid and the member
                                // group id separately. An unknown role keeps the member group id
                                // from the entity as ObjectUid.
                                ObjectUid = role.Uid.UidString;
                                Caption = role.Status;
                                MemberGroupId = role.MemberGroupId.UidString;
                            }

                            oxygenUid.Dispose();
                            role?.Dispose();
                        }
                        break;
                    case EntityIdentifierType.Company:
                        {
                            var oxygenUid = new OxygenUid(entity.Uid);
                            var company = projectContext.ObjectRepository.CompanyRepository.ByMemberGroupId(oxygenUid).ItemAndDispose();
                            ObjectType = TaggableObjectType.Company;
                            UserType = EntityIdentifierType.Company;
                            if (company == null)
                            {
                                DisplayString = Resources.UnknownCompany;
                                ObjectUid = entity.Uid;
                                MemberGroupId = null;
                            }
                            else
                            {
                                DisplayString = company.Name;
                                ObjectUid = company.Uid.UidString;
                                MemberGroupId = company.MemberGroupId.UidString;
                            }

                            // Companies carry no caption in either branch.
                            Caption = null;
                            oxygenUid.Dispose();
                            company?.Dispose();
                        }
                        break;
                    // Group and InvitedUser are rejected with InvalidEnumArgumentException, which
                    // names AssignableViewModel as the class to use instead.
                    case EntityIdentifierType.Group:
                    case EntityIdentifierType.InvitedUser:
                        throw new InvalidEnumArgumentException($"{entity.Type} not supported in {nameof(GGAssignableViewModel)}, use {nameof(AssignableViewModel)}");
                    // Any other type returns with every property left at its default: null strings
                    // and zero enum values.
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Built from an already loaded user, with no repository access and no disposal of the
        /// model.
        /// </summary>
        public GGAssignableViewModel(UserModel user)
        {
            using (var userName = DisplayNameProvider.CastFrom(user))
            {
                DisplayString = userName.DisplayName;
                ObjectType = TaggableObjectType.User;
                ObjectUid = user.AutodeskId.UidString;
                Caption = user.Email;
                UserType = EntityIdentifierType.User;
                MemberGroupId = null;
            }
        }

        public GGAssignableViewModel(CompanyModel company)
        {
            DisplayString = company.Name;
            ObjectType = TaggableObjectType.Company;
            ObjectUid = company.Uid.UidString;
            Caption = null;
            UserType = EntityIdentifierType.Company;
            // The null-conditional leaves MemberGroupId null when the company has no member group
            // id.
            MemberGroupId = company.MemberGroupId?.UidString;
        }

        public GGAssignableViewModel(RoleModel role)
        {
            DisplayString = role.Name;
            ObjectType = TaggableObjectType.Role;
            ObjectUid = role.Uid.UidString;
            Caption = role.Status;
            UserType = EntityIdentifierType.Role;
            // As with companies, a missing member group id yields null rather than throwing.
            MemberGroupId = role.MemberGroupId?.UidString;
        }

        public override bool Equals(object other)
        {
            // Only objects of this class or a subclass can be equal; anything else, including
            // null, returns false.
            if (other is GGAssignableViewModel otherModel)
                return Equals(otherModel);
            return false;
        }

        protected bool Equals(GGAssignableViewModel other)
        {
            // MemberGroupId is compared with the string == operator, so it is compared by value
            // like the other strings.
            return string.Equals(DisplayString, other.DisplayString) && ObjectType == other.ObjectType && string.Equals(ObjectUid, other.ObjectUid) && string.Equals(Caption, other.Caption) && UserType == other.UserType && MemberGroupId == other.MemberGroupId;
        }

        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply by 397 wrap instead of throwing in checked
            // builds; null members contribute 0.
            unchecked
            {
                var hashCode = DisplayString != null ? DisplayString.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (int)ObjectType;
                hashCode = (hashCode * 397) ^ (ObjectUid != null ? ObjectUid.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Caption != null ? Caption.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)UserType;
                hashCode = (hashCode * 397) ^ (ThumbnailResource != null ? ThumbnailResource.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Resource != null ? Resource.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (MemberGroupId != null ? MemberGroupId.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
