/*
 * Identifies a user, group or invited user by uid or email plus a kind, and builds such
 * identifiers from wire data, assignable objects and issue assignee models. Equality and hashing
 * both use all three fields, so an instance works as a set or dictionary key and as its own
 * comparer. A separate Equals matches an identifier against an IUser by uid or email, depending on
 * its kind. A small extension maps identifier kinds onto issue assignee kinds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels
{
    [DataContract]
    public class EntityIdentifier : IEqualityComparer, IEquatable<IUser>, IEqualityComparer<EntityIdentifier>
    {
        [DataMember(Name = "uid")]
        public string Uid { get; set; }

        [DataMember(Name = "email")]
        public string Email { get; set; }

        [DataMember(Name = "type")]
        public EntityIdentifierType Type { get; set; }

        public EntityIdentifier()
        {
        }

        public EntityIdentifier(WireEntityIdentifier entity)
        {
            Uid = entity.Id;
            Email = entity.Email;
            Type = entity.Type;
        }

        public EntityIdentifier(string uid, EntityIdentifierType type)
        {
            Uid = uid;
            Type = type;
        }

        /// <summary>
        /// Fills only one of Uid or Email, depending on the runtime type. Email stays null for
        /// uid-based kinds, and Uid stays null for invitations. A null or unlisted entity lands in
        /// the default branch and fails.
        /// </summary>
        public EntityIdentifier(IAssignableObject entity)
        {
            switch (entity)
            {
                case UserInvitation i:
                    Email = i.Email;
                    Type = EntityIdentifierType.InvitedUser;
                    return;
                case User u:
                    Uid = u.Uid;
                    Type = EntityIdentifierType.User;
                    return;
                case ProjectUser u:
                    Uid = u.User.Uid;
                    Type = EntityIdentifierType.User;
                    return;
                case UserGroup u:
                    Uid = u.Uid;
                    Type = EntityIdentifierType.Group;
                    return;
                case AssignableViewModel a:
                    Uid = a.ObjectUid;
                    // With no Assignable, the kind falls back to enum value 0.
                    Type = (EntityIdentifierType)(a.Assignable?.UserType ?? 0);
                    return;
                case GGAssignableViewModel a:
                    Uid = a.ObjectUid;
                    Type = a.UserType;
                    return;
                default:
                    throw new SwitchCaseNotHandledException(entity.GetType());
            }
        }

        /// <summary>
        /// Looks up the kind by name: the assignee type's enum-member string is lowercased and
        /// matched against EntityIdentifierType names. Email is left null.
        /// </summary>
        public EntityIdentifier(GGIssueAssigneeModel assigneeModel)
        {
            Uid = assigneeModel.Uid.UidString;
            Type = (EntityIdentifierType)EnumMemberCache.GetEnumMemberByName(typeof(EntityIdentifierType),
                EnumMemberCache.ToEnumMemberString(assigneeModel.Type).ToLowerInvariant(), null);
        }

        public bool Equals(object x, object y)
        {
            // An argument that is not an EntityIdentifier becomes null here and is treated like
            // null below.
            EntityIdentifier e1 = x as EntityIdentifier, e2 = y as EntityIdentifier;
            // The same reference, or both null, counts as equal; exactly one null does not.
            if ((object)e1 == (object)e2) return true;
            if (e1 == null || e2 == null) return false;
            // String == is ordinal and case-sensitive, so emails that differ only in case are
            // unequal.
            return e1.Type == e2.Type && e1.Uid == e2.Uid && e1.Email == e2.Email;
        }

        /// <summary>
        /// Compares the field this kind relies on: uid for users and groups, email for invitations.
        /// Any other kind, or an IUser of an unlisted runtime type, throws instead of returning
        /// false.
        /// </summary>
        public bool Equals(IUser other)
        {
            switch (Type)
            {
                case EntityIdentifierType.User:
                case EntityIdentifierType.Group:
                    switch (other)
                    {
                        case ProjectUser _:
                        case UserGroup _:
                            return Uid == other.Uid;
                        default:
                            throw new SwitchCaseNotHandledException(other.GetType());
                    }
                case EntityIdentifierType.InvitedUser:
                    switch (other)
                    {
                        case UserInvitation _:
                            return Email == other.Email;
                        default:
                            throw new SwitchCaseNotHandledException(other.GetType());
                    }
                default:
                    throw new SwitchCaseNotHandledException(Type);
            }
        }

        /// <summary>
        /// x must not be null. A null y gives false.
        /// </summary>
        public bool Equals(EntityIdentifier x, EntityIdentifier y)
        {
            return x.Equals((object)y);
        }

        public override bool Equals(object obj)
        {
            return Equals(this, obj);
        }

        public override int GetHashCode()
        {
            // Mixes the same three fields that Equals compares, so equal identifiers hash alike. A
            // null Uid or Email contributes 0.
            int hashCode = -2020508759;
            hashCode = hashCode * -1521134295 +
                EqualityComparer<string>.Default.GetHashCode(Uid);
            hashCode = hashCode * -1521134295 +
                EqualityComparer<string>.Default.GetHashCode(Email);
            hashCode = hashCode * -1521134295 + Type.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// obj must be a non-null EntityIdentifier, or the cast or the call throws.
        /// </summary>
        public int GetHashCode(object obj)
        {
            return ((EntityIdentifier)obj).GetHashCode();
        }

        public int GetHashCode(EntityIdentifier obj)
        {
            return obj.GetHashCode();
        }
    }

    internal static class EntityIdentifierTypeExtensions
    {
        /// <summary>
        /// Only User, Role and Company have counterparts; Group, InvitedUser and any other kind
        /// throw.
        /// </summary>
        public static GGIssueAssigneeTypeEnum ToGGIssueAssigneeTypeEnum(this EntityIdentifierType entityIdentifierType)
        {
            switch (entityIdentifierType)
            {
                case EntityIdentifierType.User:
                    return GGIssueAssigneeTypeEnum.User;
                case EntityIdentifierType.Role:
                    return GGIssueAssigneeTypeEnum.Role;
                case EntityIdentifierType.Company:
                    return GGIssueAssigneeTypeEnum.Company;
                default:
                    throw new SwitchCaseNotHandledException(entityIdentifierType);
            }
        }
    }
}
