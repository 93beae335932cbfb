/*
 * Turns a sequence of entity identifiers into display names, resolved against the Project
 * currently held in the application registry. Names come out in input order, one per identifier,
 * and duplicates are kept. Each identifier type has its own lookup, and each lookup falls back to
 * a localized "unknown" text when it finds nothing. Any other type throws.
 * AssigneesNaturalSortComparer calls Convert directly to build its sort keys.
 */
using System;
using System.Collections.Generic;
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Utils;
using System.Windows.Data;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    public class EntityIdentifierToStringListConverter : IValueConverter
    {
        public static EntityIdentifierToStringListConverter Instance { get; } = new EntityIdentifierToStringListConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var names = new List<string>();

            // A value that is not an EntityIdentifier sequence, including null, yields an empty
            // list rather than an error.
            if (value is IEnumerable<EntityIdentifier> assignees)
            {
                var project = App.Current.Registry.Get<Project>();

                // Without a loaded project that has a uid, no name can be resolved, so an empty
                // list is returned even when identifiers were given.
                if (project == null || project.Uid == null)
                {
                    return names;
                }

                foreach (var assignee in assignees)
                {
                    switch (assignee.Type)
                    {
                        case EntityIdentifierType.User:
                            // A user is first resolved as an assignable, whose rich-text display
                            // string is preferred. Only the first match is used.
                            var users = project?.GetAssignables(new[] { assignee });
                            if (users.AnyAndNotNull())
                            {
                                names.Add(((IRichTextString)users[0]).DisplayString);
                            }
                            else
                            {
                                // When no assignable is found, the name lookup by the user's uid
                                // is tried, and a null result becomes the unknown-user text.
                                names.Add(project.GetDisplayNameByOxygenId(assignee.Uid) ?? Resources.UnknownUser);
                            }
                            break;
                        case EntityIdentifierType.Role:
                            names.Add(project.GetRoleNameByUid(assignee.Uid) ?? Resources.UnknownRole);
                            break;
                        case EntityIdentifierType.Company:
                            names.Add(project.GetCompanyNameByUid(assignee.Uid) ?? Resources.UnknownCompany);
                            break;
                        case EntityIdentifierType.InvitedUser:
                            // Invited users are shown by their email as stored on the identifier,
                            // with no project lookup.
                            names.Add(assignee.Email);
                            break;
                        default:
                            // An identifier type outside these four stops the whole conversion
                            // instead of skipping that entry.
                            throw new SwitchCaseNotHandledException(assignee.Type);
                    }
                }
            }

            return names;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
