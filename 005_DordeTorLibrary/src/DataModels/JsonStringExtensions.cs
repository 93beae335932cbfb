/*
 * Converts entity identifiers to and from JSON through their wire form, and filters deserialized
 * identifiers against a project when one is given. Writing goes from EntityIdentifier to
 * WireEntityIdentifier to a JSON array. Reading goes from JSON to wire identifiers, through
 * GetEntities, and back to EntityIdentifier values.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
    public static class JsonStringExtensions
    {
        public static string GetJsonString(this IEnumerable<WireEntityIdentifier> identifiers)
        {
            // When this check fails, an empty string is returned rather than a JSON array.
            if (identifiers.AnyAndNotNull())
            {
                var identifiersArray = identifiers.ToArray();
                return
                    JsonConvert.SerializeObject(identifiersArray);
            }
            return "";
        }
        
        public static string GetJsonString(this IEnumerable<EntityIdentifier> identifiers)
        {
            return identifiers.EmptyIfNull().Select(x=>new WireEntityIdentifier(x)).GetJsonString();
        }

        public static ImmutableArray<EntityIdentifier> GetEntitiesFromJson(this string jsonString, Project project)
        {
            // ToList gives GetEntities a mutable list, which it edits in place.
            var originalEntityIdentifiers = JsonConvert.DeserializeObject<WireEntityIdentifier[]>(jsonString ?? "")
                .EmptyIfNull().ToList();

            return GetEntities(originalEntityIdentifiers, project);
        }

        public static EntityIdentifier? GetEntityFromJson(this string jsonString, Project project)
        {
            var originalEntityIdentifier = JsonConvert.DeserializeObject<WireEntityIdentifier>(jsonString ?? "");
            return (originalEntityIdentifier == null) ?
                null : GetEntities(new List<WireEntityIdentifier>() { originalEntityIdentifier }, project).SingleOrDefault();
        }

        private static ImmutableArray<EntityIdentifier> GetEntities(List<WireEntityIdentifier> entityIdentifiers, Project project)
        {
            if (project != null)
            {
                // The loop walks a copy because it adds to and removes from entityIdentifiers, and
                // changing the list being enumerated would throw.
                var entityIdentifiersDuplicate = entityIdentifiers.ToArray();
                foreach (var entity in entityIdentifiersDuplicate)
                {
                    switch (entity.Type)
                    {
                        case EntityIdentifierType.InvitedUser:
                            // An invited user whose email now matches a project user is replaced
                            // by that user's identifier; Single throws if several project users
                            // share the email.
                            if (project.Users.Any(x => x.Email == entity.Email))
                            {
                                entityIdentifiers.Add(new WireEntityIdentifier(
                                    project.Users.Single(x => x.Email == entity.Email))); 
                                entityIdentifiers.Remove(entity);
                            }
                            // An invitee with a pending invitation is dropped, and an invited
                            // entry matching neither a user nor an invitation stays unchanged.
                            if (project.UserInvitations.Any(x => x.Email == entity.Email))
                            {
                                entityIdentifiers.Remove(entity);
                            }
                            break;
                        
                        // User and group entries are kept only if the project still has that user
                        // or group.
                        case EntityIdentifierType.User:
                            if (!project.Users.Any(x => x.User.Uid == entity.Id))
                            {
                                entityIdentifiers.Remove(entity);
                            }
                            break;
                        
                        case EntityIdentifierType.Group:
                            if (!project.UserGroups.Any(x => x.Uid == entity.Id))
                            {
                                entityIdentifiers.Remove(entity);
                            }
                            break;
                        
                        // Role and company entries are always removed when a project is given, and
                        // any other type throws.
                        case EntityIdentifierType.Role:
                            entityIdentifiers.Remove(entity);
                            break;
                        
                        case EntityIdentifierType.Company:
                            entityIdentifiers.Remove(entity);
                            break;
                        
                        default:
                            throw new SwitchCaseNotHandledException(entity.Type);
                    }
                }
                
            }
            // Without a project, every deserialized identifier is converted with no filtering.
            return entityIdentifiers.Select(x => new EntityIdentifier(x)).ToImmutableArray();
        }
    }
}
